/*
 * Describes a leave status: an integer key, a friendly name, a colour, a label, and ShowOnFormType
 * and Showifinstate strings. The key starts at -1 and every string starts empty, so none is null
 * on a new instance.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_LeaveStatus
    {
        public int _key { get; set; }
        public string FriendlyName { get; set; }
        public string ShowOnFormType { get; set; }
        public string Color { get; set; }
        public string Label { get; set; }
        public string Showifinstate { get; set; }

        public DTO_LeaveStatus()
        {
            _key = -1;
            FriendlyName = string.Empty;
            ShowOnFormType = string.Empty;
            Color = string.Empty;
            Label = string.Empty;
            Showifinstate = string.Empty;
        }
    }

}
