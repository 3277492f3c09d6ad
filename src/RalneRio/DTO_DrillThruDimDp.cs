/*
 * Carries a drill-through dimension request; the constructor sets both ids to -1, val to an empty
 * string and drill to 1.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_DrillThruDimDP
    {
        public int mdId { get; set; }
        public int mdBId { get; set; }
        public string val { get; set; }
        public int drill { get; set; }

        public DTO_DrillThruDimDP()
        {
            this.mdId = -1;
            this.mdBId = -1;
            this.val = string.Empty;
            this.drill = 1;
        }
    }
}
