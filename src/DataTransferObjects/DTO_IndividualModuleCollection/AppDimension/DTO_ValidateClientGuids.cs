/*
 * Two small request shapes: one pairs customer and listener Guids held as strings, the other names
 * a table and a database.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_ValidateClientGuids
    {
        public string CustomerGuid { get; set; }
        public string ListenerGuid { get; set; }
    }

    public class DTO_SanityCheck
    {
        public string TableName { get; set; }
        public string DatabaseName { get; set; }
    }
}
