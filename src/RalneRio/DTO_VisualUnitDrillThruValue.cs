/*
 * Names one drill-through selection: a metadata id, its bin id and the chosen filter value as
 * text.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_VisualUnitDrillThruValue
    {
        public int MetaDataId { get; set; }
        public int MetaDataBinId { get; set; }
        public string FilterValue { get; set; }
    }
}
