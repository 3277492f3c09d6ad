/*
 * Holds one subform field's id, name, value and data type as public fields. The id starts at -1
 * and each string starts empty, so none is null on a new instance.
 */
using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_SubFormField
    {
        public int FieldId;
        public string FieldName;
        public string FieldValue;
        public string FieldDataType;

        public DTO_SubFormField()
        {
            FieldId = -1;
            FieldName = string.Empty;
            FieldValue = string.Empty;
            FieldDataType = string.Empty;
        }
    }
}
