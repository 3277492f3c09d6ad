/*
 * Adds no members to ServiceResponse, so it carries exactly what ServiceResponse carries under its
 * own type name.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_SendEmail : ServiceResponse
    {

    }
}
