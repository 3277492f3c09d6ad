/*
 * Abstract base for service responses, carrying the database time in milliseconds, a list of
 * message results and a status object.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public abstract class ServiceResponse
    {
        private MessageStatus m_messageStatus;
        public long DbTimeInMillisecs { get; set; }

        public List<MessageResult> MessageResults { get; set; }

        /// <summary>
        /// Has no setter, so callers can only reach the one MessageStatus created in the
        /// constructor.
        /// </summary>
        public MessageStatus Status
        {
            get { return m_messageStatus; }
        }

        public ServiceResponse()
        {
            m_messageStatus = new MessageStatus();
            MessageResults = new List<MessageResult>();
        }
    }
}
