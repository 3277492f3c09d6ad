/*
 * Carries the invitees and email message for sending invitations. The invitee list starts empty
 * and the message starts null.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_SendInvite
    {
        public List<DTO_Invitee> Invitees { get; set; }
        public string EmailMessage { get; set; }

        public DTO_SendInvite()
        {
            Invitees = new List<DTO_Invitee>();
        }
    }
}
