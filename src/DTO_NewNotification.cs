/*
 * Describes one notification to be created. It records the object and action concerned, the issuer
 * and recipient with their types, the creation, update and expiry times, the message and subject,
 * the template and the email details.
 */
using System;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_NewNotification
    {
        public Int32 Id { get; set; }

        public Boolean Processed { get; set; }

        public Int32 ObjectId { get; set; }

        public Helper.NotificationObjectType ObjectType { get; set; }

        public Helper.NotificationAction Action { get; set; }

        public Int32 IssuerId { get; set; }

        public String IssuerName { get; set; }
        
        public Helper.UserType IssuerType { get; set; }

        public Int32 RecipientId { get; set; }

        public Helper.NotificationRecipientType RecipientType { get; set; }

        public DateTime CreatedOn { get; set; }

        public DateTime UpdatedOn { get; set; }

        public DateTime ExpiredBy { get; set; }

        public String Message { get; set; }

        public String Subject { get; set; }

        public DTO_TemplateInfo TemplateInfo { get; set; }

        public String IncludeInEmail { get; set; }

        public Boolean IsValid { get; set; }

        public String EmailAddress { get; set; }

        public DTO_NewNotification()
        {
            // IncludeInEmail holds a one-character flag as a string and defaults to the text of
            // 'N'. A new notification also starts valid and with an empty email address.
            IncludeInEmail = Helper.ConvertToString('N');
            IsValid = true;
            EmailAddress = string.Empty;
        }
    }
}
