/*
 * Holds a filter's stored value, display text, options string and Helper data type; the static
 * using brings HLDataType into scope.
 */
using static ValtaTo.Utilities.Helper;
namespace ValtaTo.DataTransferObjects
{
    public class DTO_DefaultFilterValues
    {
        public string FilterValue { get; set; }
        public string FilterDisplayValue { get; set; }
        public string FilterOptions { get; set; }
        public HLDataType FilterDataType { get; set; }
    }
}
