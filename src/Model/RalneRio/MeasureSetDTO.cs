using System;
using System.Collections.Generic;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// DTO_MeasureSet has Properties of MeasureSet Object
    /// </summary>
    public class DTO_MeasureSet
    {
        /// <summary>
        /// DTO_MeasureSet has Properties of MeasureSet Object
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// DTO_MeasureSet has Properties of MeasureSet Object
        /// </summary>
        public string Guid { get; set; }
        /// <summary>
        /// DTO_MeasureSet has Properties of MeasureSet Object
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// DTO_MeasureSet has Properties of MeasureSet Object
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// DTO_MeasureSet has Properties of MeasureSet Object
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// DTO_MeasureSet has Properties of MeasureSet Object
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// DTO_MeasureSet has Properties of MeasureSet Object
        /// </summary>
        public DateTime LastUpdatedOn { get; set; }
        /// <summary>
        /// DTO_MeasureSet has Properties of MeasureSet Object
        /// </summary>
        public Helper.HLDataType DataType { get; set; }
        /// <summary>
        /// List of Measures in the MeasureSet
        /// </summary>
        public List<DDTO_VisualUnitDetail> MeasureList { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_MeasureSet()
        {
            // Id -1 means no measure set has been assigned yet. DataType is not set, so it holds
            // the enum's zero value, and MeasureList stays null.
            Id = -1;
            Guid = string.Empty;
            Name = string.Empty;
            Description = string.Empty;
            CreatedBy = string.Empty;
            // Both timestamps use local time read at construction. They are two separate reads, so
            // they can differ by a tick.
            CreatedOn = DateTime.Now;
            LastUpdatedOn = DateTime.Now;
        }

        /// <summary>
        /// Setting default values for the given MeasureSet id.
        /// </summary>
        public DTO_MeasureSet(int measuresetid)
        {
            // This repeats the parameterless defaults and only takes the Id from the argument. Any
            // default changed in one constructor has to be changed in the other.
            Id = measuresetid;
            Guid = string.Empty;
            Name = string.Empty;
            Description = string.Empty;
            CreatedBy = string.Empty;
            CreatedOn = DateTime.Now;
            LastUpdatedOn = DateTime.Now;
        }
    }
}
