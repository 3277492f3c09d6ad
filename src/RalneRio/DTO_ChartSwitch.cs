/*
 * Defines the option objects a visual unit carries for charts and tables. These cover which
 * metadata columns and bins feed category, series and filter, chart display flags, a single chart
 * filter value and table display flags. The switch, chart settings and table settings each carry
 * an apply flag that starts false beside the values it governs.
 */
using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Class to denote the column to use for category, serie and filter in the chart.
    /// </summary>
    public class DTO_ChartSwitch
    {
        public bool ApplySwitchValues { get; set; }
        public int CategoryMetaDataId { get; set; }
        public int CategoryMetaDataBinId { get; set; }
        public int SeriesMetaDataId { get; set; }
        public int SeriesMetaDataBinId { get; set; }
        public int FilterMetaDataId { get; set; }
        public int FilterMetaDataBinId { get; set; }

        /// <summary>
        /// Every id starts at -1, so an unchosen column or bin reads as -1 rather than 0.
        /// </summary>
        public DTO_ChartSwitch()
        {
            ApplySwitchValues = false;
            CategoryMetaDataId = -1;
            CategoryMetaDataBinId = -1;
            SeriesMetaDataId = -1;
            SeriesMetaDataBinId = -1;
            FilterMetaDataId = -1;
            FilterMetaDataBinId = -1;
        }
    }

    /// <summary>
    /// Class to denote Apply Settings for the chart
    /// </summary>
    public class DTO_ChartSettings
    {
        public bool ApplySettings { get; set; }
        public bool showPercentageTrend { get; set; }
        public bool ShowChartSummation { get; set; }
        public SortOrder ChartSortOrder { get; set; }
        public bool ShowChartAnimation { get; set; }
        public bool ShowChartDataLabel { get; set; }
        public bool ShowChartZeroValue { get; set; }
        public bool ShowStacked { get; set; }

        /// <summary>
        /// Every chart flag starts false, so a new settings object turns off percentage trend,
        /// summation, animation, data labels, zero values and stacking.
        /// </summary>
        public DTO_ChartSettings()
        {
            ApplySettings = false;
            showPercentageTrend = false;
            ShowChartSummation = false;
            ShowChartAnimation = false;
            ShowChartDataLabel = false;
            ShowChartZeroValue = false;
            ChartSortOrder = SortOrder.GROUPSORT; // it needs a default
            ShowStacked = false;
        }
    }
    public class DTO_ChartFilter
    {
        public int MetaDataId { get; set; }
        public string FilterValue { get; set; }
        /// <summary>
        /// MetaDataId -1 and an empty FilterValue together form the unset state.
        /// </summary>
        public DTO_ChartFilter()
        {
            MetaDataId = -1;
            FilterValue = string.Empty;
        }
    }

    /// <summary>
    /// Class to denote Apply Settings for the Table
    /// </summary>
    public class DTO_TableSettings
    {
        public bool ApplySettings { get; set; }
        public bool ShowTableZeroValues { get; set; }
        public bool ShowTablePercentages { get; set; }
        public bool ShowGrandTotals { get; set; }
        public bool ShowGrandTotalCol { get; set; }
        public bool ShowGrandTotalRow { get; set; }
        public bool ShowNullOrEmpty { get; set; }
        public bool ShowRepeatedRows { get; set; }
        public bool ShowSubTotals { get; set; }

        /// <summary>
        /// Table defaults differ from chart defaults. Zero values, grand totals (column and row)
        /// and null or empty values show by default, while percentages, repeated rows and subtotals
        /// stay hidden.
        /// </summary>
        public DTO_TableSettings()
        {
            ApplySettings = false;
            ShowTableZeroValues = true;
            ShowTablePercentages = false;
            ShowGrandTotals = true;
            ShowGrandTotalCol = true;
            ShowGrandTotalRow = true;
            ShowNullOrEmpty = true;
            ShowRepeatedRows = false;
            ShowSubTotals = false;
        }
    }
}
