/*
 * Carries an access token and id token for single sign-on, and a plain email and password pair.
 */
namespace ValtaTo.DataTransferObjects
{
    public class Request_SSOClaims
    {
        public string access_token { get; set; }
        public string id_token { get; set; }
    }

    public class UserModel
    {
        public string EmailAddress { set; get; }
        public string Password { set; get; }
    }
}
