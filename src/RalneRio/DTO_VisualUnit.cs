/*
 * Holds the full definition of a visual unit: identity and ownership, viewer type, paging and
 * sorting, privacy, detail lists for measures, filters and axes, optional custom SQL, and chart
 * and table option objects. The constructor builds the detail lists and option objects, so a fresh
 * unit can be read and appended to without null checks. Clone gives a shallow copy.
 */
using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_VisualUnit : ICloneable
    {
        private string _Collapsed = string.Empty;
        /// <summary>
        /// Setting collapseBool stores the text and derives Collapsed: null or "N" give false, and
        /// any other text, such as "Y" or an empty string, gives true. The similar setter in
        /// DTO_UserVisualUnit treats only "Y" as true.
        /// </summary>
        private string collapseBool
        {
            get
            {
                return _Collapsed;
            }
            set
            {
                _Collapsed = value;
                Collapsed = (_Collapsed == null || _Collapsed == "N") ? false : true;
            }
        }

        /// <summary>
        /// The flags Deleted, Preview, AllowDrillThru and IncludeInEmail are kept as strings and
        /// start at "N".
        /// </summary>
        public DTO_VisualUnit()
        {
            Name = string.Empty;
            Description = string.Empty;
            AddedToFavourite = false;
            // A new unit shows as a table with privacy lock Off and a refresh interval of 0, and
            // its owner and updater ids start at -1.
            ViewerType = VisualUnitViewerType.Table; 
            RefreshInterval = 0;
            PrivacyLock = PrivacyLock.Off; 
            UserId = -1; 
            UpdatedByUserId = -1;
            // Both timestamps take the local clock at construction, while their string forms
            // CreatedOnString and LastUpdatedOnString stay null until filled.
            CreatedOn = DateTime.Now; 
            LastUpdatedOn = DateTime.Now;
            AppGUID = null; 
            Deleted = "N"; 
            Preview = "N";
            MeasureList = new List<DTO_VisualUnitDetail>();
            FilterableList = new List<DTO_VisualUnitDetail>();
            __ANDORFilterableList = new List<DTO_VisualUnitDetail>();
            XAxisList = new List<DTO_VisualUnitDetail>();
            YAxisList = new List<DTO_VisualUnitDetail>();
            AllowDrillThru = "N";
            CustomSQL = null;
            CustomDTSQL = null;
            TableSettings = new DTO_TableSettings();
            ChartSettings = new DTO_ChartSettings();
            ChartSwitch = new DTO_ChartSwitch();
            IncludeInEmail = "N";
            // Auto navigation starts on, drill-through pages hold 10 rows, and DashBoardId starts
            // at -1.
            IsEnabledAutoNavigation = true;
            DrillthruPageSize = 10;
            DashBoardId = -1;
            IsNewVu = false; // this is actually just in the build vu call.. so not important
            }
        public int VisualUnitId { get; set; }
        public int TempVisualUnitId { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }
        public int SortColumn { get; set; }
        /// <summary>
        /// Within this class SortOrder is this int property, not the SortOrder enum that
        /// DTO_ChartSettings.ChartSortOrder uses.
        /// </summary>
        public int SortOrder { get; set; }
        public bool ViewerTypeChanged { get; set; }
        public int ForceRefresh { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public VisualUnitViewerType ViewerType { get; set; }
        /// <summary>
        /// AvailableViewerTypes, ChartFilter and refinementProfile are not created by the
        /// constructor, so they are null on a new unit.
        /// </summary>
        public List<VisualUnitViewerType> AvailableViewerTypes { get; set; }
        public string ChartVariationType { get; set; }
        public string Preview { get; set; }
        public int RefreshInterval { get; set; }
        public PrivacyLock PrivacyLock { get; set; }
        public int UserId { get; set; }
        public int UpdatedByUserId { get; set; }
        public string UpdatedByFullName { get; set; }
        public string CreatedByFullName { get; set; }
        public string LastUpdatedOnString { get; set; }
        public string CreatedOnString { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime LastUpdatedOn { get; set; }
        public string AppGUID { get; set; }
        public string Deleted { get; set; }
        public int Available { get; set; }
        public List<DTO_ChartFilter> ChartFilter { get; set; }
        public DTO_ChartSettings ChartSettings { get; set; }
        public DTO_ChartSwitch ChartSwitch { get; set; }
        public DTO_TableSettings TableSettings { get; set; }
        public List<DTO_VisualUnitDetail> MeasureList { get; set; }
        public List<DTO_VisualUnitDetail> FilterableList { get; set; }
        public List<DTO_VisualUnitDetail> __ANDORFilterableList { get; set; }
        public List<DTO_VisualUnitDetail> XAxisList { get; set; }
        public List<DTO_VisualUnitDetail> YAxisList { get; set; }
        public string AllowDrillThru { get; set; }
        public string CustomSQL { get; set; }
        public string CustomDTSQL { get; set; }

        public Dictionary<string, List<DTO_VisualUnitDetail>> refinementProfile { get; set; }

        public bool AddedToFavourite { get; set; }
        public string IncludeInEmail { get; set; }
        public bool AddedToKMI { get; set; }
        public bool IsEnabledAutoNavigation { get; set; }
        public bool Collapsed { get; set; }

        public string callerType { get; set; }
        public bool BuildQuery { get; set; }
        public int DrillthruPageSize { get; set; }
        public int DashBoardId { get; set; }
        public int DisplayOrder { get; set; }

        public bool IsNewVu { get; set; }

        /// <summary>
        /// MemberwiseClone copies references, so a clone shares every list and option object with
        /// its original; adding to MeasureList on one shows on both. DTO_VisualUnitDetail.Clone
        /// instead copies its nested objects.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
