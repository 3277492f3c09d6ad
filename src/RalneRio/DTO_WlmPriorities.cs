/*
 * Pairs an integer id with a priority name, not marked nullable.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_WlmPriorities
    {
        public int id { get; set; }
        public string priorityName { get; set; }

        public DTO_WlmPriorities()
        {
        }

    }
}
