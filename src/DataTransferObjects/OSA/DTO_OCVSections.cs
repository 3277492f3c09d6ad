/*
 * Identifies one section by id and name, along with its display order within an OCV.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_OCVSections
    {
        public int sectionId { get; set; }
        public string sectionName { get; set; }
        public int SectionDisplayOrder { get; set; }
        public int ocvId { get; set; }
    }
}
