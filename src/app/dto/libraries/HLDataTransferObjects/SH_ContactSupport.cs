/*
 * Holds a support contact submission whose text setters trim surrounding whitespace on input, and
 * the email is also lowercased. A null value stays null through the ?. operator.
 */
namespace ValtaTo.DataTransferObjects
{
    using System;

    public class DTO_ContactSupport
    {
        public DateTime CreatedOn { get; set; }
        public int Id { get; set; }
        
        string m_FullName;
        public string FullName
        {
            get { return this.m_FullName; }
            set { this.m_FullName = value?.Trim(); }
        }

        string m_EmailAddress;
        public string EmailAddress
        {
            get { return this.m_EmailAddress; }
            // Trimming runs before lowercasing, and ToLower uses the current culture, so the
            // lowercased result can differ between server locales.
            set { this.m_EmailAddress = value?.Trim().ToLower(); }
        }

        string m_PhoneNumber;
        public string PhoneNumber
        {
            get { return this.m_PhoneNumber; }
            set { this.m_PhoneNumber = value?.Trim(); }
        }

        string m_Organization;
        public string Organization
        {
            get { return this.m_Organization; }
            set { this.m_Organization = value?.Trim(); }
        }
        
        string m_Message;
        public string Message
        {
            get { return this.m_Message; }
            set { this.m_Message = value?.Trim(); }
        }
    }
}
