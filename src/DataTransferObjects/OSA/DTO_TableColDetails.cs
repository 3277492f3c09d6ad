/*
 * Carries a column's nullability and its default value as text.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_TableColDetails
    {
        public string Is_Nullable { get; set; }
        public string Column_Default { get; set; }

    }
}
