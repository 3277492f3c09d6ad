/*
 * Shapes for registration, confirmation, password reset and account settings. Most responses
 * derive from ServiceResponse and add a UserStatus string and sometimes an email address; the
 * password reset request carries Id and TimeId alongside the two password entries, and the
 * settings requests carry profile fields or old and new passwords.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Does not derive from ServiceResponse, so it declares its own statusMessage, MessageResults
    /// list and OperationStatus.
    /// </summary>
    public class Response_UserRegister
    {
        public string UserStatus { get; set; }
        public string statusMessage { get; set; }
        public List<MessageResult> MessageResults { get; set; }
        public MessageStatus.StatusType OperationStatus {get; set; }

        /// <summary>
        /// MessageResults starts empty so results can be appended straight away.
        /// </summary>
        public Response_UserRegister()
        {
            this.MessageResults = new List<MessageResult>();
        }
    }

    public class Response_UserAccountsSettings : ServiceResponse
    {
        public string UserStatus { get; set; }
    }

    public class Response_UserConfirmRegistration : ServiceResponse
    {
        public string EmailAddress { get; set; }
        public string UserStatus { get; set; }
    }

    public class Response_UserSendConfirmRegistration : ServiceResponse
    {
        
        public string UserStatus { get; set; }

    }
    public class Response_UserInitiateResetPassword : ServiceResponse
    {
       
        public string UserStatus { get; set; }

    }

    public class Response_UserVerifyResetPassword : ServiceResponse
    {
        public string UserStatus { get; set; }
        public string EmailAddress { get; set; }

    }
    public class Request_UserSetNewPassword
    {
        
        public string Id { get; set; }
        public string TimeId { get; set; }
        public string Password { get; set; }
        public string ReenterPassword { get; set; }
    }
    public class Response_UserSetNewPassword : ServiceResponse
    {
       
        public string UserStatus { get; set; }

        public string EmailAddress { get; set; }

    }

    /// <summary>
    /// DisplayMode is an enum, so it holds its zero value when left unset.
    /// </summary>
    public class Request_SettingsUserAccount
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NationalProviderID { get; set; }
        public string OrganizationName { get; set; }
        public Utilities.Helper.DisplayMode DisplayMode { get; set; }
    }

    public class Response_SettingsUserAccount : ServiceResponse
    {
    }

    /// <summary>
    /// Identifies the user both by id and by email, alongside the old password and the new one
    /// entered twice.
    /// </summary>
    public class Request_SettingsChangePassword
    {
        public int userIdChangingPassward { get; set; }
        public string emaiUserChangingPassword { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
        public string ReenterNewPassword { get; set; }
        
    }

    public class Response_SettingsChangePassword : ServiceResponse
    {
        
    }
}
