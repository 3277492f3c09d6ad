using System;
using System.Collections.Generic;
using ValtaTo.CommonPlatform;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// DTO_Snapshot has Properties of Snapshot Object
    /// </summary>
    public class DTO_Snapshot
    {
        /// <summary>
        /// DTO_Snapshot has Properties of Snapshot Object
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// DTO_Snapshot has Properties of Snapshot Object
        /// </summary>
        public Guid SnapshotGuid { get; set; }
        /// <summary>
        /// DTO_Snapshot has Properties of Snapshot Object
        /// </summary>
        public int VisualUnitId { get; set; }
        /// <summary>
        /// DTO_Snapshot has Properties of Snapshot Object
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// DTO_Snapshot has Properties of Snapshot Object
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// DTO_Snapshot has Properties of Snapshot Object
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// DTO_Snapshot has Properties of Snapshot Object
        /// </summary>
        public DateTime LastUpdatedOn { get; set; }
        /// <summary>
        /// DTO_Snapshot has Properties of Snapshot Object
        /// </summary>
        public List<DTO_SnapshotNote> SnapshotNotes { get; set; }
        
        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_Snapshot()
        {
            // Ids start at -1 rather than 0, marking a snapshot that is not saved yet.
            Id = -1;
            // This is Guid.Empty, not a fresh value, so every new instance shares it until one is
            // assigned. The request DTOs in this file carry the guid as a string instead.
            SnapshotGuid = Guid.Empty;
            VisualUnitId = -1;
            UserId = -1;
            CreatedBy = String.Empty;
            // Both timestamps use local time read at construction.
            CreatedOn = DateTime.Now;
            LastUpdatedOn = DateTime.Now;
            // The notes list exists from the start. An empty list means the snapshot has no notes.
            SnapshotNotes = new List<DTO_SnapshotNote>();

        }
    }

    /// <summary>
    /// DTO_GetSnapshotRequest has VisualUnitId and SnapshotGuid
    /// </summary>
    public class DTO_GetSnapshotRequest
    {
        /// <summary>
        /// DTO_GetSnapshotRequest has VisualUnitId and SnapshotGuid
        /// </summary>
        public int VisualUnitId { get; set; }
        /// <summary>
        /// DTO_GetSnapshotRequest has VisualUnitId and SnapshotGuid
        /// </summary>
        public string SnapshotGuid { get; set; }
        
    }
    /// <summary>
    /// DTO_GetSnapshotNotesRequest has VisualUnitId and SnapshotGuid
    /// </summary>

    public class DTO_GetSnapshotNotesRequest
    {
        /// <summary>
        /// DTO_GetSnapshotNotesRequest has VisualUnitId and SnapshotGuid
        /// </summary>
        public int VisualUnitId { get; set; }
        /// <summary>
        /// DTO_GetSnapshotNotesRequest has VisualUnitId and SnapshotGuid
        /// </summary>
        public string SnapshotGuid { get; set; }
        
    }

    /// <summary>
    /// DTO_TakeNewSnapshotRequest has VisualUnitId, Note, ChartSvg and ChartType
    /// </summary>
    public class DTO_TakeNewSnapshotRequest
    {
        /// <summary>
        /// DTO_TakeNewSnapshotRequest has VisualUnitId, Note, ChartSvg and ChartType
        /// </summary>
        public int VisualUnitId { get; set; }
        /// <summary>
        /// DTO_TakeNewSnapshotRequest has VisualUnitId, Note, ChartSvg and ChartType
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// DTO_TakeNewSnapshotRequest has VisualUnitId, Note, ChartSvg and ChartType
        /// </summary>
        public string ChartSvg { get; set; }
        /// <summary>
        /// DTO_TakeNewSnapshotRequest has VisualUnitId, Note, ChartSvg and ChartType
        /// </summary>
        public string ChartType { get; set; }        
    }

    /// <summary>
    /// DTO_TakeNewSnapshotResponse has SnapshotGuid and List of messageresult
    /// </summary>
    public class DTO_TakeNewSnapshotResponse
    {
        /// <summary>
        /// DTO_TakeNewSnapshotResponse has SnapshotGuid and List of messageresult
        /// </summary>
        public string SnapshotGuid { get; set; }
        /// <summary>
        /// DTO_TakeNewSnapshotResponse has SnapshotGuid and List of messageresult
        /// </summary>
        public List<MessageResult> MessageResults { get; set; }
       
    }

    /// <summary>
    /// DTO_SnapshotNote has Properties of SnapshotNote Object
    /// </summary>
    public class DTO_SnapshotNote
    {
        /// <summary>
        /// DTO_SnapshotNote has Properties of SnapshotNote Object
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// DTO_SnapshotNote has Properties of SnapshotNote Object
        /// </summary>
        public Guid NoteGuid { get; set; }
        /// <summary>
        /// DTO_SnapshotNote has Properties of SnapshotNote Object
        /// </summary>
        public int SnapshotId { get; set; }
        /// <summary>
        /// DTO_SnapshotNote has Properties of SnapshotNote Object
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// DTO_SnapshotNote has Properties of SnapshotNote Object
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// DTO_SnapshotNote has Properties of SnapshotNote Object
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// DTO_SnapshotNote has Properties of SnapshotNote Object
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// DTO_SnapshotNote has Properties of SnapshotNote Object
        /// </summary>
        public DateTime LastUpdatedOn { get; set; }
        
        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_SnapshotNote()
        {
            // Ids start at -1 and NoteGuid is Guid.Empty until assigned.
            Id = -1;
            NoteGuid = Guid.Empty;
            SnapshotId = -1;
            Note = String.Empty;
            UserId = -1;
            CreatedBy = String.Empty;
            // Both timestamps use local time read at construction.
            CreatedOn = DateTime.Now;
            LastUpdatedOn = DateTime.Now;
        }
    }

    /// <summary>
    /// DTO_VisualUnitSnapshots has VisualUnitId and List of Snapshots
    /// </summary>
    public class DTO_VisualUnitSnapshots
    {
        /// <summary>
        /// DTO_VisualUnitSnapshots has VisualUnitId and List of Snapshots
        /// </summary>
        public int VisualUnitId { get; set; }
        /// <summary>
        /// DTO_VisualUnitSnapshots has VisualUnitId and List of Snapshots
        /// </summary>
        public List<DTO_Snapshot> Snapshots { get; set; }
        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_VisualUnitSnapshots()
        {
            // VisualUnitId -1 means no visual unit is set yet.
            VisualUnitId = -1;
            // The list exists from the start. An empty list means the visual unit has no
            // snapshots.
            Snapshots = new List<DTO_Snapshot>();
        }
    }

}
