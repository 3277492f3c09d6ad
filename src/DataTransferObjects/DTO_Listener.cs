/*
 * Carries a listener's identity, its customer and server, an availability flag, and the download,
 * source, log and temp-extract paths it uses. Crypto holds a one-letter flag. IsCryptoEnabled
 * reads and writes that same backing field as a boolean, so the two views always agree.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_Listener
    {
        public string LoadFileDownloadPath { get; set; }
        public string LoadFileSourcePath { get; set; }
        public string LoadLogFileDownloadPath { get; set; }
        public string LoadLogFileSourcePath { get; set; }
        public string LoadTempExtractPath { get; set; }
        public string ListenerGuid { get; set; }
        private string crypto;

        public string Crypto { get
            {
                return crypto.ToString();
            }
            set
            {
                // Values that are null, empty or longer than one character are ignored without
                // error, and the previous flag stays. For example, setting "Yes" leaves "N" in
                // place.
                if (!string.IsNullOrEmpty(value) && value.Length == 1)
                {
                    crypto = value;
                }
            }
            }
        public bool IsCryptoEnabled {
            get
            {
                // Only an exact "Y" counts as enabled, so "y" or any other letter reads as false.
                return crypto == "Y";
            }
            set
            {
                crypto = value ? "Y" : "N";
            }
        }
        public string LoadFileBasePath { get; set; }
        public int Id { get; set; }
        public int ServerId { get; set; }
        public string Guid { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? LastUpdatedOn { get; set; }
        public string Available { get; set; }
        public int CustomerId { get; set; }
        public string CustomerGuid { get; set; }

        /// <summary>
        /// Fills paths, names and guids with empty strings, ids with -1, and Available and Crypto
        /// with "N". Setting Crypto here means its getter never calls ToString on a null field.
        /// </summary>
        public DTO_Listener()
        {
            LoadFileDownloadPath = string.Empty;
            LoadFileSourcePath = string.Empty;
            LoadLogFileDownloadPath = string.Empty;
            LoadLogFileSourcePath = string.Empty;
            LoadTempExtractPath = string.Empty;
            ListenerGuid = string.Empty;
            LoadFileBasePath = string.Empty;
            Id = -1;
            ServerId = -1;
            Name = string.Empty;
            Guid = string.Empty;
            Available = "N";
            Type = string.Empty;
            CreatedOn = null;
            LastUpdatedOn = null;
            CustomerGuid = string.Empty;
            CustomerId = -1;
            Crypto = "N";
        }
    }
}
