/*
 * Pairs a user id with a token string, its source label and its creation time.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_ExternalAuthenticationToken
    {
        public int Id { get; set; }
        public string UserId { get; set; }
        public string Token { get; set; }

        public string Source { get; set; }

        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Id starts at -1, the text fields start empty, and CreatedOn takes the local time of
        /// construction.
        /// </summary>
        public DTO_ExternalAuthenticationToken()
        {
            Id = -1;
            UserId = string.Empty;
            Token = string.Empty;
            Source = string.Empty;
            CreatedOn = DateTime.Now;
        }
    }
}
