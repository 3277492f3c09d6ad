/*
 * Reports the outcome of an operation. MessageStatus carries an overall status, a status code, one
 * summary MessageResult, a dictionary of MessageResults and a server time in milliseconds.
 * MessageResult pairs a field with a user message, an optional developer message and a
 * Helper.Status level that defaults to Info.
 */
using static ValtaTo.Utilities.Helper;
using System.Collections.Generic;
using System;

namespace ValtaTo.DataTransferObjects
{
    // Validation Exception handling
    public class MessageResult
    {
        public string Field { get; set; }
        public string Message { get; set; }
        public string DeveloperMessage { get; set; }
        public ValtaTo.Utilities.Helper.Status HelpMessage { get; set; }

        /// <summary>
        /// DeveloperMessage is left null by this overload.
        /// </summary>
        public MessageResult(string field, string message)
        {
            Field = field;
            Message = message;
            HelpMessage = ValtaTo.Utilities.Helper.Status.Info;
        }
        public MessageResult(string field, string message, ValtaTo.Utilities.Helper.Status helpMessage, string developerMessage)
        {
            Field = field;
            Message = message;
            HelpMessage = helpMessage;
            DeveloperMessage = developerMessage;
        }
        public MessageResult()
        {
            Field = string.Empty;
            Message = string.Empty;
            HelpMessage = ValtaTo.Utilities.Helper.Status.Info;
        }

    }

    public class MessageStatus
    {
        /// <summary>
        /// The values start at 1, so the enum default of 0 is no named member, and the constructor
        /// assigns a value explicitly.
        /// </summary>
        public enum StatusType
        {
            Success = 1,
            Failure = 2,
            Unauthorized = 3
        }

        public enum StatusCode
        {
            ValidationFailed = 1,
            OperationNotAllowed = 2,
            InvalidSession = 3,
            ConfigurationIssue = 4

        }

        /// <summary>
        /// Dictionary keys are unique, so each key holds at most one MessageResult.
        /// </summary>
        public Dictionary<String, MessageResult> MessageResults;
        public StatusType OperationStatus { get; set; }
        public StatusCode OperationCode { get; set; }
        public MessageResult OperationResult { get; set; }
        public long ServerTimeinMillsecs { get; set; }

        public MessageStatus()
        {
            // A new status reports Failure with ValidationFailed until a caller changes it.
            OperationStatus = StatusType.Failure;
            OperationCode = StatusCode.ValidationFailed;
            OperationResult = new MessageResult("", "");
            MessageResults = new Dictionary<String, MessageResult>();
            // -1 is the value before a server time is filled in.
            ServerTimeinMillsecs = -1;
        }
    }
}
