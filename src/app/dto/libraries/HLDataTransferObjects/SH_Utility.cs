/*
 * Data shapes for uploads, application settings, audit records, audit queries and
 * business-parameter email info, plus a property attribute. DTO_AppSetting is the one with
 * behaviour: it converts implicitly to int, string or bool through Helper. It compares against
 * values of those three types through Equals, and the overloaded == and != operators route to
 * Equals. Most constructors put -1 in ids and empty strings in text, and audit records stamp
 * AuditedOn with local time when built.
 */
using CommonPlatform = ValtaTo.CommonPlatform;
namespace ValtaTo.DataTransferObjects
{
    using System.Data;
    using ValtaTo.Utilities;
    

    public class Response_GetDataSet : ServiceResponse
    {
        public DataSet ds { get; set; }
    }

    public class DTO_UploadedFile
    {
        public int ProcessId { get; set; }
        public int FileNumber { get; set; }
        public string StartedOn { get; set; }
        public string EndedOn { get; set; }
        public string Status { get; set; }
        public int UploadFileId { get; set; }
        public int UserId { get; set; }
        public string UploadedOn { get; set; }
        public string OriginalFileName { get; set; }
        public string LoadFileName { get; set; }
        public string UploadedByUser { get; set; }

        /// <summary>
        /// Ids start at -1, and every timestamp is a string that starts empty.
        /// </summary>
        public DTO_UploadedFile()
        {
            ProcessId = -1;
            FileNumber = -1;
            StartedOn = string.Empty;
            EndedOn = string.Empty;
            Status = string.Empty;
            UploadFileId = -1;
            UserId = -1;
            UploadedOn = string.Empty;
            OriginalFileName = string.Empty;
            LoadFileName = string.Empty;
            UploadedByUser = string.Empty;
        }
    }

    public class DTO_AppSetting
    {
        /// <summary>
        /// Default instance: empty strings and Id -1.
        /// </summary>
        public DTO_AppSetting()
        {
            Name = string.Empty;
            Description = string.Empty;
            Value = string.Empty;
            DefaultValue = string.Empty;
            Id = -1;
        }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
        public string DefaultValue { get; set; }
        public int Id { get; set; }

        public DTO_AppSetting(string name, string desc, string value, string defaultValue, int id)
        {
            Name = name;
            Description = desc;
            Value = value;
            DefaultValue = defaultValue;
            Id = id;
        }

        /// <summary>
        /// Lets a setting be used directly where an int is expected, converting Value with
        /// Helper.ConvertToInt32 on every use. Because d.Value is read, a null setting throws
        /// NullReferenceException.
        /// </summary>
        public static implicit operator int(DTO_AppSetting d)
        {
            return Helper.ConvertToInt32(d.Value);
        }

        /// <summary>
        /// String conversion likewise runs Value through Helper.ConvertToString on each use.
        /// </summary>
        public static implicit operator string(DTO_AppSetting d)
        {
            return Helper.ConvertToString(d.Value);
        }

        /// <summary>
        /// Same on-the-fly conversion for bool, via Helper.ConvertToBool.
        /// </summary>
        public static implicit operator bool(DTO_AppSetting d)
        {
            return Helper.ConvertToBool(d.Value);
        }

        /// <summary>
        /// Calls Equals on the left operand, so a null setting throws NullReferenceException.
        /// Comparing a non-null setting with null returns false, because Equals catches the
        /// failure.
        /// </summary>
        public static bool operator ==(DTO_AppSetting appSetting, object o)
        {
            return appSetting.Equals(o);
        }

        public static bool operator !=(DTO_AppSetting appSetting, object o)
        {
            return !appSetting.Equals(o);
        }

        /// <summary>
        /// Mirror overload for object-first order; it still calls Equals on the setting, not on o.
        /// </summary>
        public static bool operator ==(object o, DTO_AppSetting appSetting)
        {
            return appSetting.Equals(o);
        }

        public static bool operator !=(object o, DTO_AppSetting appSetting)
        {
            return !appSetting.Equals(o);
        }

        /// <summary>
        /// Picks the comparison from the runtime type of obj. Strings compare case-insensitively
        /// after lowercasing both sides; bools and ints compare after converting Value. Any
        /// exception inside, including the NullReferenceException from obj.GetType() when obj is
        /// null, yields false. Example: Value "TRUE" equals the string "true".
        /// </summary>
        public override bool Equals(object obj)
        {
            try
            {
                if (obj.GetType() == typeof(string))
                {
                    return Helper.ConvertToString(Value).ToLower() == ((string)obj).ToLower();
                }

                if (obj.GetType() == typeof(bool))
                {
                    return Helper.ConvertToBool(Value) == (bool)obj;
                }

                if (obj.GetType() == typeof(int))
                {
                    return Helper.ConvertToInt32(Value) == (int)obj;
                }
            }
            catch (System.Exception)
            {
                return false;
            }

            // Reached only for a non-null obj of another type, such as a long or another
            // DTO_AppSetting. This throw sits outside the try, so it propagates to the caller.
            throw new FoundationsException("Appsetting can only be from one of the following types: string, int32, bool", "Please check the type of arguments in appsetting comparison", false);
        }
    }

    public class DTO_Audit
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string SessionId { get; set; }
        public string IPAddress { get; set; }
        public System.DateTime AuditedOn { get; set; }
        public CommonPlatform.AuditType AuditType { get; set; }
        public string AuditMessage { get; set; }
        public int fk_AutoTestRun { get; set; }

