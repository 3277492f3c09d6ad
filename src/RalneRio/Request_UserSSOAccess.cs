/*
 * Wraps an SSO access token passed to its single constructor, which takes the token string, and a
 * sign-in request carrying token, email and names.
 */
namespace ValtaTo.DataTransferObjects
{
    public class Request_UserSSOAccess
    {
        public string access_token { get; set; }
        public Request_UserSSOAccess(string str)
        {
            this.access_token = str;
        }
    }

    public class Request_UserSignInSSO
    {
        public string access_token { get; set; }
        public string email { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
    }
}
