/*
 * Names a table and a column plus a day count, with no behaviour.
 */
namespace ValtaTo.DataTransferObjects
{
    public class HLTablecleanupDTO
    {
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public int NumberOfDays { get; set; }
    }
}
