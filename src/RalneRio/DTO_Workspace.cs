/*
 * Describes a workspace with its identity, counts, sharing details and visual units, plus small
 * report shapes: ComputedData holds headers, rows of string cells and footers, ReportData wraps
 * it, and SortableValue holds one value in numeric, string or date form with a validity flag.
 */
using System;
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_Workspace
    {
        int _privacylock;
        short? _dashboardType;

        public int WorkspaceId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int NumberOfVUs { get; set; }
        public DateTime LastUpdatedOn { get; set; }
        public DateTime CreatedOn { get; set; }
        public int Privacy { get; set; }
        public List<DTO_VisualUnit> vus { get; set; }
        public string wsid { get; set; }
        public string type { get; set; }
        /// <summary>
        /// Private, so only this class can set it; each set also rewrites type with
        /// Helper.ConvertToString of the new value, while setting type directly leaves
        /// dashboardType unchanged.
        /// </summary>
        private short? dashboardType
        {
            get { return _dashboardType; }
            set { _dashboardType = value; this.type = Utilities.Helper.ConvertToString(_dashboardType); }
        }
        public object additionalData { get; set; }
        public string profilePic { get; set; }
        public int SharedRolesCount { get; set; }
        public int SharedUsersCount { get; set; }
        public string rgborname_color { get; set; }
        public int CreatedByUserId { get; set; }
        public DTO_User LastUpdatedByUser { get; set; }
        public ValtaTo.Utilities.Helper.DashBoardShareType ShareType { get; set; }

        public string AppGUID { get; set; }

    }

    public class ComputedData
    {
        public List<object> Headers { get; set; }
        /// <summary>
        /// Each inner list is one row of cell text.
        /// </summary>
        public List<List<string>> Content { get; set; }
        public List<object> Footers { get; set; }
    }

    public class SortableValue
    {
        public bool IsValid { get; set; }
        public double Numeric { get; set; }
        public string String { get; set; }
        public DateTime? Date { get; set; }
    }

    public class ReportData
    {
        public ComputedData ComputedData { get; set; }
    }
}
