/*
 * Two shapes for a notification as delivered to one user. Both record the target text, whether it
 * was delivered and read, when it was created and which template was used. Only
 * DTO_NotificationInstance also carries a subject.
 */
using System;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_NotificationInstance
    {
        public Int32 Id { get; set; }

        public Int32 UserId { get; set; }

        public String TargetText { get; set; }

        public String Subject { get; set; }

        public Boolean DeliveredToUser { get; set; }

        public Boolean ReadByUser { get; set; }

        public DateTime CreatedOn { get; set; }

        public Int32 TemplateUsed { get; set; }
    }

    public class DTO_DataNotification
    {
        public int Id { get; set; }

        public int UserId { get; set; }

        public string TargetText { get; set; }

        public Boolean DeliveredToUser { get; set; }

        public Boolean ReadByUser { get; set; }

        public DateTime CreatedOn { get; set; }

        public Int32 TemplateUsed { get; set; }
    }

}
