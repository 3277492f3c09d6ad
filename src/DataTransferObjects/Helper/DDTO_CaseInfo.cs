/*
 * Maps a case record from JSON. Newtonsoft's JsonProperty names bind keys that contain spaces and
 * punctuation, while PatientKey and Age bind by their own field names.
 */
using Newtonsoft.Json;

namespace ValtaTo.DataTransferObjects
{
    public class DDTO_CaseInfo
    {
        [JsonProperty("Cath PCI Case No.")]
        public string CaseId;
        public int PatientKey;
        [JsonProperty("Encounter Id")]
        public string EncounterId;
        [JsonProperty("PCI")]
        public string Pci;
        [JsonProperty("Diagnostic Cath")]
        public string Diagnostic;
        public string Age;
    }
}
