/*
 * Carries metadata for a chart's x axis, series and filters, along with several measure values and
 * their names and one single measure value.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_AggregateChartMultipleMeasures
    {

		public string xAxisMetadata { get; set; }
        public string seriesMetaData { get; set; }
        public string filteredMetadata { get; set; }
        public List<double> measures { get; set; }
        public double measureValue { get; set; }
        public List<string> measureName { get; set; }
    }
}
