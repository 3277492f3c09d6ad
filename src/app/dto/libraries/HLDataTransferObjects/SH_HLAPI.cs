/*
 * API envelope and ML-related result shapes. HLAPIResponse defaults to HTTP 200 with "Success" and
 * carries any payload as object, with the execution time as a string.
 */
using ValtaTo.Utilities;
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{    
    public class HLAPIResponse
    {       
        public System.Net.HttpStatusCode statusCode { get; set; }
        public string statusMessage { get; set; }
        public string executionTime { get; set; }
        public object data { get; set; }
        public HLAPIResponse()
        {
            statusCode = System.Net.HttpStatusCode.OK;
            statusMessage = "Success";
          
        }
        /// <summary>
        /// Takes the status pair from the caller and leaves executionTime and data null.
        /// </summary>
        public HLAPIResponse(System.Net.HttpStatusCode statusCode, string statusMessage)
        {
            this.statusCode = statusCode;
            this.statusMessage = statusMessage;
            
        }
       
    }

    public class ResponseMLProtocol
    {
        public string ConsultKey { get; set; }
        public int Feature { get; set; }
        public int PredictedVal { get; set; }
    }

    public class ResponseMLPrediction
    {
        /// <summary>
        /// Prediction is a list of rows, each row itself a list of strings.
        /// </summary>
        public List<List<string>> Prediction { get; set; }
    }

    public class ResponseCheckboxAuditMessage
    {
        public string TrueMessage { get; set; }
        public string FalseMessage { get; set; }
        public string UnknownMessage { get; set; }
        public long Id { get; set; }
    }

}
