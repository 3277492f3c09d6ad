/*
 * Names one visual unit's report within a workspace, with an error message. VisualUnitId starts at
 * -1.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_Report
    {
        public string ErrorMessage { get; set; }
        public int VisualUnitId { get; set; }
        public string VisualUnitName { get; set; }
        public int WorkspaceId { get; set; }

        public DTO_Report()
        {
            VisualUnitId = -1;
        }
    }
}
