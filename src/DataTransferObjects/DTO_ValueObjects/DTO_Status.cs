/*
 * Result status made of a status string and a message list that starts empty rather than null.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_Status
    {
        public DTO_Status()
        {
            MessageResults = new List<MessageResult>();
        }
        public string status { get; set; }
        public List<MessageResult> MessageResults { get; set; }
    }
}
