/*
 * Data shapes for visual units and their dashboards: requests to create, delete and reorder units,
 * flat row forms of a unit and of one user's settings for it, detail and filter lists used to
 * build a unit, and the result of running one. Nearly all members are plain properties. The only
 * behaviour is constructors that pre-create collections, disposal of a run result's DataSet, and a
 * chart sort order held in two fields. DDTO_VisualUnit holds lists of DDTO_VisualUnitDetail, and
 * each detail can carry a nested unit's own run result through SVUResult.
 */
using ValtaTo.Utilities;
using static ValtaTo.Utilities.Helper;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Security.Cryptography;


namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Reply to a create call: the new unit's id plus any messages gathered while creating it.
    /// </summary>
    public class DTO_CreateVisualUnit
    {
        public int newVUId{ get; set;}
        public List<MessageResult> MessageResults { get; set;}

        /// <summary>
        /// Starts MessageResults as an empty list so callers can add messages without a null check;
        /// newVUId stays 0 until assigned.
        /// </summary>
        public DTO_CreateVisualUnit()
        {
            MessageResults = new List<MessageResult>();


        }

    }
    /// <summary>
    /// Names both the dashboard and the unit, with Mode picking one of the DeleteMode values;
    /// privacyLock travels with the request as a plain int.
    /// </summary>
    public class DTO_DeleteVisualUnit
    {
        public int DashBoardId { get; set;}
        public int VisualUnitId { get; set; }
        public DeleteMode Mode { get; set; }
        public int privacyLock { get; set; }

    }
    public class DTO_UserVisualUnitDetail
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int VisualUnitId { get; set; }
        public int MetaDataId { get; set; }
        public string AxisType { get; set; }
        public int RubricId { get; set; }
        public string AggregateFunction { get; set; }
    }

    public class DTO_ReorderDashBoardVUs {
        public int dashBoardId { get; set;}
        public List<int> summaryNormalVUIds { get; set; }
        public List<int> reportNormalVUIds { get; set; }

        /// <summary>
        /// Starts dashBoardId at -1 rather than the int default of 0, and both id lists empty, so a
        /// request that was never filled can still be iterated without null checks.
        /// </summary>
        public DTO_ReorderDashBoardVUs()
        {
            dashBoardId = -1;
            summaryNormalVUIds = new List<int>();
            reportNormalVUIds = new List<int>();
        }
    }
    /// <summary>
    /// Usage counts returned with the unit's measures; allowPrivacyChange is an int rather than a
    /// bool, so the reader decides which values mean yes.
    /// </summary>
    public class DTO_CheckEditSaveVU
    {
        public int UsersUsingVUs { get; set;}
        public int DashBoardsUsingVUs { get; set; }
        public int allowPrivacyChange { get; set; }
        public List<DTO_VisualUnitDetail> MeasureList { get; set;}
        
    }
    public class DTO_FilteredVUList
    {
        public int Id { get; set;}
        public string Name { get; set; }
        public int ViewerType { get; set; }
        public string Description { get; set; }


    }
    /// <summary>
    /// One user's settings for a unit in flat form: yes/no options are strings, and ids,
    /// ViewerType, MyFav and ChartSortOrder are nullable, so an unset value stays null instead of
    /// becoming 0.
    /// </summary>
    public class DTO_UserVisualUnit_Flat
    {
        //UV
        public int vuId { get; set; }
        public string IncludeInEmail { get; set; }
        public string Collapsed { get; set; }
        public int? ViewerType { get; set; }
        public int? MyFav { get; set; }
        public string ShowTableZeroValues { get; set; }
        public string ShowTablePercentages { get; set; }
        public string ShowGrandTotals { get; set; }
        public string ShowGrandTotalRow { get; set; }
        public string ShowGrandTotalCol { get; set; }
        public string ShowNullOrEmpty { get; set; }

        public string ShowRepeatedRows { get; set; }
        public string ShowSubTotals { get; set; }
        public int? CategoryMetaDataId {get;set;}
        public int? CategoryMetaDataBinId { get; set; }
        public int? SeriesMetaDataId { get; set; }
        public int? SeriesMetaDataBinId { get; set; }
        public int? FilterMetaDataId { get; set; }
        public int? FilterMetaDataBinId { get; set; }
        public string ShowChartSummation { get; set; }
        public short? ChartSortOrder { get; set; }
        public string ShowChartAnimation { get; set; }
        public string ShowChartDataLabel { get; set; }
        public string ShowChartZeroValue { get; set; }
        public string ShowPercentageTrend { get; set; }
        public string ShowStacked { get; set; }
             
    }


    /// <summary>
    /// Output of running a unit: the rows as a DataSet, sort settings, dimension values keyed by
    /// name, drill-through column settings, timing, and the SQL and search text used.
    /// </summary>
    public class DDTO_RunVisualUnitResult : IDisposable
    {
        public System.Data.DataSet VisualUnitData { get; set; }
        public string SortColumns { get; set; }
        public string SortOrder { get; set; }
        public Dictionary<string, List<string>> DimensionValues { get; set; }
        public List<HLDataType> DrillThruColumns_DataTypes { get; set; }
        public List<string> DrillThruColumns_EmptyColor { get; set; }
        public List<string> DrillThruColumns_JavascriptTarget { get; set; }
        public List<int> DrillThruColumns_DisplayOrder { get; set; }
        public List<int> DrillThruColumns_FieldKey { get; set; }
        /// <summary>
        /// Elapsed database time is a long in milliseconds, kept beside the start and end DateTime
        /// values; nothing here derives one from the others.
        /// </summary>
        public long DbTimeInMillisecs { get; set; }
        public string VURunMessage { get; set; }
        public string SqlString { get; set; }
        public DateTime Ts_startime { get; set; }
        public DateTime Ts_endtime { get; set; }
        public string SearchString { get; set; }
        public Boolean FilterEmpty { get; set;}

        /// <summary>
        /// Disposes the DataSet and drops the reference; because of the null-conditional call a
        /// second Dispose does nothing, and later readers see VisualUnitData as null.
        /// </summary>
        public void Dispose()
        {
            VisualUnitData?.Dispose();
            VisualUnitData = null;
        }
    }

    /// <summary>
    /// Pairs a unit id and name with the app guid strings of the unit and of its dashboard.
    /// </summary>
    public class DTO_DashBoardVisualUnits
    {
        public int vuId { get; set; }
        public string Name { get; set; }
        public string VisualUnitAppGuid { get; set; }
        public string DashboardAppGuid { get; set; }

    }

    /// <summary>
    /// Working form of a unit used when building or running it: custom SQL text, paging values, a
    /// BuildQuery switch and five detail lists.
    /// </summary>
    public class DDTO_VisualUnit
    {

        public int Id { get; set; }
        public string Name { get; set; }
        public string CustomSQL { get; set; }
        public string CustomDTSQL { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }
        public Boolean BuildQuery { get; set; }

        public List<DDTO_VisualUnitDetail> MeasureList { get; set; }
        public List<DDTO_VisualUnitDetail> FilterableList { get; set; }
        public List<DDTO_VisualUnitDetail> __ANDORFilterableList { get; set; }
        public List<DDTO_VisualUnitDetail> XAxisList { get; set; }
        public List<DDTO_VisualUnitDetail> YAxisList { get; set; }

        /// <summary>
        /// Creates all five detail lists empty, so a unit with no measures, filters or axes still
        /// exposes empty lists rather than null.
        /// </summary>
        public DDTO_VisualUnit()
        {
            MeasureList = new List<DDTO_VisualUnitDetail>();
            FilterableList = new List<DDTO_VisualUnitDetail>();
            __ANDORFilterableList = new List<DDTO_VisualUnitDetail>();
            XAxisList = new List<DDTO_VisualUnitDetail>();
            YAxisList = new List<DDTO_VisualUnitDetail>();
        }
        ~DDTO_VisualUnit()
        {
            try
            {
            }
            catch (Exception ex)
            {
                ValtaTo.Utilities.TracerHelper.Error("exception in destructor" + ex?.ToString(), "Platform", "Finalize");
            }
        }

    }

    /// <summary>
    /// Adds to the base detail its metadata value, the user attribute list, and for a nested unit
    /// both its DTO_VisualUnit and its run result, which owns a disposable DataSet.
    /// </summary>
    public class DDTO_VisualUnitDetail : DTO_VisualUnitDetail
    {

        public DTO_MetaDataValue MetaDataValue { get; set; }
        public List<DTO_MetaDataUserAttribute> MetaDataUserAttribute { get; set; }
        public DTO_VisualUnit SVUName { get; set; }
        public DDTO_RunVisualUnitResult SVUResult { get; set; }
        

    }


    public class DTO_VisualUnitbyApp
    {
        public int Id { get; set; }
        public int DTSid { get; set; }


    }

    /// <summary>
    /// Flat form of one detail row; DrillThruSetId is the only nullable id, so every other id reads
    /// 0 when never set.
    /// </summary>
    public class DTO_VisualUnitDetail_Master
    {
        public int Id { get; set; }
        public int VisualUnitId { get; set; }
        public int MetaDataId { get; set; }
        public string AxisType { get; set; }
        public string FilterValue { get; set; }
        public string FilterValueType { get; set; }
        public int FilterValueListId { get; set; }
        public string FilterDisplayText { get; set; }
        public int MetaDataFilterId { get; set; }
        public int DisplayOrder { get; set; }
        public string AggregateFunction { get; set; }
        public int? DrillThruSetId { get; set; }
        public int DefaultTargetId { get; set; }
        public byte AxisSubType { get; set; }
        public int BusinessParameterId { get; set; }
        public int SingleValueReportId { get; set; }
        public int MeasureSetId { get; set; }
        public int FieldKey { get; set; }
        public string CategoryName { get; set; }
        public string FieldName { get; set; }
        public string FieldDesc { get; set; }
        public string DataType { get; set; }
        public string FunctionName { get; set; }
        public string FunctionNameText { get; set; }
        public short ScaleId { get; set; }
        public int RankOrganizer { get; set; }
        public string DisplayInPalette { get; set; }
        public int InputFilterType { get; set; }
        public string FactTableName { get; set; }
        public string DrillThruType { get; set; }
        public int MetaDataBinId { get; set; }
        public string SortColumns { get; set; }


    }

    /// <summary>
    /// Flat form of a unit row; unlike DTO_UserVisualUnit_Flat, its metadata and bin ids are plain
    /// ints that default to 0.
    /// </summary>
    public class DTO_FlatVisualUnit
    {
        //VU table
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ViewerType { get; set; }
        public string Preview { get; set; }
        public string Deleted { get; set; }
        public int RefreshInterval { get; set; }
        public int PrivacyLock { get; set; }
        public string AllowDrillThru { get; set; }
        public int UserId { get; set; }
        public int? UpdatedByUserId { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime LastUpdatedOn { get; set; }
        public string AppGUID { get; set; }
        public string ShowGrandTotals { get; set; }
        public string ShowRepeatedRows { get; set; }
        public string ShowSubTotals { get; set; }
        public string ShowTablePercentages { get; set; }
        public string ShowTableZeroValues { get; set; }
        public int ChartSortOrder { get; set; }
        /// <summary>
        /// Short-typed view of ChartSortOrder: the setter stores the value in _chartSortOrder and
        /// writes Helper.ConvertToInt32 of it into ChartSortOrder, so assigning 2 stores 2 and
        /// passes 2 to the helper. Assigning ChartSortOrder directly leaves _chartSortOrder and
        /// this getter unchanged.
        /// </summary>
        public short ChartSortOrderConv
        {
            get
            {

                return _chartSortOrder;
            }
            set
            {

                _chartSortOrder = value;
                ChartSortOrder = Helper.ConvertToInt32(_chartSortOrder);
            }
        }
        /// <summary>
        /// Public backing field for ChartSortOrderConv; writing it directly skips the copy into
        /// ChartSortOrder.
        /// </summary>
        public short _chartSortOrder;
        public string ShowChartAnimation { get; set; }
        public string ShowChartDataLabel { get; set; }
        public string ShowPercentageTrend { get; set; }
        public string ShowChartZeroValue { get; set; }
        public string ShowChartSummation { get; set; }
        public int CategoryMetaDataId { get; set; }
        public int FilterMetaDataId { get; set; }
        public int SeriesMetaDataId { get; set; }
        public int CategoryMetaDataBinId { get; set; }
        public int FilterMetaDataBinId { get; set; }
        public int SeriesMetaDataBinId { get; set; }
        public string CustomSQL { get; set; }
        public string CustomDTSSQL { get; set; }
        public bool EnableAutoNavigation { get; set; }
        public string ShowStacked { get; set; }
        public string ShowGrandTotalRow { get; set; }
        public string ShowGrandTotalCol { get; set;}
        public string ShowNullOrEmpty { get; set; }
        public int DrillthruPageSize { get; set; }
    }

    /// <summary>
    /// Carries only a unit id and its IncludeInEmail string flag.
    /// </summary>
    public class DTO_VUNotification
    {
        public int Id { get; set; }
        public string IncludeInEmail { get; set; }
    }
}
