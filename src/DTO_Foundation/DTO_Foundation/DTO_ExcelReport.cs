/*
 * Holds a Guid together with a file name, with no behaviour of its own.
 */
using System;
namespace ValtaTo.DataTransferObjects
{
    public class DTO_ExcelReport
    {
        public Guid Guid { get;  set; }
        public string FileName { get;  set; }

    }
}
