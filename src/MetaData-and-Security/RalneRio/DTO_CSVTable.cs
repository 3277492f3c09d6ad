/*
 * Keeps a table as header strings and one string per row; the constructor makes both lists empty
 * so callers can append at once.
 */
namespace ValtaTo.DataTransferObjects
{
    public  class DTO_CSVTable
    {
        public List<string> Headers {get; set;}
        public List<string> rows { get; set; }

        public DTO_CSVTable()
        {
            Headers = new List<string>();
            rows = new List<string>();
        }

    }
}
