/*
 * Pairs an integer id with an optional permission name string.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_Wlm_Permission
    {
        public int id { get; set; }
        public string? permission { get; set; }

        public DTO_Wlm_Permission()
        {
        }
    }

}
