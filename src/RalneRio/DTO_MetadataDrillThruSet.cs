/*
 * Describes a drill-through set: its identity, the FROM query and default alias it builds on, sort
 * and search options, render mode, extra buttons, and the list of DTO_MetadataDrillThruColumn
 * entries it shows. DTO_MDSTable holds a reduced subset of the same table-level fields and no
 * columns.
 */
using System;
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_MetadataDrillThruSet
    {
        public int Id { get; set; }
        public string HLSysType { get; set; }
        public string Name { get; set; }
        public string FactGroupName { get; set; }
        public string DrillThruType  { get; set; }
        public string FromTableQuery { get; set; }
        public string DefaultAliasName { get; set; }
        public byte isDefault { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? LastUpdatedOn { get; set; }
        public string SortColumns { get; set; }
        public Byte? RenderMode { get; set; }
        public string AdditionalButtons { get; set; }
        public bool? IsSearchAllowed { get; set; }
        public bool? IsColumnSearchAllowed { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// Created empty by the constructor, so a new set always has a column list to append to.
        /// </summary>
        public List<DTO_MetadataDrillThruColumn> drillThruSetColumns { get; set; }
        public int MeasureId { get; set; }
        public int MetaDataDrillThruSetId { get; set; }
        public int FieldKey { get; set; }
        public int fk_FactTable { get; set; }
        public int fk_DrillThruType { get; set; }
        /// <summary>
        /// MeasureId, fk_FactTable and fk_DrillThruType start at -1 as unset markers and isDefault
        /// at 0; whole-set search starts off while column search starts on.
        /// </summary>
        public DTO_MetadataDrillThruSet()
        {
            this.drillThruSetColumns = new List<DTO_MetadataDrillThruColumn>();
            this.Name = string.Empty;
            this.MeasureId = -1;
            this.isDefault = 0;
            this.fk_FactTable = -1;
            this.fk_DrillThruType = -1;
            this.IsSearchAllowed = false;
            this.IsColumnSearchAllowed = true;
        }
    }

    /// <summary>
    /// No constructor, so every member starts null or 0.
    /// </summary>
    public class DTO_MDSTable
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string FactGroupName { get; set; }
        public string DrillThruType { get; set; }
        public string FromTableQuery { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? LastUpdatedOn { get; set; }
    }
}
