/*
 * Identifies an account by its integer Id alone.
 */
namespace ValtaTo.DataTransferObjects
{
    public class AccountInfo
    {
        public int Id { get; set; }
    }
}
