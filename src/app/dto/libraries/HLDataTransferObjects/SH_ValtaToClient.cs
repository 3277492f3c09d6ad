using Amazon.SecurityToken.Model;
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_UploadFileDetails
    {
        public string CustomerGuid { get; set; }
        public string ListenerGuid { get; set; }
        public string FileName { get; set; }
        public byte[] FileInBytes { get; set; }
        public string StatusMessage { get; set; }
        public int StatusCode { get; set; }

        //used for s3 in client
        public string token { get; set; }
        public string secretkey { get; set; }

        /// <summary>
        /// Starts as StatusCode 1 with "success". FileInBytes is an empty array, not null.
        /// </summary>
        public DTO_UploadFileDetails()
        {
            this.CustomerGuid = string.Empty;
            this.ListenerGuid = string.Empty;
            this.FileName = string.Empty;
            this.FileInBytes = new byte[0];
            this.StatusMessage = "success";
            this.StatusCode = 1;
            token = string.Empty;
            secretkey = string.Empty;
        }
    }

    // This class only a subset of the actual authentication token that is returned from HL2 Token Service
    // That is because the client only need a handful of the authentication token data in order to make 
    // upload/download request to S3
    public class HLToken
    {
        public int StatusCode { get; set; }
        public string StatusMessage { get; set; }
        public string BucketName { get; set; }
        public Credentials Credentials { get; set; }
        public List<DTO_Listener> listenerinfo { get; set; }
        public bool crypto { get; set; }
        public bool delafterupload { get; set; }

        /// <summary>
        /// Starts in the failure state, StatusCode 0 with an error message, so a token that is
        /// never filled in reads as failed. Credentials and listenerinfo are empty objects, not
        /// null.
        /// </summary>
        public HLToken()
        {
            StatusCode = 0;
            StatusMessage = "[Error] Failed to get authentication token from HLTokenService";
            BucketName = string.Empty;
            Credentials = new Credentials();
            listenerinfo = new List<DTO_Listener>();
            crypto = false;
            delafterupload = false;
        }
    }

    public class DTO_HLClientInfo
    {
        public string CustomerGuid { get; set; }
        public string IPAddress { get; set; }
        public string ListenerGuid { get; set; }
        public string SecretKey { get; set; }

        /// <summary>
        /// All fields start empty rather than null.
        /// </summary>
        public DTO_HLClientInfo()
        {
            CustomerGuid = string.Empty;
            IPAddress = string.Empty;
            ListenerGuid = string.Empty;
            SecretKey = string.Empty;
        }
    }
}
