/*
 * Carries a sign-up request: identity, credentials, role and site, agreement and captcha flags,
 * and, for single sign-on, the provider, unique name, claims, session duration, roles and delegate
 * flag. Request_SettingsGeneralAccount carries a user's own name, provider id and an optional
 * developer mode flag, answered by an empty response type.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class Request_UserRegister
    {
        public string EmailAddress { set; get; }
        public string DomainSlashUserid { set; get; }
        public string FirstName { set; get; }
        public string LastName { set; get; }
        public string Password { set; get; }
        public string ReenterPassword { set; get; }
        public int RoleId { set; get; }
        public string SiteCode { set; get; }
        public string NationalProviderID { set; get; }
        
        public string OrganizationName { set; get; }
        public bool AgreeTOS { set; get; }

        public List<DTO_UserAttribute> Attributes { get; set; }

        public bool ReCaptchaVerified { set; get; }
        public string ssoProvider { set; get; }
        public string uniqueName { set; get; }
        /// <summary>
        /// Each claim key maps to a list, so one key can hold several values.
        /// </summary>
        public Dictionary<string, List<string>> claimsKeyValue { get; set; }
        public string sessionDuration { get; set; }
        public List<DTO_UserRoles> UserRoles { get; set; }
        public string isDelegate { get; set; }

        public Utilities.Helper.Authentication authSource { get; set; }
        public string secId { get; set; }
        public string samAccountName { get; set; }
        /// <summary>
        /// Sets authSource to Undefined, starts Attributes and claimsKeyValue empty and secId and
        /// samAccountName as empty strings; UserRoles is not created and stays null.
        /// </summary>
        public Request_UserRegister()
        {
            this.Attributes = new List<DTO_UserAttribute>();
            this.authSource = Utilities.Helper.Authentication.Undefined;
            this.claimsKeyValue = new Dictionary<string, List<string>>();
            this.secId = string.Empty;
            this.samAccountName = string.Empty;
        }
    }

    public class Request_SettingsGeneralAccount
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NationalProviderID { get; set; }
        /// <summary>
        /// Nullable, so an unset value can be told apart from an explicit false.
        /// </summary>
        public bool? developerMode { get; set; }
    }

    public class Response_GeneralSettingsAccount : ServiceResponse
    {
    }
}
