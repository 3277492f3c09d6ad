/*
 * Pairs a category label with its list of medication entries.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DDTO_Medication_JSON
    {
        public string cat;
        public List<DDTO_Medication> meds;
    }
}
