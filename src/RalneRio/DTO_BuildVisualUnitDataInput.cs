/*
 * Groups the request and result shapes for building a visual unit's data. The input names the
 * unit, its viewer type, the unit definition, an optional DataSet and paging. The output returns
 * HTML, row and page totals and JSON report data. The API output states a measure against a target
 * as text and numbers.
 */
using static ValtaTo.Utilities.Helper;
using System.Data;

namespace ValtaTo.DataTransferObjects
{
    
    public class DTO_BuildVisualUnitDataInput
    {
        public int VisualUnitId { get; set; }
        public VisualUnitViewerType ViewerType { get; set; }
        public DTO_VisualUnit VisualUnit { get; set; }
        public DataSet VisualUnitData { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }
        public bool GrandTotal { get; set; }

        /// <summary>
        /// VisualUnit starts as a new empty DTO_VisualUnit, so its settings can be read without a
        /// null check, while VisualUnitData stays null until data is supplied. Paging defaults to
        /// page 1 of 10 rows, and GrandTotal starts on.
        /// </summary>
        public DTO_BuildVisualUnitDataInput()
        {
            VisualUnitId = -1;
            ViewerType = VisualUnitViewerType.UNSET;
            VisualUnit = new DTO_VisualUnit();
            VisualUnitData = null;
            PageSize = 10;
            PageNumber = 1;
            GrandTotal = true;
        }
    }

    public class DTO_BuildVisualUnitDataOutput
    {
        public string DataDisplayAsHtml { get; set; }
        public int TotalRows { get; set; }
        public int TotalPages { get; set; }
        public Boolean IsSingleVU { get; set; }
        public Newtonsoft.Json.Linq.JObject ReportData { get; set; }
        public Boolean ShowTablePercentages { get; set; }

        /// <summary>
        /// TotalPages starts at 1 while TotalRows starts at 0, so an empty result still reports one
        /// page; ReportData stays null until filled.
        /// </summary>
        public DTO_BuildVisualUnitDataOutput()
        {
            DataDisplayAsHtml = string.Empty;
            TotalRows = 0;
            TotalPages = 1;
            IsSingleVU = false;
            ShowTablePercentages = true;
        }
    }

    public class DTO_BuildVisualUnitDataOutputAPI
    {
        public string Measure { get; set; }
        public string MeasureText { get; set; }
        public double MeasureValue { get; set; }
        public string TargetText { get; set; }
        public string TargetType { get; set; }
        public double TargetValue { get; set; }
        public string Progress { get; set; }
        public string Action { get; set; }

        public DTO_BuildVisualUnitDataOutputAPI()
        {
            Measure = string.Empty;
            MeasureText = string.Empty;
            MeasureValue = 0;
            TargetText = string.Empty;
            TargetValue = 0;
            TargetType = string.Empty;
            Progress = string.Empty;
            Action = string.Empty;
        }
    }
}
