/*
 * Bundles a list of invitees with one message string. Each invitee has a first name, a last name
 * and an email address. Both constructors start every string empty and the list empty.
 */
using System;
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class InviteesDTO
    {
        public List<InviteDetails> invitees { get; set; }
        public string message { get; set; }

        public InviteesDTO()
        {
            invitees = new List<InviteDetails>();
            message = string.Empty;
        }
    }

    public class InviteDetails
    {
        public String FirstName { get; set; }
        public String LastName { get; set; }
        public String EmailAddress { get; set; }
        public InviteDetails()
        {
            FirstName = string.Empty;
            LastName = string.Empty;
            EmailAddress = string.Empty;
        }
    }
}
