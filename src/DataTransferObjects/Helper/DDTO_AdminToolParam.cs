/*
 * Describes one positional parameter by name, text value, System.Data DbType and a null flag. By
 * default it is a non-null string at position 0.
 */
using System.Data;

namespace ValtaTo.DataTransferObjects
{
    public class DDTO_AdminToolParam
    {
        public int Position { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public DbType DataType { get; set; }
        public bool IsNull { get; set; }

        public DDTO_AdminToolParam()
        {
            Position = 0;
            Name = string.Empty;
            Value = string.Empty;
            DataType = DbType.String;
            IsNull = false;
        }
    }
}
