/*
 * Defines shared enumerations for case outcomes, entity attribute fields and operation result
 * codes, plus a struct bundling a DTO_VisualUnit, its detail list and a dashboard.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public enum CaseOutcome
    {
        /// <summary>
        /// Later members count up from 1: VideoCompleted is 2, Completed 3 and Merged 4.
        /// </summary>
        CaseCreated = 1,
        VideoCompleted,
        Completed,
        Merged
    }
    public enum EAV
    {
        Id = 1,
        Pic,
        Name,
        Content
    }
    public struct HelpRequestVUDetails
    {
        public DTO_VisualUnit vu;
        public List<DTO_VisualUnitDetail> vude;
        public DTO_DashBoard afhDashboardetail;
    };
    public enum OperationStatusCode
    {
        failure = 0,
        success = 1,
        exception = -1,
        redirect = -2,

        usercorrectiveaction = -3,
        softsecurity = -4,
        hardsecurity = -5,
        Forbidden = 403
    }
}
