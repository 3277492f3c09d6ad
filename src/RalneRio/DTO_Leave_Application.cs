/*
 * Holds one leave request: requester, vacation type, request status, duty location, start and end
 * times, creation and modification stamps, modifying and approving users, the comment list and the
 * current user's last read time. The constructor sets every integer id to -1 and every DateTime to
 * DateTime.MinValue. Those values are what a new instance holds before a caller fills it in.
 */
using System.Collections.Generic;
using System;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_LeaveApplication
    {
        public int Id { get; set; }
        public int RequesterId { get; set; }
        public int fk_VacationType { get; set; }
        public int fk_RequestStatus { get; set; }
        public DateTime ts_StartingDateTime { get; set; }
        public DateTime ts_EndingDateTime { get; set; }
        public DateTime ts_CreationDateTime { get; set; }
        public DateTime ts_ModificationDateTime { get; set; }
        public int ModifiedByUserId { get; set; }
        public int ApproverUserId { get; set; }
        /// <summary>
        /// Starts as an empty list, so comments can be appended without a null check.
        /// </summary>
        public List<DTO_LeaveComments> Comments { get; set; }
        public DateTime lastReadByCurrentUser { get; set; }
        public int UserId { get; set; }
        public int fk_DutyLocation { get; set; }

        public DTO_LeaveApplication()
        {
            Id = -1;
            RequesterId = -1;
            fk_VacationType = -1;
            fk_RequestStatus = -1;
            ts_StartingDateTime = new DateTime();
            ts_EndingDateTime = new DateTime();
            ts_CreationDateTime = new DateTime();
            ts_ModificationDateTime = new DateTime();
            ModifiedByUserId = -1;
            ApproverUserId = -1;
            Comments = new List<DTO_LeaveComments>();
            lastReadByCurrentUser = new DateTime();
            UserId = -1;
            fk_DutyLocation = -1;
        }
    }
}
