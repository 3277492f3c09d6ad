/*
 * Groups the message lines, subject, target object and email address for a notification. There is
 * no constructor, so Message starts null.
 */
using System;
using System.Collections.Generic;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_NotificationList
    {   
        public List<string> Message { get; set; }

        public String Subject { get; set; }

        public Int32 ObjectId { get; set; }

        public Helper.NotificationObjectType ObjectType { get; set; }
        public String EmailAddress { get; set; }
    }
}
