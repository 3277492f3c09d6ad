/*
 * Describes one query over audit records: an optional date range, a user, message text and paging.
 */
namespace ValtaTo.DataTransferObjects
{

    public class DTO_AuditFilter
    {
        public DateTime? AuditFrom { get; set; }
        public DateTime? AuditTo { get; set; }
        public int AuditUser { get; set; }
        public string AuditMessage { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }

        /// <summary>
        /// Both dates start null and the message empty, AuditUser starts at -1 rather than 0, and
        /// paging starts at page number 1 with a page size of 200.
        /// </summary>
        public DTO_AuditFilter()
        {
            AuditFrom = null;
            AuditTo = null;
            AuditUser = -1;
            AuditMessage = string.Empty;
            PageNumber = 1;
            PageSize = 200;
        }
    }
}
