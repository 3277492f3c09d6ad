/*
 * Sign-in response with status, user id, key, user type and session cookie, and a response
 * carrying single sign-on settings: enabled flag, issuer, client id and secret, scope and response
 * type.
 */
using Newtonsoft.Json;

namespace ValtaTo.DataTransferObjects
{
    public class Response_UserSignIn : ServiceResponse
    {
        public string UserStatus { get; set; }
        public int Userid { get; set; }
        /// <summary>
        /// A null userKey or sessioncookie is omitted from JSON; UserType is an enum, so the ignore
        /// rule never drops it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string userKey { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Utilities.Helper.UserType UserType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string sessioncookie { get; set; }
    }

    public class Response_SSOAppSettings : ServiceResponse
    {
        /// <summary>
        /// SSOEnabled is a bool and always written; the string settings are omitted when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool SSOEnabled { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SSOIssuer { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SSOClientId { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SSOClientSecret { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SSOScope { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SSOResponseType { get; set; }
    }
}
