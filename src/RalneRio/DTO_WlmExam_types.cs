/*
 * Pairs an integer id with an optional exam type name.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_WlmExam_types
    {
        public int id { get; set; }
        public string? examTypeName { get; set; }

        public DTO_WlmExam_types()
        {
        }

    }
}
