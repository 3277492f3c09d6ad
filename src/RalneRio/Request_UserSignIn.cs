/*
 * Sign-in request carrying email and password, the authentication source, a full name and the
 * secId and samAccountName account fields.
 */
using Newtonsoft.Json;

namespace ValtaTo.DataTransferObjects
{
    public class Request_UserSignIn
    {
        public string EmailAddress { set; get; }

        public string Password { set; get; }

        public Utilities.Helper.Authentication authSource { get; set; }
        public string FullName { get; set; }
        public string secId { get; set; }
        public string samAccountName { get; set; }
    }
}
