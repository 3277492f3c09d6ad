/*
 * Pairs a database name with its connection string.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_UtilityDatabase
    {
        public string Name { get; set; }
        public string ConnectionString { get; set; }
    }
}
