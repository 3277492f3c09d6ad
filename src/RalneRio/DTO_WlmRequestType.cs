/*
 * Pairs an integer id with an optional request type label string.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_WlmRequestType
    {
        public int id { get; set; }
        public string? requestType { get; set; }

        public DTO_WlmRequestType()
        {
        }

    }

}
