/*
 * Carries one note attached to a patient case, with its author and time held both as display
 * strings (who, when) and as whoid and whenproper.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_CaseNote
    {
        public int patientkey { get; set; }
        public string patientMRN { get; set; }
        public string accessionnumber { get; set; }
        public string notetype { get; set; }
        public string note { get; set; }
        public string who { get; set; }
        public string when { get; set; }
        public int ack { get; set; }
        public int whoid { get; set; }
        public DateTime whenproper { get; set; }

        /// <summary>
        /// Every string starts empty rather than null, but whoid stays 0 and whenproper stays
        /// DateTime.MinValue, so an unset time is MinValue, not null.
        /// </summary>
        public DTO_CaseNote()
        {
            patientkey = 0;
            patientMRN = string.Empty;
            accessionnumber = string.Empty;
            notetype = string.Empty;
            note = string.Empty;
            who = string.Empty;
            when = string.Empty;
            ack = 0;
        }
    }
}
