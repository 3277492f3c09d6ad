/*
 * Pairs an integer id with an optional modality text value.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_WlmModality
    {
        public int id { get; set; }
        public string? modality { get; set; }
        public DTO_WlmModality()
        {
        }

    }

}
