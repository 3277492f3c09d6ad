/*
 * Holds four strings; the empty constructor leaves each one null until a caller sets it.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_Procedure
    {
        public string fieldname { get; set; }
        public string patientkey { get; set; }
        public string procedureid { get; set; }
        public string newkey { get; set; }

        public DTO_Procedure()
        {
        }
    }
}
