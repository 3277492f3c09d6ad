/*
 * Holds a username, a bucket name, an integer status code, a list of listener records and a crypto
 * flag, with no behaviour.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_TokenHelper
    {
        public string username { get; set; }
        public string bucket { get; set; }
        public int statuscode { get; set; }
        public List<DTO_Listener> listenerinfo { get; set; }
        public bool crypto { get; set; }

    }
}
