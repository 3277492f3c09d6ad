/*
 * Holds log4net settings. The constructor defaults retention to 90 days and maximum file size to
 * "1MB", and leaves TracerLog and Delimiter null.
 */
namespace ValtaTo.DataTransferObjects
{
    // Configuration data models
    public class Log4netDTO_Log4netConfig
    {
        public string TracerLog { get; set; }
        public string MaximumFileSize { get; set; }
        public int DeleteLogDays { get; set; }
        public string Delimiter { get; set; }

        public Log4netDTO_Log4netConfig()
        {
            DeleteLogDays = 90;
            MaximumFileSize = "1MB";
        }

    }
}
