/*
 * Holds a group's id and name. Id starts at -1 and Name starts empty.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_Groups
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public DTO_Groups()
        {
            Id = -1;
            Name = string.Empty;
        }
    }
}
