/*
 * Holds the plain fields of one help comment. NoteType declares no members, so the noteType of a
 * new instance is 0, a value with no name.
 */
using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_HelpComment
    {
        public int HelpCommentId { get; set; }
        public int HelpRequestId { get; set; }
        public string NoteGuid { get; set; }
        public string Note { get; set; }
        public NoteType noteType { get; set; }
        public string attachmentGuid { get; set; }
        public int? ALObjectId { get; set; }
    }
}
