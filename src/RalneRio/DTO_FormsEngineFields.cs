/*
 * Wraps one string of field data, which starts empty rather than null.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_FormsEngineFields
    {
        public string fields {get;set;}

        public DTO_FormsEngineFields()
        {
            fields = string.Empty;
        }
    }
}
