using System;
using System.Collections.Generic;
using System.Data;
using ValtaTo.CommonPlatform;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// used in Webcontroller to  provide info for drill thru
    /// </summary>
    public class DrillThruVisualUnitWithId
    {
        /// <summary>
        /// used in Webcontroller to  provide info for drill thru
        /// </summary>
        public int vuId { get; set; }
        /// <summary>
        /// used in Webcontroller to  provide info for drill thru
        /// </summary>
        public int vuTempId { get; set; }
        /// <summary>
        /// used in Webcontroller to  provide info for drill thru
        /// </summary>
        public int pageSize { get; set; }
        /// <summary>
        /// used in Webcontroller to  provide info for drill thru
        /// </summary>
        public int pageNumber { get; set; }
        /// <summary>
        /// used in Webcontroller to  provide info for drill thru
        /// </summary>
        public int measureId { get; set; }
        /// <summary>
        /// used in Webcontroller to  provide info for drill thru
        /// </summary>
        public DrillThruDP drillThruDP { get; set; }
        /// <summary>
        /// used in Webcontroller to  provide info for drill thru
        /// </summary>
        public int drillThruSetId { get; set; }
        /// <summary>
        /// used in Webcontroller to  provide info for drill thru
        /// </summary>
        public int dashBoardId { get; set; }
        /// <summary>
        /// used in Webcontroller to  provide info for drill thru
        /// </summary>
        public string drillThruSearchString { get; set; }
        /// <summary>
        /// used in Webcontroller to  provide info for drill thru
        /// </summary>
        public List<SearchColumnValues> InputSearchList { get; set; }
        /// <summary>
        /// used in Webcontroller to  provide info for drill thru
        /// </summary>
        public Dictionary<string, Object> columnsData { get; set; }


        /// <summary>
        /// used in Webcontroller to  provide info for drill thru
        /// </summary>
        public bool EnableNavigationPopup { get; set; }
        /// <summary>
        /// used in Webcontroller to  provide info for drill thru
        /// </summary>
        public string JavascriptTargetParams { get; set; }

        /// <summary>
        /// Setting initial values
        /// </summary>
        public DrillThruVisualUnitWithId()
        {
            // vuId, vuTempId and drillThruSetId start at -1. measureId and dashBoardId stay 0, and
            // drillThruSearchString, InputSearchList and columnsData stay null.
            vuId = -1;
            vuTempId = -1;
            // Here the page size defaults to 1, while DTO_ExportVUDrillThruDataRequest defaults to
            // 10.
            pageSize = 1;
            pageNumber = 1;
            // A fresh DrillThruDP is created, so drillThruDP is never null on a new instance.
            drillThruDP = new DrillThruDP();
            drillThruSetId = -1;
            EnableNavigationPopup = false;
            JavascriptTargetParams = String.Empty;
        }
    }


    /// <summary>
    /// DTO_AutoNextDrillThru contain dataset and sortcolumnstr
    /// </summary>
    public class DTO_AutoNextDrillThru
    {
        /// <summary>
        ///DTO_AutoNextDrillThru contain dataset and sortcolumnstr
        /// </summary>
        public DataSet DrillThruData{get;set;} 
        /// <summary>
        /// DTO_AutoNextDrillThru contain dataset and sortcolumnstr
        /// </summary>
        public String SortColumnStr{get;set;} 

        /// <summary>
        /// Setting value for contructor
        /// </summary>
         public DTO_AutoNextDrillThru(){
            // This is an empty DataSet with no tables, not null.
            DrillThruData = new DataSet();
            SortColumnStr = String.Empty;
        }
    }

    /// <summary>
    /// DTO used for storing drill thru values
    /// </summary>
    public class DrillThruDP
    {
        /// <summary>
        /// DTO used for storing drill thru values
        /// </summary>
        public String cellId { get; set; }
        /// <summary>
        /// DTO used for storing drill thru values
        /// </summary>
        public int meId { get; set; }
        /// <summary>
        /// DTO used for storing drill thru values
        /// </summary>
        public int vuDeId { get; set; }
        /// <summary>
        /// DTO used for storing drill thru values
        /// </summary>
        public List<DTO_DrillThruDimDP> dimDPs { get; set; }
        /// <summary>
        /// DTO used for storing drill thru values
        /// </summary>
        public List<DTO_MetadataDrillThruColumn> sortColumns { get; set; }
        /// <summary>
        /// DTO used for storing drill thru values
        /// </summary>
        public List<DTO_VisualUnitDetail> pastDrillThruVUD { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DrillThruDP()
        {
            // cellId starts empty and both ids start at -1. dimDPs and sortColumns are created
            // empty, but pastDrillThruVUD stays null.
            cellId = String.Empty;
            meId = -1;
            vuDeId = -1;
            dimDPs = new List<DTO_DrillThruDimDP>();
            sortColumns = new List<DTO_MetadataDrillThruColumn>();
        }
    }

    /// <summary>
    /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
    /// </summary>
    public class DTO_DrillThruVisualUnitWithIdRequest
    {
        /// <summary>
        /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
        /// </summary>
        public int VisualUnitId { get; set; }
        /// <summary>
        /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
        /// </summary>
        public int MeasureId { get; set; }
        /// <summary>
        /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
        /// </summary>
        public int PageNumber { get; set; }
        /// <summary>
        /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
        /// </summary>
        public int DrillThruSetId { get; set; }
        /// <summary>
        /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
        /// </summary>
        public List<DTO_VisualUnitDrillThruValue> DrillThruValues { get; set; }
        /// <summary>
        /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
        /// </summary>
        public bool DrillThruForExport { get; set; }
        /// <summary>
        /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
        /// </summary>
        public int DashboardId { get; set; }
        /// <summary>
        /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
        /// </summary>
        public string drillThruSearchString { get; set; }
        /// <summary>
        /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
        /// </summary>
        public bool IsForceLogging { get; set; }
        /// <summary>
        /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
        /// </summary>
        public int runId { get; set; }

        /// <summary>
        /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
        /// </summary>
        public String callerType { get; set; }
        /// <summary>
        /// DTO_DrillThruVisualUnitWithIdRequest contains visualunitid, measureid etc
        /// </summary>
        public List<SearchColumnValues> InputSearchList { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_DrillThruVisualUnitWithIdRequest() 
        {
            // Only runId and InputSearchList are set. The other ints stay 0, PageSize included,
            // and DrillThruValues, drillThruSearchString and callerType stay null.
            runId = -1;
            InputSearchList = new List<SearchColumnValues>();
        }
    }

    /// <summary>
    /// DTO_ExportVUDrillThruDataRequest contains visualunitid, measureid etc for exporting VU drillthru data.
    /// </summary>
    public class DTO_ExportVUDrillThruDataRequest
    {
        /// <summary>
        /// DTO_ExportVUDrillThruDataRequest contains visualunitid, measureid etc for exporting VU drillthru data.
        /// </summary>
        public int vuId { get; set; }
        /// <summary>
        /// DTO_ExportVUDrillThruDataRequest contains visualunitid, measureid etc for exporting VU drillthru data.
        /// </summary>
        public int vuTempId { get; set; }
        /// <summary>
        /// DTO_ExportVUDrillThruDataRequest contains visualunitid, measureid etc for exporting VU drillthru data.
        /// </summary>
        public String cellId { get; set; }
        /// <summary>
        /// DTO_ExportVUDrillThruDataRequest contains visualunitid, measureid etc for exporting VU drillthru data.
        /// </summary>
        public String cellValue { get; set; }
        /// <summary>
        /// DTO_ExportVUDrillThruDataRequest contains visualunitid, measureid etc for exporting VU drillthru data.
        /// </summary>
        public int pageSize { get; set; }
        /// <summary>
        /// DTO_ExportVUDrillThruDataRequest contains visualunitid, measureid etc for exporting VU drillthru data.
        /// </summary>
        public int pageNumber { get; set; }
        /// <summary>
        /// DTO_ExportVUDrillThruDataRequest contains visualunitid, measureid etc for exporting VU drillthru data.
        /// </summary>
        public DrillThruDP drillThruDP { get; set; }
        /// <summary>
        /// DTO_ExportVUDrillThruDataRequest contains visualunitid, measureid etc for exporting VU drillthru data.
        /// </summary>
        public int drillThruSetId { get; set; }
        /// <summary>
        /// DTO_ExportVUDrillThruDataRequest contains visualunitid, measureid etc for exporting VU drillthru data.
        /// </summary>
        public int dashBoardId { get; set; }
        /// <summary>
        /// DTO_ExportVUDrillThruDataRequest contains visualunitid, measureid etc for exporting VU drillthru data.
        /// </summary>
        public string drillThruSearchString { get; set; }
        /// <summary>
        /// DTO_ExportVUDrillThruDataRequest contains visualunitid, measureid etc for exporting VU drillthru data.
        /// </summary>
        public List<SearchColumnValues> InputSearchList { get; set; }
        /// <summary>
        /// DTO_ExportVUDrillThruDataRequest contains visualunitid, measureid etc for exporting VU drillthru data.
        /// </summary>
        public String EngineType { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_ExportVUDrillThruDataRequest()
        {
            // vuId, vuTempId and drillThruSetId start at -1. dashBoardId is not set, so it stays
            // 0.
            vuId = -1;
            vuTempId = -1;
            cellId = String.Empty;
            cellValue = String.Empty;
            // An export page defaults to 10 rows, unlike the page size of 1 in
            // DrillThruVisualUnitWithId.
            pageSize = 10;
            pageNumber = 1;
            // A fresh DrillThruDP is created, so drillThruDP is never null here.
            drillThruDP = new DrillThruDP();
            drillThruSetId = -1;
            drillThruSearchString = String.Empty;
            InputSearchList = new List<SearchColumnValues>();
            // EngineType holds the literal "oldengine" unless a caller sets it.
            EngineType = "oldengine";
        }

    }

}
