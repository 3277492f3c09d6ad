/*
 * Response whose val is left out of JSON output when it is null.
 */
using Newtonsoft.Json;

namespace ValtaTo.DataTransferObjects
{
    public class Response_Token : ServiceResponse
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public object val { get; set; }
    }
}
