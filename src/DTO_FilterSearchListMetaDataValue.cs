/*
 * Describes a search over one metadata field's filter values: a metadata id that starts at -1, the
 * search text and a list of candidate values.
 */
using System.Collections.Generic;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_FilterSearchListMetaDataValue
    {
        public int metaDataId { get; set; }

        public string filterValueText { get; set; }

        public string _filterValueText;

        public string filterValueTextString
        {
            get {return _filterValueText; }
            // The value goes through Helper.ConvertToString and is copied into filterValueText, so
            // both text members match. The getter reads only _filterValueText, which stays null
            // until this setter runs.
            set
            {
                _filterValueText = Helper.ConvertToString(value);
                filterValueText = _filterValueText;
            }
        }

        public List<string> filterValues { get; set; }

        public DTO_FilterSearchListMetaDataValue()
        {
            metaDataId = -1;
            filterValueText = string.Empty;
            filterValues = new List<string>();
        }
    }
}
