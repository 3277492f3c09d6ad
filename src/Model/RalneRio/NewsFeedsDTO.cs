using System;
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// DTO_SnapshotForFeed has Guid and Visualunitid
    /// </summary>
    public class DTO_SnapshotForFeed
    {
        /// <summary>
        /// DTO_SnapshotForFeed has Guid and Visualunitid
        /// </summary>
        public string Guid { get; set; }
        /// <summary>
        /// DTO_SnapshotForFeed has Guid and Visualunitid
        /// </summary>
        public int VisualUnitId { get; set; }
        /// <summary>
        /// DTO_SnapshotForFeed has Guid and Visualunitid
        /// </summary>
        public DTO_VisualUnit VisualUnit { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_SnapshotForFeed()
        {
            // VisualUnitId -1 means no visual unit is set yet. VisualUnit itself stays null.
            Guid = string.Empty;
            VisualUnitId = -1;
        }

    }

    /// <summary>
    /// DTO_SnapshotInfoForFeed contain  a list of DTO_SnapshotForFeed.
    /// </summary>
    public class DTO_SnapshotInfoForFeed
    {
        /// <summary>
        /// DTO_SnapshotInfoForFeed contain  a list of DTO_SnapshotForFeed.
        /// </summary>
        public List<DTO_SnapshotForFeed> SnapshotsForFeed { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_SnapshotInfoForFeed()
        {
           // The list exists from the start. An empty list means there are no snapshots for the
           // feed.
           SnapshotsForFeed = new List<DTO_SnapshotForFeed>();
        }
    }
}
