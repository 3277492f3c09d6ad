/*
 * Describes an ICD with an id, a name, a diameter, a length and a list of integer lesion keys. The
 * numbers start at -1 and the list starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValtaTo.DataTransferObjects
{
    public class ICD
    {
        [Required]
        public int Id;
        /// <summary>
        /// This is the only member without [Required].
        /// </summary>
        public string name;
        [Required]
        public double Diameter;
        [Required]
        public int Length;
        [Required]
        public List<int> LesionKeys;

        public ICD()
        {
            Id = -1;
            name = string.Empty;
            Diameter = -1;
            Length = -1;
            LesionKeys = new List<int>();
        }
    }
}
