/*
 * Records one tracked exception: its ids, message, details, the user it belongs to and the time it
 * happened.
 */
using System;
namespace ValtaTo.DataTransferObjects
{
    public class DTO_ExceptionTrack
    {
        public int Id { get; set; }
        public int Exception_Id { get; set; }
        public string Exception_Message { get; set; }
        public string Exception_Details { get; set; }
        public int UserId { get; set; }
        public DateTime ExceptionTime { get; set; }

    }
}
