/*
 * Describes an automated test run: its name, selected users and roles, scope, and whether
 * drill-through runs as well. It also holds counts of reports by outcome and the reports grouped
 * as failed, succeeded or incomplete.
 */
using ValtaTo.Utilities;
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_AutoTest
    {
        public int RunId { get; set; }
        public string RunName { get; set; }

        /// <summary>
        /// The user list, role list and RunDetail are created up front, but the three report lists
        /// start null.
        /// </summary>
        public List<int> SelectedUsers { get; set; } = new List<int>();
        public Helper.ScopeType ScopeId { get; set; }

        public List<int> RoleIds { get; set; } = new List<int>();
        public bool IsRunDrillThru { get; set; }
        public int TotalReportsFailed { get; set; }
        public int TotalReports { get; set; }
        public int TotalReportsSuccess { get; set; }
        public int TotalReportsInProgress { get; set; }
        public List<DTO_Report> FailedReports { get; set; }
        public List<DTO_Report> SuccessReports { get; set; }
        public List<DTO_Report> InCompleteReports { get; set; }
        public DTO_RunDetail RunDetail { get; set; } = new DTO_RunDetail();
        public bool IsForceLogging { get; set; }
        public DTO_AutoTest()
        {
            RunName = string.Empty;
        }
    }
}
