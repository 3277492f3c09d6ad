/*
 * Describes one forms-engine section: its name, visibility, repeatability, optional subform, field
 * instances, section groups, form id and onceOnly entries. A new section is visible, not multiple,
 * has no subform and has formId 1. Both lists start empty, so callers can add instances or
 * onceOnly entries without first checking for null.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_FormsEngineFormSection
    {
        public string name {get;set;}
        public bool display {get;set;}
        public bool multiple {get;set;}
        public string subform {get;set;}
        public List<DTO_FormsEngineFields> instances {get;set;}
        public string sectionGroups {get;set;}
        public int formId {get;set;}
        public List<string> onceOnly {get;set;}

        public DTO_FormsEngineFormSection()
        {
            name = string.Empty;
            display = true;
            multiple = false;
            subform = null;
            instances = new List<DTO_FormsEngineFields>();
            sectionGroups = string.Empty;
            formId = 1;
            onceOnly = new List<string>();
        }
    }
}
