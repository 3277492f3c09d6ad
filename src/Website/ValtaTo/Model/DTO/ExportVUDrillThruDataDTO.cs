using ValtaTo.CommonPlatform;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// responsible for storing and accessing the rowCount and fileguid
    /// </summary>
    public class DTO_ExportVUDrillThruData
    {
        /// <summary>
        /// responsible for storing and accessing the rowCount and fileguid
        /// </summary>
        public int rowCount { get; set; }
        /// <summary>
        /// responsible for storing and accessing the rowCount and fileguid
        /// </summary>

        public string fileGuid { get; set; }


        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_ExportVUDrillThruData()
        {
            // A new result reports 0 rows and no file guid.
            this.rowCount = 0;
            this.fileGuid = string.Empty;
        }

    }

}
