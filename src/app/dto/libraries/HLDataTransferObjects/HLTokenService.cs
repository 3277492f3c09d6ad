/*
 * Pairs AWS STS Credentials with a bucket name, a status message and an integer status code.
 */
using Amazon.SecurityToken.Model;
namespace ValtaTo.DataTransferObjects
{
    public class DTO_Token
    {
        public Credentials credentials { get; set; }
        public string bucket { get; set; }
        public string statusmsg { get; set; }
        public int statuscode { get; set; }
    }
}
