/*
 * Wraps a list of uploaded-file details with a separate count; nothing here keeps fileCount equal
 * to FileDetails.Count.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_ViewUploadedFiles
    {
        public int fileCount { get; set; }
        public  List<DTO_UploadedFileDetails> FileDetails { get; set; }

        public DTO_ViewUploadedFiles()
        {
            fileCount = 0;
            FileDetails = new List<DTO_UploadedFileDetails>();
        }
    }


}
