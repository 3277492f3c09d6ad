/*
 * Carries a requester id with a shift's start and end times as unparsed strings.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_ShiftDetails
    {
        public string startDateTime { get; set; }
        public string endDateTime { get; set; }
        public int requesterId { get; set; }
    }
}
