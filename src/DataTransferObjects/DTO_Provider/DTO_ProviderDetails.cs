/*
 * Collects assorted transfer shapes for provider, app-dimension, file, form-field,
 * user-administration and audit features. Most are plain property bags. A few constructors seed
 * defaults so that their lists start non-null, and DTO_FormField starts its id at -1. The
 * app-dimension request and response tie a dimension Guid and field id to the dimension's field
 * definitions and row data.
 */
using System;
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Provider record that combines identity, NPI, name parts, specialty, contact, role and
    /// employment fields with ETL and availability flags; FullName is stored separately and nothing
    /// here builds it from the name parts.
    /// </summary>
    public class DTO_ProviderDetails
    {
        public int ProviderKey { get; set; }
        public string ProviderId { get; set; }
        public string NPIProviderId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Title { get; set; }
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public string TypeCode { get; set; }
        public string Speciality { get; set; }
        public string Abbr { get; set; }
        public string ProfessionalOrganization { get; set; }
        public string BoardApproval { get; set; }
        public string Email { get; set; }
        public string Role { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? LastUpdatedOn { get; set; }
        public string FullName { get; set; }

        /// <summary>
        /// A nullable int, unlike the other keys, so a missing value can be told apart from zero.
        /// </summary>
        public int? NTPRadiologist { get; set; }
        public string NTPRadiologistType { get; set; }
        public string ProviderType { get; set; }
        public string JobTitle { get; set; }
        public string DutyLocation { get; set; }
        public int ETLOutputKey { get; set; }
        public bool Available { get; set; }
        /// <summary>
        /// Integer companion to the string DutyLocation; the two are set independently and nothing
        /// keeps them in step.
        /// </summary>
        public int fk_dutylocation { get; set; }
        public string DeidentifiedName { get; set; }
    }

    /// <summary>
    /// Names a pipeline procedure together with a delay value and an availability flag.
    /// </summary>
    public class DTO_PipelineProcedures
    {
        public int ThreadDelay { get; set; }
        public string ProcedureName { get; set; }
        public bool Available { get; set; }
    }

    /// <summary>
    /// One app-dimension row: its key, display name, the value ETL matches on, and whether it is
    /// available.
    /// </summary>
    public class DTO_AppDimensionRowDTO
    {
        public int _key { get; set; }
        public string FriendlyName { get; set; }
        public string ETLMatchValue { get; set; }
        public bool Available { get; set; }
    }

    /// <summary>
    /// Describes a file by name, source, content type, size and URL; FileSize is a long, so sizes
    /// beyond the int range fit.
    /// </summary>
    public class FileInfoDTO
    {
        public string FileName { get; set; }
        public string FromFile { get; set; }
        public string ContentType { get; set; }
        public long FileSize { get; set; }
        public string FileUrl { get; set; }


    }

    /// <summary>
    /// Uses public fields rather than properties, so serializers that read only properties skip
    /// them.
    /// </summary>
    public class DTO_FormField
    {
        public int FieldId;
        public string FieldDatatype;
        public string FieldOutputType;
        public List<string> FieldName;
        public List<string> FieldValue;
        public List<int> FieldIndex;
        /// <summary>
        /// Sets FieldId to -1 rather than 0 and creates the three lists empty, so callers can Add
        /// to them without null checks; nothing keeps their lengths equal.
        /// </summary>
        public DTO_FormField()
        {
            FieldId = -1;
            FieldName = new List<string>();
            FieldValue = new List<string>();
            FieldIndex = new List<int>();

        }
    }

    /// <summary>
    /// Minimal pair of a key and a column name.
    /// </summary>
    public class DTO_DimDictionary
    {
        public int _key { get; set; }
        public string column { get; set; }


    }

    /// <summary>
    /// Holds the sender and recipient addresses and labels for one configuration, identified by
    /// FriendlyName.
    /// </summary>
    public class DTO_APSiteCodeConfiguration
    {
        public string FriendlyName { get; set; }
        public string ToAddress { get; set; }
        public string ToLabel { get; set; }
        public string FromAddress { get; set; }
        public string FromLabel { get; set; }
    }

    /// <summary>
    /// ValueList passes straight through to _ValueList, which starts null because nothing assigns
    /// it.
    /// </summary>
    public class DTO_GetMetaDataValueList
    {
        List<DTO_MetaDataValue> _ValueList;
        public List<DTO_MetaDataValue> ValueList
        {
            get
            {
                return _ValueList;
            }
            set
            {
                _ValueList = value;
            }
        }
    }

    public class DTO_GetUserAttributes
    {
        public List<DTO_UserAttribute> UserAttributes { get; set; }
    }

    public class DTO_EditUser
    {
        /// <summary>
        /// Starts Attributes as an empty list, so a request body that leaves out attributes still
        /// yields a non-null list.
        /// </summary>
        public DTO_EditUser()
        {
            Attributes = new List<DTO_UserAttribute>();
        }
        public Int32 UserId_ToEdit { get; set; }
        public Int32 RoleId { get; set; }
        public Int32 GroupId { get; set; }

        public string NationalProviderID { get; set; }
        public string OrganizationName { get; set; }
        /// <summary>
        /// MakePowerUser and the Allow flags default to false, so any permission that is not sent
        /// ends up off.
        /// </summary>
        public bool MakePowerUser { get; set; }
        public Int32 ProviderId { get; set; }
        public bool AllowDataExport { get; set; }
        public bool AllowPatientLookup { get; set; }
        public bool AllowDataFix { get; set; }
        public bool AllowUserNote { get; set; }
        public bool AllowActivePanel { get; set; }
        public String Comment { get; set; }
        public List<DTO_UserAttribute> Attributes { get; set; }
        /// <summary>
        /// Fully qualified enum from the Helper class that carries the status to apply.
        /// </summary>
        public ValtaTo.Utilities.Helper.UserStatus UserNewStatus { get; set; }//User status edit permission

    }

    /// <summary>
    /// Carries the new password twice; this class does not compare the two values.
    /// </summary>
    public class DTO_ChangeUserPassword
    {
        public string EmailAddress { get; set; }
        public string Password { get; set; }
        public string ReenterPassword { get; set; }
        public bool ForceUserToChangePassword { get; set; }
    }

    public class DTO_GetUsersUserStatus
    {
        public String UserStatus { get; set; }
        public String UserRole { get; set; }
        public String UserSearchField { get; set; }
        public string UserSearch { get; set; }
        public string UserLocation { get; set; }
    }

    public class DTO_GetAuditDataResponse
    {
        public List<DTO_AuditDetails> AuditData { get; set; }
    }


    /// <summary>
    /// Label/value pair. The parameterless constructor lets serializers create it, and the other
    /// one fills both members at once.
    /// </summary>
    public class DTO_PrivacyLock
    {
        public string Label { get; set; }
        public int Value { get; set; }
        public DTO_PrivacyLock() { }
        public DTO_PrivacyLock(string label, int value)
        {
            Label = label;
            Value = value;
        }
    }

    /// <summary>
    /// Ordered list of workspace ids, where the order of the list is the sequence.
    /// </summary>
    public class DTO_WorkspaceSequence
    {
        public List<Int32> workspaceSequence { get; set; }
    }

    /// <summary>
    /// Empty marker types with no members.
    /// </summary>
    public class DTO_Detach { }
    public class DTO_LockAll { }

    /// <summary>
    /// Bundles an app dimension's definition, its field list and its row data as a DataSet.
    /// </summary>
    public class DTO_AppDimensionRowRes
    {
        public DTO_AppDimension AppDimension { get; set; }
        public List<DTO_AppDimensionField> AppDimensionFields { get; set; }
        public System.Data.DataSet AppDimensionRow { get; set; }
    }
    /// <summary>
    /// Identifies the dimension by a Guid string and the field by an integer id.
    /// </summary>
    public class DTO_AppDimensionFieldPulldownValuesReq
    {
        public string AppDimensionGuid { get; set; }
        public Int32 AppDimensionFieldId { get; set; }
    }

}
