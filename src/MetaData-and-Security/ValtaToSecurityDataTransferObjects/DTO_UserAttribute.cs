using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// ValueList starts as an empty list, so it is never null on a new instance.
    /// </summary>
    public class DTO_GetUserAttributesValues 
    {
        public int MetaDataId { get; set; }
        public List<DTO_MetaDataValue> ValueList { get; set; }
        public DTO_GetUserAttributesValues()
        {
            ValueList = new List<DTO_MetaDataValue>();
        }
    }

    public class DTO_UserAttribute
    {
        public int MetaDataId { get; set; }
        public string FieldName { get; set; }
        public List<int> KeyValues { get; set; }
        public List<DTO_FilterValue> displaytextandkeyset { get; set; }
        public bool managerAttribute { get; set; }
        public bool showInUserSettings { get; set; }
        public int userId { get; set; }
        //a user will send you this so you can see if they have access to the data they have been passed

        public DTO_UserAttribute()
        {
            KeyValues = new List<int>();
            managerAttribute = false;
            showInUserSettings = false;
        }
    }
}
