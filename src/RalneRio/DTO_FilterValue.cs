using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Represents details of the filter value to be sent over the wire.
    /// 
    /// This is used in the filter selection and also in the visual unit when you drill thru
    /// </summary>
    public class DTO_FilterValue
    {
        /// <summary>
        /// There is no constructor, so the strings start null and DataType holds
        /// default(HLDataType), the enum's zero value. KeyValue is a string even though MetaDataId
        /// and Id are ints.
        /// </summary>
        public int MetaDataId { get; set; }
        public HLDataType DataType { get; set; }
        public string DisplayText { get; set; }
        public int DisplayOrder { get; set; }
        public string KeyValue { get; set; }
        public string FilterCondition { get; set; }
        public string SqlFilterCondition { get; set; }
        public bool Available { get; set; }
        public int _internal_types_filterlookup { get; set; }
        public int Id { get; set; }
    }
}
