/*
 * Carries one aggregated chart value: text metadata for the x-axis, series and filter, and an
 * integer measure.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_AggregareChart
    {
        public string xAxisMetadata { get; set; }
        public string seriesMetaData { get; set; }
        public string filteredMetadata { get; set; }
        public int measure { get; set; }

        public DTO_AggregareChart()
        {
        }

    }

}
