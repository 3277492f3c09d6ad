/*
 * Pairs a vacation type key, -1 by default, with a friendly name that starts empty.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_VacationType
    {
        public int _key { get; set; }
        public string FriendlyName { get; set; }
        public DTO_VacationType()
        {
            _key = -1;
            FriendlyName = string.Empty;
        }
    }
}
