/*
 * Holds two lists of filter values and a row total. The constructor makes both lists empty and
 * sets the total to zero, so a new instance has no null lists.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_FilterListMetaDataValue
    {
        public List<DTO_FilterValue> MetaDataValues { get; set; }

        public List<DTO_FilterValue> searchListValues { get; set; }

        public int totalRows { get; set; }

        public DTO_FilterListMetaDataValue()
        {
            MetaDataValues = new List<DTO_FilterValue>();
            searchListValues = new List<DTO_FilterValue>();
            totalRows = 0;
        }
    }
}
