using System;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Object contain information about a File uploaded for a Listener.
    /// </summary>
    public class DTO_UploadFile
    {
        /// <summary>
        /// Id of the uploaded File
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// User who uploaded the File
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// Listener the File was uploaded for
        /// </summary>
        public int ListenerId { get; set; }
        /// <summary>
        /// Original name of the File
        /// </summary>
        public string OriginalFileName { get; set; }
        /// <summary>
        /// Modified date of the original File
        /// </summary>
        public DateTime OriginalFileModifiedDate { get; set; }
        /// <summary>
        /// Name of the File used for loading
        /// </summary>
        public string LoadFileName { get; set; }
        /// <summary>
        /// Process id of the load
        /// </summary>
        public int ProcessId { get; set; }
        /// <summary>
        /// File number within the load
        /// </summary>
        public int FileNumber { get; set; }
        /// <summary>
        /// Status of the File
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_UploadFile()
        {
            // Id, ListenerId, UserId, ProcessId and FileNumber all start at -1 rather than 0, so
            // an unset value is never mistaken for id 0.
            Id = -1;
            ListenerId = -1;
            UserId = -1;
            OriginalFileName = string.Empty;
            // This is the local time at construction, not the file's real modified date, until a
            // caller sets it.
            OriginalFileModifiedDate = DateTime.Now;
            LoadFileName = string.Empty;
            ProcessId = -1;
            FileNumber = -1;
            Status = string.Empty;
        }
    }
}
