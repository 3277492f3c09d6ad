/*
 * Carries one case record between layers as a flat set of settable properties: identifiers,
 * contact strings, counts, workflow integers and timestamps. It has no behaviour beyond its
 * defaults. Several values appear twice in different forms, such as submitteddatetime as a
 * DateTime beside SubmittedTime as a string, and recordageminutes beside RecordAge. Nothing here
 * keeps such pairs in step, so whoever fills the object must set both.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_AP_StatCase
    {
        public string studyinfo { get; set; }
        public string accessionnumber { get; set; }
        public int imagecount { get; set; }
        public int priorscount { get; set; }
        public string doctorsname { get; set; }
        public string doctorsphone { get; set; }
        public string RadTechphone { get; set; }
        public string PatientLocation { get; set; }
        public string doctorspager { get; set; }
        public string technotes { get; set; }
        public int priority { get; set; }
        public bool superstat { get; set; }
        public int state { get; set; }
        public DateTime submitteddatetime { get; set; }
        public DateTime lastupdatedtime { get; set; }
        public int recordageminutes { get; set; }
        public int timeliness_risk { get; set; }
        public string SubmittedTime { get; set; }
        public int submittedbyuserid { get; set; }
        public int claimedbyuserid { get; set; }
        public string SubmittedBy { get; set; }
        public string SubmittedByEmail { get; set; }
        public string ClaimedBy { get; set; }
        public string RecordAge { get; set; }
        public int claimedproviderkey { get; set; }
        public int submittedproviderkey { get; set; }
        public int submittingsite_key { get; set; }
        public string submittingsitefriendlyname { get; set; }
        public int imagesrcvd { get; set; }
        public string sitecode3 { get; set; }
        public string datecode6digit { get; set; }
        public string rawcasenumber { get; set; }
        public string anumber_external { get; set; }
        public bool IsCerner { get; set; }
        public DateTime? WhenCerner { get; set; }
        public string submittingsitecode { get; set; }
        public bool Nexgen_stat { get; set; }
        public bool Nexgen_routine { get; set; }


        /// <summary>
        /// Both dates start at DateTime.MinValue, so an unfilled timestamp can be detected by
        /// comparing with MinValue. Setting Nexgen_stat to false matches the bool default. Every
        /// other member keeps its type default: null strings, zero ints and a null nullable date.
        /// </summary>
        public DTO_AP_StatCase() 
        {
            submitteddatetime = DateTime.MinValue;
            lastupdatedtime = DateTime.MinValue;
            Nexgen_stat = false;
        }
    }
}
