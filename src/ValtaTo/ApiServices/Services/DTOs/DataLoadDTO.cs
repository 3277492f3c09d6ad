using System;
using System.Collections.Generic;
using ValtaTo.CommonPlatform;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Class used for holding Data Load Listener information like Id, Name, Guid, Available, Type
    /// </summary>
    public class DTO_DataLoadListener
    {
        /// <summary>
        /// Class used for holding Data Load Listener information like Id, Name, Guid, Available, Type
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener information like Id, Name, Guid, Available, Type
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener information like Id, Name, Guid, Available, Type
        /// </summary>
        public string Guid { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener information like Id, Name, Guid, Available, Type
        /// </summary>
        public string Available { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener information like Id, Name, Guid, Available, Type
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// List of DTO_DataLoadListenerProgram contain details about the ListenerProgram. Where DTO_DataLoadProcess is used to hold Data Load Process information
        /// </summary>
        public List<DTO_DataLoadListenerProgram> ListenerProgramList { get; set; }
        /// <summary>
        /// DTO_DataLoadProcess is used to hold Data Load Process information
        /// </summary>
        public DTO_DataLoadProcess LastDataLoadProcess { get; set; }

        /// <summary>
        /// Class used for holding Data Load Listener information.
        /// </summary>
        public DTO_DataLoadListener()
        {
            // Available is a string flag, "N" by default.
            Id = -1;
            Name = string.Empty;
            Guid = string.Empty;
            Available = "N";
            Type = string.Empty;
            // The program list exists from the start. An empty list means the listener has no
            // programs.
            ListenerProgramList = new List<DTO_DataLoadListenerProgram>();
            // LastDataLoadProcess is never null on a new listener. A listener without a load still
            // has a process with Id -1 and null dates, so test those values rather than the
            // reference.
            LastDataLoadProcess = new DTO_DataLoadProcess();
        }
    }

    /// <summary>
    /// Class used for holding Data Load Listener Program information
    /// </summary>
    public class DTO_DataLoadListenerProgram 
    {
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public int ListenerId { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public string Guid { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public DateTime LastUpdatedOn { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public string Available { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public string IsDefault { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public string LoadFileSourcePath { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public string LoadFileProcessPath { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public string LoadLogFileSourcePath { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public string LoadFileDownloadPath { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public string LoadLogFileDownloadPath { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public string LoadTempExtractPath { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public int Id_new { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public string LoadFileBasePath { get; set; }
        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public string LoadProgramPath { get; set; }

        /// <summary>
        /// Class used for holding Data Load Listener Program information
        /// </summary>
        public DTO_DataLoadListenerProgram()
        {
            // Only these paths start empty. LoadLogFileDownloadPath, LoadTempExtractPath and
            // LoadProgramPath stay null, Id_new stays 0, and both dates stay DateTime.MinValue.
            Id = -1;
            ListenerId = -1;
            Guid = string.Empty;
            // Both flags are strings, "N" by default.
            Available = "N";
            IsDefault = "N";
            LoadFileSourcePath = string.Empty;
            LoadFileProcessPath = string.Empty;
            LoadLogFileSourcePath = string.Empty;
            LoadFileDownloadPath = string.Empty;
            LoadFileBasePath = string.Empty;
        }
    }

    /// <summary>
    /// DTO_DataLoadProcess is used to hold Data Load Process information.
    /// </summary>
    public class DTO_DataLoadProcess 
    {
        /// <summary>
        /// Which Process id is it?
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// The ListenerId we are working out of
        /// </summary>
        public int ListenerId { get; set; }
        /// <summary>
        /// Load Number
        /// </summary>
        public long LoadNumber { get; set; }
        /// <summary>
        /// StartedOn
        /// </summary>
        public Nullable<DateTime> StartedOn { get; set; }
        /// <summary>
        /// EndedOn
        /// </summary>
        public Nullable<DateTime> EndedOn { get; set; }
        /// <summary>
        /// Status
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// Message is success or error message corresponding to Status
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_DataLoadProcess()
        {
            // -1 on Id, ListenerId and LoadNumber means no load has been recorded yet. LoadNumber
            // is a long, so -1 is stored as -1L.
            Id = -1;
            ListenerId = -1;
            LoadNumber = -1;
            // Null dates mean the load has not started or not ended, rather than a placeholder
            // time.
            StartedOn = null;
            EndedOn = null;
            Status = string.Empty;
            Message = string.Empty;
        }
    }
}
