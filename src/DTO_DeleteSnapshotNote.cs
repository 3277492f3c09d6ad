/*
 * Carries the ids needed to delete a note from a snapshot. The id starts at -1 and the GUID
 * strings start empty.
 */
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_DeleteSnapshotNote
    {
        public int visualUnitId { get; set; }
        public string snapshotGuid { get; set; }
        public string noteGuid { get; set; }

        public DTO_DeleteSnapshotNote()
        {
            visualUnitId = -1;
            snapshotGuid = string.Empty;
            noteGuid = string.Empty;
        }
    }
}
