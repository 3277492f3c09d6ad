/*
 * Three small holders: a string key/value pair, a sort entry whose index may be null, and a set of
 * customer, database and IP strings.
 */
namespace ValtaTo.DataTransferObjects
{
    public class KVPair
    {
        public string key { get; set; }
        public string value { get; set; }
    }

    public class DTO_SortPair
    {
        public long? index { get; set; }
        public string value { get; set; }
    }

    public class DtoSend
    {
        public string customerGuid { get; set; }
        public string dbcustomer { get; set; }
        public string dbload { get; set; }
        public string ip { get; set; }
    }
}
