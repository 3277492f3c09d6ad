/*
 * Wraps a list of VU ids, which starts empty rather than null.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_ImmutableVuIds
    {
        public List<int> ImmutableVuIds { get; set; } = new List<int>();

    }
}
