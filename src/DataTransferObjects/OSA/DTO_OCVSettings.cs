/*
 * Holds the settings for one OCV: name and description, a stored procedure and its parameters,
 * target parameters for JavaScript, allowed privileges, and search options with a validation
 * message, hint, pattern and label. It also holds the OCV's display sections.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_OCVSettings
    {

		public string Name { get; set; }
        public string Description { get; set; }
        public string StoredProcedure { get; set; }
        public string JavascriptTargetParams { get; set; }
        public string StoredProcParams { get; set; }
        public string AllowedPrivileges { get; set; }
        public bool IsSearchable { get; set; }
        public int Id { get; set; }
        public string ValidationMessage { get; set; }
        public string Hint { get; set; }
        public string Pattern { get; set; }
        public string Label { get; set; }




        public IEnumerable<DTO_OCVDisplayConfig> OCVDisplayConfig { get; set; }

        /// <summary>
        /// Id starts at -1 and the text fields start empty, but OCVDisplayConfig starts null, so
        /// readers must check it before enumerating.
        /// </summary>
        public DTO_OCVSettings()
        {
            Id = -1;
            Name = string.Empty;
            Description = string.Empty;
            StoredProcedure = string.Empty;
            JavascriptTargetParams = string.Empty;
            AllowedPrivileges = string.Empty;
            StoredProcParams = string.Empty;
            IsSearchable = false;
            OCVDisplayConfig = null;
			ValidationMessage = string.Empty;
			Hint = string.Empty;
			Pattern = string.Empty;
			Label = string.Empty;
	}
	}
}
