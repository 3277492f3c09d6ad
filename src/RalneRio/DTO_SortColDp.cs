/*
 * Pairs a cell id with the column name to sort by; both start as empty strings.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_SortColDP
    {
        public string cellId { get; set; }
        public string sortColName { get; set; }

        public DTO_SortColDP()
        {
            this.cellId = string.Empty;
            this.sortColName = string.Empty;
        }

    }
}