        /// <summary>
        /// AuditType defaults to LOGIN and fk_AutoTestRun to -1.
        /// </summary>
        public DTO_Audit()
        {
            Id = -1;
            UserId = -1;
            SessionId = string.Empty;
            IPAddress = string.Empty;
            AuditedOn = System.DateTime.Now;
            AuditType = CommonPlatform.AuditType.LOGIN;
            AuditMessage = string.Empty;
            fk_AutoTestRun = -1;
        }
    }

    public class DTO_ActivityAudit
    {
        public System.Collections.Generic.List<string> Id { get; set; }
        public string SessionId { get; set; }
        public string IPAddress { get; set; }
        public string Longitude { get; set; }
        public string Latitude { get; set; }
        public System.DateTime AuditedOn { get; set; }
        public CommonPlatform.ActivityType ActivityType { get; set; }
        public string ActivityMessage { get; set; }
        public double ApiActiveTime { get; set; }
        public string DeploymentVersion { get; set; }
        public int UserId { get; set; }
        public bool Available { get; set; }

        /// <summary>
        /// The Id list stays null, and UserId and Available are not set, so they keep 0 and false.
        /// </summary>
        public DTO_ActivityAudit()
        {
            Id = null;
            SessionId = string.Empty;
            Longitude = string.Empty;
            Latitude = string.Empty;
            IPAddress = string.Empty;
            AuditedOn = System.DateTime.Now;
            ActivityType = CommonPlatform.ActivityType.NULL;
            ActivityMessage = string.Empty;
            DeploymentVersion = string.Empty;
            ApiActiveTime = 0;
        }
        /// <summary>
        /// Same defaults as the parameterless constructor, except that IPAddress takes source.
        /// </summary>
        public DTO_ActivityAudit(string source)
        {
            Id = null;
            SessionId = string.Empty;
            Longitude = string.Empty;
            Latitude = string.Empty;
            IPAddress = source;
            AuditedOn = System.DateTime.Now;
            ActivityType = CommonPlatform.ActivityType.NULL;
            ActivityMessage = string.Empty;
            DeploymentVersion = string.Empty;
            ApiActiveTime = 0;
        }
    }

    public class DTO_ActivityAudit_Item
    {
        public string Id { get; set; }
        public CommonPlatform.ActivityType ActivityType { get; set; }
        public string ActivityMessage { get; set; }

        public DTO_ActivityAudit_Item()
        {
            Id = string.Empty;
            ActivityType = CommonPlatform.ActivityType.NULL;
            ActivityMessage = string.Empty;
        }
    }

    public class DTO_ContentGuideAudit
    {
        public int Id { get; set; }
        public string UserId { get; set; }
        public string SessionId { get; set; }
        public string Source { get; set; }
        public System.DateTime AuditedOn { get; set; }
        public Helper.ContentGuideAuditType AuditType { get; set; }
        public string AuditMessage { get; set; }
        public int fk_guideId { get; set; }

        /// <summary>
        /// Unlike the other audit records, fk_guideId starts at 0 rather than -1, and UserId is a
        /// string.
        /// </summary>
        public DTO_ContentGuideAudit()
        {
            Id = -1;
            UserId = string.Empty;
            SessionId = string.Empty;
            Source = string.Empty;
            AuditedOn = System.DateTime.Now;
            AuditType = Helper.ContentGuideAuditType.LOGIN;
            AuditMessage = string.Empty;
            fk_guideId = 0;
        }
    }

    public class DTO_AuditDetails
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string SessionId { get; set; }
        public string IPAddress { get; set; }
        public System.DateTime AuditedOn { get; set; }
        public string AuditType { get; set; }
        public string AuditMessage { get; set; }
        public int fk_AutoTestRun { get; set; }
        public bool Available { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }

    }

    public class DTO_GetAuditDataRequest
    {
        public string auditFrom { get; set; }
        public string auditTo { get; set; }
        public int auditUser { get; set; }
        public string auditMessage { get; set; }
        public int pageNumber { get; set; }
        public int pageSize { get; set; }

        /// <summary>
        /// Paging starts at page 1 with 200 rows per page; auditUser is -1, and the date and
        /// message filters are empty strings.
        /// </summary>
        public DTO_GetAuditDataRequest()
        {

            auditFrom = string.Empty;
            auditTo = string.Empty;
            auditUser = -1;
            auditMessage = string.Empty;
            pageNumber = 1;
            pageSize = 200;
        }
    }

    public class DTO_BusinessParameterEmailInfos
    {
        public int Id { get; set; }
        private System.Int64 _idInt64;
        /// <summary>
        /// Setting this 64-bit value stores it and narrows it into Id via Helper.ConvertToInt32.
        /// Writing Id directly does not update _idInt64.
        /// </summary>
        private System.Int64 _Id
        {
            get
            {
                return _idInt64;
            }
            set
            {
                _idInt64 = value;
                Id = Helper.ConvertToInt32(_idInt64);
            }
        }

        public string BPName { get; set; }
        public int Df { get; set; }
        public string EmailType { get; set; }
        public System.DateTime ValidUntil { get; set; }
        public string ExpirationType { get; set; }
    }

    public class DTO_DeleteBusinessParameter
    {
        public bool referenced { get; set; }
        public bool deleted { get; set; }
        public DTO_DeleteBusinessParameter()
        {
            // The chained assignment sets both flags to false.
            referenced = deleted = false;
        }
    }

    /// <summary>
    /// Allowed once per property and inherited by overriding properties. It only records a property
    /// name and a data-type name as strings.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class ClientHint : System.Attribute
    {
        public string PropertyName { get; set; }
        public string PropertyDataType { get; set; }
        public ClientHint(string propertyName, string propertyDataType)
        {
            this.PropertyName = propertyName;
            this.PropertyDataType = propertyDataType;
        }
    }
}
