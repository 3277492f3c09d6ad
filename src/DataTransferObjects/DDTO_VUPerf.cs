/*
 * Records one timed query run for a user and a VU id, with start and end times, duration, status
 * and the auto-test run it belongs to.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DDTO_VUPerf
    {
        public int UserId { get; set; }
        public int VUId { get; set; }
        public string QueryString { get; set; }
        public long dur_runtime { get; set; }
        public DateTime ts_start { get; set; }
        public DateTime ts_end { get; set; }
        public int status { get; set; }
        public int fk_AutoTestRun { get; set; }
        /// <summary>
        /// Stamps ts_start with the local time of creation. status starts at 1 and fk_AutoTestRun
        /// at -1.
        /// </summary>
        public DDTO_VUPerf()
        {
            ts_start = DateTime.Now;
            status = 1;
            fk_AutoTestRun = -1;
        }
    }
}
