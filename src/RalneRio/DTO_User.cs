/*
 * Holds claim-type keys and small role, administration group and role-context shapes used for user
 * identity data. DTO_UserRoles nests a DTO_RoleContext as its subContext, and these three types
 * use public fields rather than properties.
 */
namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// The first nine keys are compile-time constants; the last four are static fields, so they can
    /// be reassigned at run time and cannot appear where a constant is required, such as a switch
    /// case.
    /// </summary>
    public static class CustomClaimTypes
    {
        public const string Email = "email";
        public const string FirstName = "given_name";
        public const string LastName = "family_name";
        public const string Issuer = "iss";
        public const string access_token = "access_token";
        public const string role = "role";
        public const string uniqueName = "unique_name";
        public const string sessionDuration = "session_duration";
        public const string isDelegate = "is_delegate";
        public static string providerId = "providerid";
        public static string adminGroup = "administration_group";
        public static string rederingNPI = "rendering_npi";
        public static string billingNPI = "billing_npi";
    }

    public class DTO_UserRoles
    {
        public string userRoledId;
        public string name;
        public bool isSelected;
        public string id;
        public DTO_RoleContext subContext;
        public string keyName;
    }

    public class DTO_AdminGroup
    {
        public string administrationGroupId;
        public string name;
        public string typeId;
    }

    public class DTO_RoleContext
    {
        public string id;
        public string name;
    }


}
