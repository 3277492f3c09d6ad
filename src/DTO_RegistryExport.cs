/*
 * Request shape for exporting the registry for one year and a set of quarters. DataAnnotations
 * marks all four properties as Required for model validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_RegistryExport
    {
        [Required]
        public Int32 Year { get; set; }

        [Required]
        public Int32[] Quarters { get; set; }
        
        [Required]
        public Boolean DdsOnly { get; set; }

        [Required]
        public Boolean Anonymous { get; set; }

    }
}
