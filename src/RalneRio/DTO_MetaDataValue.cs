/*
 * Holds one metadata value: its metadata id, key value, display text, description, display order,
 * SQL filter and data type.
 */
using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    // DTO is imported and exported
    public class DTO_MetaDataValue
    {
        public int MetaDataId { get; set; }
        public int KeyValue { get; set; }
        public string DisplayText { get; set; }
        public int DisplayOrder { get; set; }
        public ValtaTo.Utilities.Helper.HLDataType DataType { get; set; }
        /// <summary>
        /// This field is public, but assigning it directly does not refresh DataType. Only the
        /// dataTypeString setter parses the text into DataType, passing true to EnumParse.
        /// </summary>
        public string _DataType = string.Empty;
        private string dataTypeString
        {
            get
            {
                return _DataType;

            }
            set
            {
                _DataType = value;
                DataType = ValtaTo.Utilities.Helper.EnumParse<ValtaTo.Utilities.Helper.HLDataType>(_DataType, true);
            }
        }
        public string SqlFilter { get; set; }
        public string DisplayDesc { get; set; }
    }
}
