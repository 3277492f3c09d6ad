/*
 * Shapes for creating, checking and saving visual units. Creation returns the new id; the edit
 * check returns counts of users and dashboards using the unit and an allowPrivacyChange value; the
 * edit-save request carries the unit, optional chart and table setting updates, dashboard context
 * and caller type.
 */
namespace ValtaTo.DataTransferObjects
{
    public class Response_CreateVisualUnit : ServiceResponse
    {
        public int NewVisualUnitId { get;set;}
    }

    public class Response_CheckEditVisualUnit : ServiceResponse
    {
        public int UsersUsingVUs { get; set; }
        public int DashBoardsUsingVUs { get; set; }
        public int allowPrivacyChange { get; set; }
    }

    public class Request_EditSaveVisualUnit
    {

        public int VisualUnitId { get; set; }

        public DTO_VisualUnit VisualUnit { get; set; }

        public DTO_ChartSwitch updateChartSwitch { get; set; }
        public DTO_ChartSettings updateChartSettings { get; set; }
        public DTO_TableSettings updateTableSettings { get; set; }

        public string dashboardName { get; set; }
        
        public int NewVisualUnitId { get; set; }
        public string callerType { get; set; }

        public int DashBoardId { get; set; }

        /// <summary>
        /// Only VisualUnit is created here; the chart switch, chart settings and table settings
        /// updates stay null unless set.
        /// </summary>
        public Request_EditSaveVisualUnit()
        {
            this.VisualUnit = new DTO_VisualUnit();
        }
    }

    public class Response_EditSaveVisualUnit : ServiceResponse
    {

    }

    public class Response_SaveAsNewVisualUnit : ServiceResponse
{
        public int NewVisualUnitId { get; set; }
       
    public Utilities.Helper.VisualUnitViewerType ViewerType { get; set; }
}
}
