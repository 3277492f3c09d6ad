/*
 * Data shapes for dashboards, auth tokens, devices, share entries, feature-security flags, user
 * attribute rows and user preferences. Most are plain properties whose defaults are set in
 * constructors. Several classes pair a public typed property with a private raw-value property.
 * That property's setter stores the raw int, byte or "Y"/"N" string and converts it through Helper
 * into the typed value, so the typed value follows only what is written through that setter. A
 * dashboard's share list can be set directly or pulled through a static delegate that every
 * instance shares; when the delegate is assigned, it takes priority on each read.
 */
using System.Collections.Generic;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    

    public class DTO_DashBoard
    {
        /// <summary>
        /// Static, so one assignment serves every dashboard. When non-null, GetUserShare_List calls
        /// it with this dashboard's DashBoardId and the requested share type, and keeps the result.
        /// </summary>
        public static System.Func<int, Helper.DashBoardShareType, List<DTO_ShareUserInfo>> deferredbindingGetDashboardShareList;

        public int DashBoardId { get; set; }
        public string DashBoardGuid { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int LastUpdatedByUserId { get; set; }
        public int CreatedByUserId { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime LastUpdatedOn { get; set; }

        public Helper.PrivacyLock PrivacyLock { get; set; }

        private int? _PrivacyLock;

        /// <summary>
        /// Setting this stores the raw nullable number and re-derives PrivacyLock from it via
        /// Helper.EnumParse. Assigning PrivacyLock directly leaves _PrivacyLock untouched, so the
        /// two can disagree.
        /// </summary>
        private int? PrivacyLocktoEnum
        {
            get
            {
                return _PrivacyLock;
            }
            set
            {
                _PrivacyLock = value;
                this.PrivacyLock = Helper.EnumParse<Helper.PrivacyLock>(_PrivacyLock, false);
            }
        }

        public Helper.DashBoardShareType ShareType { get; set; }
        private int? _ShareType;

        /// <summary>
        /// Same raw-to-enum pattern as PrivacyLocktoEnum, feeding ShareType.
        /// </summary>
        private int? ShareTypetoEnum
        {
            get
            {
                return _ShareType;
            }
            set
            {
                _ShareType = value;
                this.ShareType = Helper.EnumParse<Helper.DashBoardShareType>(_ShareType, false);
            }
        }

        public Helper.DashboardType dashboardType { get; set; }

        private byte? _dashboardType;

        /// <summary>
        /// Byte-sized variant of the same pattern, feeding dashboardType.
        /// </summary>
        private byte? dashboardTypetoEnum
        {
            get
            {
                return _dashboardType;
            }
            set
            {
                _dashboardType = value;
                this.dashboardType = Helper.EnumParse<Helper.DashboardType>(_dashboardType, false);
            }
        }

        public Newtonsoft.Json.Linq.JObject addtionalData { get; set; }

        public string profilePic { get; set; }
        public string rgborname_color { get; set; }
        public string AppGUID { get; set; }
        public int numberofVU { get; set; }

        public int SharedRolesCount { get; set; }
        public int SharedUsersCount { get; set; }

        /// <summary>
        /// Cached share list; it is null until SetUserShare_List runs or the static delegate fills
        /// it.
        /// </summary>
        private List<DTO_ShareUserInfo> ds_who_has_access { get; set; }

        /// <summary>
        /// DashBoardId holds -1 until assigned, and PrivacyLock starts at PUBLIC.
        /// </summary>
        public DTO_DashBoard()
        {
            this.DashBoardId = -1;
            this.Name = string.Empty;
            this.Description = string.Empty;
            this.PrivacyLock = Helper.PrivacyLock.PUBLIC;
            this.ds_who_has_access = null;
            this.Description = string.Empty;
        }

        /// <summary>
        /// Returns the cached list unless the static delegate is assigned. In that case it queries
        /// again on every call and replaces the cache, discarding anything passed to
        /// SetUserShare_List. Example: with no delegate and no prior set, the result is null.
        /// </summary>
        public List<DTO_ShareUserInfo> GetUserShare_List(Helper.DashBoardShareType sharetype = Helper.DashBoardShareType.PERSONAL)
        {
            if (DTO_DashBoard.deferredbindingGetDashboardShareList != null)
                ds_who_has_access = DTO_DashBoard.deferredbindingGetDashboardShareList(DashBoardId,sharetype);

            return ds_who_has_access;
        }

        public void SetUserShare_List(List<DTO_ShareUserInfo> slist)
        {
            ds_who_has_access = slist;
        }
    }

    public class DTO_AuthToken
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int DeviceId { get; set; }
        public string AuthTokenString { get; set; }
    }

    public class DTO_Device
    {
        public int Id { get; set; }
        public string DeviceId { get; set; }
        public Helper.DeviceType DeviceType { get; set; }
        public int RegisteredTo { get; set; }
        public string GcmId { get; set; }
        public string AppVersion { get; set; }
    }

    public class DTO_ShareUserInfo
    {
        public int UserId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

        /// <summary>
        /// Computed from the two name parts with a single space between them; the setter discards
        /// any value assigned. With the constructor's empty defaults the result is one space, and
        /// FirstName "A" with LastName "B" gives "A B".
        /// </summary>
        public string FullName { get => FirstName + " " + LastName; set { } }

        public string ShareType { get; set; }

        public string EmailAddress { get; set; }

        public int SharedBy { get; set; }

        int _SharedBy;

        /// <summary>
        /// Converts the incoming value with Helper.ConvertToInt32 and mirrors it into SharedBy,
        /// except that 0 becomes -1 there. Value 7 gives _SharedBy 7 and SharedBy 7; value 0 gives
        /// _SharedBy 0 but SharedBy -1. The getter returns _SharedBy, so it reports 0, not -1.
        /// </summary>
        int? sharedbyint
        {
            get
            {
                return _SharedBy;
            }
            set
            {
                _SharedBy = Helper.ConvertToInt32(value);
                SharedBy = _SharedBy == 0 ? -1 : _SharedBy;
            }
        }

        /// <summary>
        /// UserId starts at -1, while SharedBy and EmailAddress keep their type defaults of 0 and
        /// null.
        /// </summary>
        public DTO_ShareUserInfo()
        {
            FirstName = string.Empty;
            LastName = string.Empty;
            UserId = -1;
            ShareType = string.Empty;
        }
    }

    public class DTO_FeatureSecurity
    {
        public string SecCode { get; set; }
        public string SecDescription { get; set; }

        public string SecHelpText { get; set; }

        public bool Available { get; set; }

        public Helper.HLOperation SecEnum { get; set; }

        int _SecEnum;

        /// <summary>
        /// Same raw-to-enum pattern: the int is kept in _SecEnum and parsed into SecEnum via
        /// Helper.EnumParse.
        /// </summary>
        int securityenum
        {
            get
            {
                return _SecEnum;
            }
            set
            {
                _SecEnum = value;
                SecEnum = Helper.EnumParse<Helper.HLOperation>(_SecEnum, false);
            }
        }

        public bool Restricted { get; set; }

        public DTO_FeatureSecurity()
        {

        }

        /// <summary>
        /// SecCode is the enum member's name, so here it always matches SecEnum.
        /// </summary>
        public DTO_FeatureSecurity(bool Available, Helper.HLOperation op,string secdescription="",string sechelptext="",bool isRestricted=false)
        {
            this.Available = Available;
            SecEnum = op;
            SecCode = op.ToString();
            SecDescription = secdescription;
            SecHelpText = sechelptext;
            this.Restricted = isRestricted;
        }

        /// <summary>
        /// A codeenum of -1 means SecEnum is parsed from the seccode string; any other value parses
        /// from the number instead. SecCode keeps the given string either way, so SecCode and
        /// SecEnum can name different operations. Restricted is not set here and stays false.
        /// </summary>
        public DTO_FeatureSecurity(bool Available, string seccode, string secdescription = "", string sechelptext = "", int codeenum = -1)
        {
            this.Available = Available;
            SecEnum = codeenum == -1 ? Helper.EnumParse<Helper.HLOperation>(seccode, false) : Helper.EnumParse<Helper.HLOperation>(codeenum, false);
            SecCode = seccode;
            SecDescription = secdescription;
            SecHelpText = sechelptext;
        }
    }

    public class DTO_UserAttributeRow
    {
        public int MetaDataId { get; set; }
        public string FieldName { get; set; }
        public long KeyValue { get; set; }
        public bool ShowInManagerUserSettings { get; set; }
        string _ShowInManagerUserSettings = string.Empty;

        /// <summary>
        /// Only the exact, case-sensitive string "Y" yields true; "y", "N", empty or null all give
        /// false. The raw string is kept in _ShowInManagerUserSettings.
        /// </summary>
        private string ShowInManagerUserSettingsBool
        {
            get
            {
                return _ShowInManagerUserSettings;
            }
            set
            {
                _ShowInManagerUserSettings = value;
                ShowInManagerUserSettings = (value == "Y") ? true : false;
            }
        }
        public bool ShowInUserSettings { get; set; }
        string _ShowInUserSettings = string.Empty;

        /// <summary>
        /// Same "Y"-only rule, feeding ShowInUserSettings.
        /// </summary>
        private string ShowInUserSettingsBool
        {
            get
            {
                return _ShowInUserSettings;
            }
            set
            {
                _ShowInUserSettings = value;
                ShowInUserSettings = (value == "Y") ? true : false;
            }
        }

        public int UserId { get; set; }
    }
    public class DTO_UserPassDetails
    {
        public string AppGUID { get; set; }
        public int userId { get; set; }
        /// <summary>
        /// userId starts at -1, while AppGUID stays null.
        /// </summary>
        public DTO_UserPassDetails()
        {
            this.userId = -1;
        }
    }

    public class DTO_UserPreference
    {
        public int UserId { get; set; }
        public string ShowFirstTimeHelpWorkspace { get; set; }
        public int CurrentDashBoardId { get; set; }
        public int TempVUNumber { get; set; }
        public string EmailSummaryReport { get; set; }
        public string EmailNewNotes { get; set; }
        public string EmailNewDictValues { get; set; }
        public string EmailListenerActivity { get; set; }
        public string UserFavWorkspace { get; set; }
        public string EmailOldEngine { get; set; }
        public bool DeveloperMode { get; set; }

        public bool FoundationsAI { get; set; }

        /// <summary>
        /// Apart from DeveloperMode and FoundationsAI, the flags are "Y"/"N" strings rather than
        /// bools. By default, summary, note and listener-activity emails are on and
        /// dictionary-value and old-engine emails are off. The default workspace is "home",
        /// TempVUNumber is 1 and the dashboard id is -1.
        /// </summary>
        public DTO_UserPreference()
        {
            UserId = -1;
            ShowFirstTimeHelpWorkspace = "Y";
            CurrentDashBoardId = -1;
            TempVUNumber = 1;
            EmailSummaryReport = "Y";
            EmailNewNotes = "Y";
            EmailNewDictValues = "N";
            EmailListenerActivity = "Y";
            EmailOldEngine = "N";
            UserFavWorkspace = "home";
            DeveloperMode = false;
            FoundationsAI = false;

        }
    }
}
