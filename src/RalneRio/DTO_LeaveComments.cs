/*
 * Represents one comment on a leave request, linked by fk_RequestId, with its poster and creation
 * time.
 */
using System;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_LeaveComments
    {
        public int Id { get; set; }
        public int fk_RequestId { get; set; }
        public DateTime ts_CreationDateTime { get; set; }
        public int PostedById { get; set; }
        public int UserId { get; set; }
        public string Comment { get; set; }
        public DTO_LeaveComments()
        {
            Id = -1;
            fk_RequestId = -1;
            // new DateTime() is DateTime.MinValue. UserId is not assigned in this constructor and
            // stays 0.
            ts_CreationDateTime = new DateTime();
            PostedById = -1;
            Comment = string.Empty;
        }
    }
}
