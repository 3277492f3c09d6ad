/*
 * Holds one data-load listener's settings: where load files come from and are processed, how CSV,
 * HL7 or XML input is split, the load table, and the stored procedure names used for cleanup,
 * updates, drill-through and metadata values. All members are plain properties, and only the
 * constructor adds behavior.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_Dataloadlistener
    {

		public int Id_pk { get; set; }
        public string Guid { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime LastUpdatedOn { get; set; }
        public DateTime? LastFileLoadOn { get; set; }
        public string Available { get; set; }
        public string Type { get; set; }
        public string LoadFileSourcePath { get; set; }
        public string LoadFileProcessPath { get; set; }
        public string CSVColumnDelimiter { get; set; }
        public string CSVTextQualifier { get; set; }
		public string CSVEscapeQualifier { get; set; }
		public string LoadTableName { get; set; }
		public string HL7MsgDelimiter { get; set; }
		public string SubType { get; set; }
        public string XMLRowPath { get; set; }
        public string LoadProcNameCleanup { get; set; }
        public string LoadProcNameUpdate1 { get; set; }
        public string LoadProcNameUpdate2 { get; set; }
        public string DataProcNameDrillThru { get; set; }
        public string DataProcNameMetaDataValue { get; set; }
		public string LastFlatLoadDataProc { get; set; }
		public int? Id { get; set; }
		public bool? EnableMultipleloadTables { get; set; }
		public string LoadProgramPath { get; set; }

		/// <summary>
		/// Sets LastFileLoadOn to DateTime.MinValue rather than null, the optional text settings to
		/// empty strings, and Available to "N". Guid, Type, both paths, the CSV delimiter and
		/// qualifier settings, LoadProgramPath, Id and EnableMultipleloadTables stay null.
		/// </summary>
		public DTO_Dataloadlistener()
        {
            LastFileLoadOn = DateTime.MinValue;
            LoadTableName = string.Empty;
            HL7MsgDelimiter = string.Empty;
            SubType = string.Empty;
            XMLRowPath = string.Empty;
            LoadProcNameCleanup = string.Empty;
            LoadProcNameUpdate1 = string.Empty;
            LoadProcNameUpdate2 = string.Empty;
            DataProcNameDrillThru = string.Empty;
            DataProcNameMetaDataValue = string.Empty;
			LastFlatLoadDataProc = string.Empty;
			Available = "N";
		}
    }
}
