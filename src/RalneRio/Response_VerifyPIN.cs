/*
 * PIN check response with a result flag and the PIN.
 */
using Newtonsoft.Json;

namespace ValtaTo.DataTransferObjects
{
    public class Response_VerifyPIN : ServiceResponse
    {
        /// <summary>
        /// As a bool, val is never null, so it is always written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool val { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string pin { get; set; }
    }
}
