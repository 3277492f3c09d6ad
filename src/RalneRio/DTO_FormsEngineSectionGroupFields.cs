/*
 * Holds a list of field-name strings for a section group, starting as an empty list.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_FormsEngineSectionGroupFields
    {
        public List<string> fields {get;set;}

        public DTO_FormsEngineSectionGroupFields()
        {
            fields = new List<string>();
        }
    }
}
