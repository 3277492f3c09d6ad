/*
 * Configures one section of an OCV view: its display order and name, the procedure name and
 * parameter text it uses, and its availability and fixed flags.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_OCVDisplayConfig
    {
        public int fk_ocvid { get; set; }
        public string OCVType { get; set; }

        public int SectionDisplayOrder { get; set; }
        public string SectionName { get; set; }
        public string ProcName { get; set; }
        public string ProcPars { get; set; }
        public bool Available { get; set; }
        public bool FixedSection { get; set; }
        public DateTime? LastUpdated { get; set; }
        public string Comments { get; set; }

        /// <summary>
        /// The defaults are fk_ocvid -1, display order 999, not available, not fixed, LastUpdated
        /// null and empty text.
        /// </summary>
        public DTO_OCVDisplayConfig()
        {
            fk_ocvid = -1;
            OCVType = "";
            SectionDisplayOrder = 999;
            SectionName = "";
            ProcName = "";
            ProcPars = "";
            Available = false;
            FixedSection = false;
            LastUpdated = null;
            Comments = "";
        }
    }
}
