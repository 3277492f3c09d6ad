/*
 * Holds subject and root context keys and strings, plus a root context group, as plain settable
 * text properties with no validation.
 */
using System;
using ValtaTo.DataTransferObjects;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_DFXLogContext
    {
        public String Subjectcontextkey { get; set; }
        public String Subjectcontextstring { get; set; }
        public String rootcontextstring { get; set; }
        public String rootcontextkey { get; set; }
        public String rootcontextgroup { get; set; }

        public DTO_DFXLogContext()
        {
        }

    }
}
