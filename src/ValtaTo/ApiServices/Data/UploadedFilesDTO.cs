using ValtaTo.CommonPlatform;
using System;
using System.Collections.Generic;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Object contain basic information about the File Loaded using HLDataUploader.
    /// </summary>
    public class DTO_UploadedFileDetails
    {
        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        public int ProcessId { get; set; }
        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        public int FileNumber { get; set; }
        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        public string StartedOn { get; set; }
        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        public string EndedOn { get; set; }
        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        public int UploadFileId { get; set; }
        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        public string UploadedOn { get; set; }
        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        public string OriginalFileName { get; set; }
        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        public string LoadFileName { get; set; }
        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        public string UploadedByUser { get; set; }
        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        public DTO_UploadedFileDetails()
        {
            // Ids start at -1 and text members start empty. UserName is the exception and stays
            // null.
            ProcessId = -1;
            FileNumber = -1;
            StartedOn = string.Empty ;
            EndedOn = string.Empty ;
            Status = string.Empty;
            UploadFileId = -1;
            UserId = -1;
            UploadedOn = string.Empty;
            OriginalFileName = string.Empty;
            LoadFileName = string.Empty;
            // UploadedByUser starts empty, but UserName is left null.
            UploadedByUser = string.Empty;
        }

        /// <summary>
        /// Object contain basic information about the File Loaded using HLDataUploader.
        /// </summary>
        /// <param name="uploadedFiles"></param>
        public DTO_UploadedFileDetails(DTO_UploadedFile uploadedFiles)
        {
            // This copies each value from the given file. A null argument throws
            // NullReferenceException on this first line.
            ProcessId = uploadedFiles.ProcessId;
            FileNumber = uploadedFiles.FileNumber;
            StartedOn = uploadedFiles.StartedOn;
            EndedOn = uploadedFiles.EndedOn;
            Status = uploadedFiles.Status;
            UploadFileId = uploadedFiles.UploadFileId;
            UserId = uploadedFiles.UserId;
            UploadedOn = uploadedFiles.UploadedOn;
            OriginalFileName = uploadedFiles.OriginalFileName;
            LoadFileName = uploadedFiles.LoadFileName;
            // UserName is not copied, so it stays null after this constructor.
            UploadedByUser = uploadedFiles.UploadedByUser;
        }
    }


    /// <summary>
    /// Called in response to DeleteUploadedFiles() WebAPI to hold information about the Files Loaded.
    /// </summary>
    public class DTO_DeleteFilesData
    {
        /// <summary>
        /// Called in response to DeleteUploadedFiles() WebAPI to hold information of Delete Uploaded Files.
        /// </summary>
        public List<DTO_DeleteUploadedFiles> DeleteFilesDetails { get; set; }
        /// <summary>
        /// Called in response to DeleteUploadedFiles() WebAPI to hold information of Delete Uploaded Files.
        /// </summary>
        public DTO_DeleteFilesData()
        {
            // The list exists from the start. An empty list means nothing is to be deleted.
            DeleteFilesDetails = new List<DTO_DeleteUploadedFiles>();
        }
    }
    /// <summary>
    /// Called in response to DeleteUploadedFiles() WebAPI.
    /// </summary>
    public class DTO_DeleteUploadedFiles
    {
        /// <summary>
        /// Called in response to DeleteUploadedFiles() WebAPI.
        /// </summary>
        public int ListenerId { get; set; }
        /// <summary>
        /// What UploadFileId we are deleting
        /// </summary>
        public int UploadFileId { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_DeleteUploadedFiles()
        {
            // -1 means no listener or upload file has been chosen yet.
            ListenerId = -1;
            UploadFileId = -1;
        }
        
    }
}
