/*
 * Holds one invitation: the invitee's email and names, a Guid tied to the email, a status string
 * and timestamps, all starting at type defaults.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_Invitee
    {
        public string EmailAddress { get; set; }
        public Guid EmailGuid { get; set; }
        public string FirstName {get; set;}
        public string LastName {get; set;}
        public string Status {get; set;}
        public DateTime CreatedOn {get; set;}
        public DateTime LastUpdatedOn { get; set; }

    }
    
}
