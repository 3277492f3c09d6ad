/*
 * Defines a stored notification record, the message shown to a user, and the references attached
 * to that message. DTO_Notification links a source and a target, each by a type string and an id.
 * It carries a subtype with an id or string value and can hold a click-through id and link.
 */
using static ValtaTo.Utilities.Helper;
namespace ValtaTo.DataTransferObjects
{
    public class DTO_Notification
    {
        public int Id { get; set; }
        public int NotificationId { get; set; }
        public string NGuid { get; set; }
        public DateTime CreatedOn { get; set; }
        public int? CreatedUserId { get; set; }
        public NotificationType NotificationType { get; set; }
        public NotificationSubType SubType { get; set; }
        public int SubTypeIdValue { get; set; }
        public string StringValue {get; set;}
        public int Metadatafieldkey { get; set; }
        public string SourceType { get; set; }
        public int SourceRefId { get; set; }
        public string TargetType { get; set; }
        public int TargetRefId { get; set; }
        public int ClickThruId { get; set; }
        public string ClickThruLink { get; set; }


        /// <summary>
        /// Every id starts at -1, and NGuid gets a freshly generated Guid as text, so each new
        /// notification gets its own NGuid. CreatedOn is the local time at construction, and
        /// CreatedUserId stays null.
        /// </summary>
        public DTO_Notification()
        {
            Id = -1;
            NotificationId = -1;
            NGuid = Guid.NewGuid().ToString();
            CreatedOn = DateTime.Now;
            CreatedUserId = null;
            NotificationType = NotificationType.UNSET;
            SubType = NotificationSubType.UNSET;
            SubTypeIdValue = -1;
            StringValue = string.Empty;
            Metadatafieldkey = -1;
            SourceType = string.Empty;
            SourceRefId = -1;
            TargetType = string.Empty;
            TargetRefId = -1;
            ClickThruId = -1;
            ClickThruLink = string.Empty;
        }
    }
    public class DTO_NotificationMessage
    {
        public int Id { get; set; }
        public NotificationType Type { get; set; }
        public bool New { get; set; }
        public string Message {get; set;}
        public string CreatedOnFull {get; set;}
        public string CreatedOnDiff { get; set; }
        public int TargetUserId { get; set; }
        public DateTime CreatedOn { get; set; }

        public List<DTO_NotificationMessageRef> References { get; set; }
        /// <summary>
        /// TargetUserId is not set, so it starts at 0 rather than -1 like Id. CreatedOn stays
        /// DateTime.MinValue, and References starts as an empty list.
        /// </summary>
        public DTO_NotificationMessage()
        {
            Id = -1;
            New = false;
            Type = NotificationType.UNSET;
            Message = string.Empty;
            CreatedOnFull = string.Empty;
            CreatedOnDiff = string.Empty;
            References = new List<DTO_NotificationMessageRef>();
        }

    }
    public class DTO_NotificationMessageRef
    {
        public NotificationSubType SubType { get; set; }
        public int SubTypeIdValue { get; set; }
        public string StringValue { get; set; }
        public string FieldName { get; set; }
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// CreatedOn starts at DateTime.MinValue, unlike DTO_Notification, which stamps the current
        /// time.
        /// </summary>
        public DTO_NotificationMessageRef()
        {
            SubType = NotificationSubType.UNSET;
            SubTypeIdValue = -1;
            StringValue = string.Empty;
            FieldName = string.Empty;
            CreatedOn = DateTime.MinValue;
        }

    }
}
