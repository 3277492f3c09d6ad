/*
 * Links a user and a metadata field to a filter value. The private int setter keeps the number and
 * writes its ToString text into FilterValue.
 */
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_MetaDataUserAttribute
    {
        private int _FilterValue;
        public int UserId { get; set; }
        public int MetaDataId { get; set; }

        public string FilterValue { get; set; }

        private int _UAFilterValue
        {
            get { return _FilterValue; }
            set
            {
                _FilterValue = value;
                FilterValue = value.ToString();
            }
        }
    }
}
