/*
 * Filters for fetching users by status, role and search text, with the matching user-list
 * response, an empty reject response, and a password-change request carrying the email address,
 * the password entered twice and a force-change flag.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class Request_GetUsers_UserStatus
    {
        public string UserStatus { get; set; }
        public string UserRole { get; set; }
        public string UserSearch { get; set; }
    }

    public class Response_GetUsers_Proxy : ServiceResponse
    {
        public List<DTO_UserTable> Users { get; set; }
    }

    public class Response_RejectUser : ServiceResponse
    {
      
    }

    public class Request_ChangeUserPassword
    {

        public string EmailAddress { get; set; }

        public string Password { get; set; }
        public string ReenterPassword { get; set; }
        public bool ForceUserToChangePassword { get; set; }
    }

    public class Response_ChangeUserPassword : ServiceResponse
    {
        
    }
}
