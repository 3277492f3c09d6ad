/*
 * Carries edits to one user, chosen by UserId_ToEdit: role, group, provider details, permission
 * flags, attribute list, a new status and a comment. The response types here add nothing to
 * ServiceResponse except Response_GetUserAttributes, which returns a list of attributes.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class Request_EditUser
    {
        public int UserId_ToEdit { get; set; }
        public int RoleId { get; set; }
        public int GroupId { get; set; }
        public string NationalProviderID { get; set; }
        public string OrganizationName { get; set; }
        public bool MakePowerUser { get; set; }
        public int ProviderId { get; set; }
        public bool AllowDataExport { get; set; }
        public bool AllowPatientLookup { get; set; }
        public bool AllowDataFix { get; set; }
        public bool AllowUserNote { get; set; }
        public bool AllowActivePanel { get; set; }
        public List<DTO_UserAttribute> Attributes { get; set; }
        /// <summary>
        /// Attributes starts as an empty list so it is non-null on creation; the other members keep
        /// the language defaults.
        /// </summary>
        public Request_EditUser()
        {
            this.Attributes = new List<DTO_UserAttribute>();
        }
        public Utilities.Helper.UserStatus UserNewStatus { get; set; }
        public string Comment { get; set; }
    }

    public class Response_EditUser : ServiceResponse
    {
    }

    public class Response_DeleteUser : ServiceResponse
    {


    }

    /// <summary>
    /// Has no constructor, so UserAttributes is null until set.
    /// </summary>
    public class Response_GetUserAttributes : ServiceResponse
    {
        public List<DTO_UserAttribute> UserAttributes { get; set; }
    }
}
