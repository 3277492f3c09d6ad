/*
 * Carries a requester id, a shift's start and end as strings, and the action code in lmsaction.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_ShiftUpdate
    {
        public string startDateTime { get; set; }
        public string endDateTime { get; set; }
        public int requesterId { get; set; }
        public int lmsaction { get; set; } //1-accept, 2-deny, 3-withdraw
    }


}
