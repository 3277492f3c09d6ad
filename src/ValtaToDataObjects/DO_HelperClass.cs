/*
 * Holds two response shapes. Log4netDTO_ConfigData wraps an HTTP status, a status message, a user
 * status, hints, an execution time and an untyped data payload. Log4netDTO_LogDataResponse carries
 * a batch of log lines with the total and returned counts, an offset and a more-lines flag.
 */
using System;
using System.Net;
using Newtonsoft.Json;

namespace ValtaTo.DataTransferObjects
{
    // Data Objects
    public class Log4netDTO_ConfigData
    {
        public HttpStatusCode statusCode { get; set; }
        public string statusMessage { get; set; }
        public string UserStatus { get; set; }
        public Object hints { get; set; }
        public string executionTime { get; set; }
        public Object data { get; set; }  // Dynamic data payload

        /// <summary>
        /// Defaults to OK with "Success", and UserStatus, hints, executionTime and data stay null.
        /// </summary>
        public Log4netDTO_ConfigData()
        {
            statusCode = HttpStatusCode.OK;
            statusMessage = "Success";
        }
        /// <summary>
        /// Takes status, message and user status exactly as given, with no defaults applied.
        /// </summary>
        public Log4netDTO_ConfigData(HttpStatusCode statusCode, string statusMessage, string UserStatus)
        {
            this.statusCode = statusCode;
            this.statusMessage = statusMessage;
            this.UserStatus = UserStatus;
        }        
    }

    public class Log4netDTO_LogDataResponse
    {
        public string[] Lines { get; set; }
        public long TotalLines { get; set; }
        public int ReturnedLines { get; set; }
        public long CurrentOffset { get; set; }
        public bool HasMoreLines { get; set; }
        public string LogFileType { get; set; } // "ApplicationLog" or "AccessLog"
        public string Message { get; set; }
    }
}
