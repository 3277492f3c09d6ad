/*
 * Carries one submitted form: its data object id, status and status value, name, comment and
 * highlight, workflow procedure name, clicked button, lock GUID, field values, optional form
 * metadata and submitting user id.
 */
using System.Collections.Generic;


namespace ValtaTo.DataTransferObjects
{
    public class DTO_FormsEnginePostFormObject
    {
        /// <summary>
        /// Held as a string, so the "-1" set in the constructor is text rather than a number.
        /// </summary>
        public string dataObjectId;
        public string formStatus;
        public string formStatusVal;
        public string formName;
        public string commentHighlight;
        public string formComment;
        public string workflowProcName;
        public string btnClicked;
        // Chapter Lock GUID for concurrent edit prevention
        public string formLockGuid;
        public List<DTO_FormField> formFields;
        public DTO_FormsEngineForm formMetadata;
        /// <summary>
        /// The constructor does not assign this, so it stays at the int default of 0 until set.
        /// </summary>
        public int userId;

        public DTO_FormsEnginePostFormObject()
        {
            dataObjectId = "-1";
            formStatus = string.Empty;
            formStatusVal = string.Empty;
            formName = string.Empty;
            commentHighlight = string.Empty;
            formComment = string.Empty;
            workflowProcName = string.Empty;
            btnClicked = string.Empty;
            formLockGuid = string.Empty;
            formFields = new List<DTO_FormField>();
            // Metadata is optional, and null here means none is attached.
            formMetadata = null;
        }
    }
}
