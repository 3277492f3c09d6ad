/*
 * Pairs an integer id with an optional status label string.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_WlmStatus
    {
        public int id { get; set; }
        public string? status { get; set; }

        public DTO_WlmStatus()
        {
        }

    }

}
