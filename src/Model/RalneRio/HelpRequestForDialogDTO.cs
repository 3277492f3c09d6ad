using ValtaTo.CommonPlatform;
using System;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// DTO_HelpRequestForDialog has methods and properties related to Help Request
    /// </summary>
    public class DTO_HelpRequestForDialog
    {
        /// <summary>
        /// DTO_HelpRequestForDialog has methods and properties related to Help Request
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// DTO_HelpRequestForDialog has methods and properties related to Help Request
        /// </summary>
        public string Guid { get; set; }

        /// <summary>
        /// DTO_HelpRequestForDialog has methods and properties related to Help Request
        /// </summary>
        public string subject { get; set; }
        /// <summary>
        /// DTO_HelpRequestForDialog has methods and properties related to Help Request
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// DTO_HelpRequestForDialog has methods and properties related to Help Request
        /// </summary>
        public string FunctionalArea { get; set; }
        /// <summary>
        /// DTO_HelpRequestForDialog has methods and properties related to Help Request
        /// </summary>
        public string AssignedTo { get; set; }
        /// <summary>
        /// DTO_HelpRequestForDialog has methods and properties related to Help Request
        /// </summary>
        public string Progress { get; set; }
        /// <summary>
        /// DTO_HelpRequestForDialog has methods and properties related to Help Request
        /// </summary>
        public string TypeOfRequests { get; set; }
        /// <summary>
        /// DTO_HelpRequestForDialog has methods and properties related to Help Request
        /// </summary>
        public string Priority { get; set; }
        /// <summary>
        /// DTO_HelpRequestForDialog has methods and properties related to Help Request
        /// </summary>
        public string done { get; set; }

        /// <summary>
        /// Set default values
        /// </summary>
        public DTO_HelpRequestForDialog()
        {
           // Only these four strings are initialised. description, Progress, TypeOfRequests,
           // Priority and done stay null. Id stays 0 rather than -1, so a new request cannot be
           // told apart by Id from one with id 0.
           subject = string.Empty;
           Guid = string.Empty;
           FunctionalArea = string.Empty;
           AssignedTo = string.Empty;
        }

    }
}
