/*
 * Describes one metadata field: its column, table and alias, the fact table and join keys it joins
 * through, its filters and its drill-through settings. Two private string setters turn raw text
 * into the DrillThruDefault flag and the DataType enum. The other members are plain values.
 */
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_MetaDataField
    {
        public int FieldKey { get; set; }
        public int FieldId { get; set; }
        public string ColumnName { get; set; }
        public string TableName { get; set; }
        public string AliasName { get; set; }
        public string SqlFilter { get; set; }
        public string FactTableName { get; set; }
        public string FactTableJoinKey { get; set; }
        public string FactGroupName { get; set; }
        public bool DrillThruDefault { get; set; }
        private string? _DrillThruDefault = string.Empty;
        /// <summary>
        /// Only an exact "Y" sets the flag. Null, empty, "y" and "N" all give false.
        /// </summary>
        private string DrillThruDefaultString
        {
            get { return _DrillThruDefault; }
            set { 
                _DrillThruDefault = value;
                DrillThruDefault = string.IsNullOrEmpty(_DrillThruDefault) ? false : _DrillThruDefault == "Y" ? true : false;
                }
            
        }
        public string DrillThruType { get; set; }
        public string DimensionTableJoinKey { get; set; }
        public Helper.HLDataType? DataType { get; set; }
        private string? _dataType = string.Empty;
        /// <summary>
        /// Setting the raw text parses it with Helper.EnumParse into the nullable DataType. The
        /// backing field starts empty, not null.
        /// </summary>
        private string DataTypeString
        {
            get { return _dataType; }
            set
            {
                _dataType = value;
                DataType = Helper.EnumParse<Helper.HLDataType>(_dataType, false);
            }
        }
        public bool? Get_FilterfromFact { get; set; }
        public string FactFilter { get; set; }
        public string Fact_Filter { get; set; }
        public bool IsFactColNonNullable { get; set; }
        public int IsPromotedToPalette { get; set; }
        public DateTime? DeletedOn { get; set; }
        public int? Fk_DrillThruTypeId { get; set; }
        public int? Fk_FactGroupId { get; set; }
        public DTO_MetaData? MetaData { get; set; }
        public int fk_FactTable { get; set; }
        public string? SortColumnName { get; set; }
    }
}
