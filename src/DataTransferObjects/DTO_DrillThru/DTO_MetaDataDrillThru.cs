using System;
using System.Collections.Generic;
using ValtaTo.Utilities;
using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
	/// <summary>
	/// Response for Modifying metadata to select different drillthru type
	/// </summary>
	public class DTO_SetDrillThruSetDefaultForMeasure { }
	/// <summary>
	/// Request for Modifying metadata to select different drillthru type
	/// </summary>
	public class DTO_ReqSetDrillThruSetDefaultForMeasure
	{
		/// <summary>
		/// Measure that the new drillthru type needs to be attached too
		/// </summary>
		public int VisualUnitDetailId { get; set; }

		/// <summary>
		/// New drillthru id
		/// </summary>
		public int DrillThruSetId { get; set; }

		/// <summary>
		/// New default sort column list for the drillthru type
		/// </summary>
		public List<DTO_MetadataDrillThruColumn> SortColumns { get; set; }
		/// <summary>
		/// SortColumns starts as an empty list, so callers can add sort columns without a null
		/// check.
		/// </summary>
		public DTO_ReqSetDrillThruSetDefaultForMeasure()
		{
			SortColumns = new List<DTO_MetadataDrillThruColumn>();
		}
        /// <summary>
        /// Visual Unit Id to Attach
        /// </summary>
        public int VisualUnitId { get; set; }
        public int OldDrillThruSetId { get; set; }

    }
	/// <summary>
	/// Filtered response is one that fewer fields requested. It used for viewing but not updating drillthru sets attached to a metadata item
	/// </summary>
	public class DDTO_DrillThruSetForPresentation
	{
		public int Id { get; set; }
		public string SetName { get; set; }
		/// <summary>
		/// Is this segmentation the system default one
		/// </summary>
		public bool IsSystemDefault { get; set; }
		/// <summary>
		/// Required for Select. Dont need this
		/// </summary>
		byte sysdefault { get; set; }

        /// <summary>
        /// Private mapping target for a byte column. Each set also updates IsSystemDefault through
        /// Helper.ConvertToBool. Setting IsSystemDefault directly leaves sysdefault unchanged.
        /// </summary>
        byte isdefault
        {
            get
            {
                return sysdefault;
            }
            set
            {
                sysdefault = value;
                IsSystemDefault = Helper.ConvertToBool(sysdefault);
            }
        }
    }
    /// <summary>
    /// This is the drillthru segmenation response. It contains the sql snippets which are the building blocks of the drillthru resultset.
    /// This also contains the default sortcolumns for the metadata attached  to a particular segmentation.
    /// </summary>
    public class DDTO_DrillThruSet
    {
        public int Id { get; set; }
        public string SetName { get; set; }
        /// <summary>
        /// From table from snippet
        /// </summary>
        public string FromTableQuery { get; set; }
        /// <summary>
        /// Pkey from table from snippet
        /// </summary>
        public string FromTableQuery_PK { get; set; }

        public string DeepestFactTable { get; set; }

        public string DeepestFactTable_Alias { get; set; }

        public string SortColumns { get; set; }
        /// <summary>
        /// Required for Select. Dont need this
        /// </summary>
        string scolumn { get; set; }

        /// <summary>
        /// Private mapping target. Every set overwrites SortColumns with Helper.ConvertToString of
        /// the value. Assigning SortColumns directly leaves scolumn as it was.
        /// </summary>
        string sortcolumn
        {
            get
            {
                return scolumn;
            }
            set
            {
                scolumn = value;
                SortColumns = Helper.ConvertToString(scolumn);
            }
        }
        /// <summary>
        /// Is this segmentation the system default one
        /// </summary>
        public bool IsSystemDefault { get; set; }
        /// <summary>
        /// Required for Select. Dont need this
        /// </summary>
        byte isdefault { get; set; }

        /// <summary>
        /// Here systemdefault is the mapped name and isdefault is the backing store, the reverse of
        /// DDTO_DrillThruSetForPresentation. Per the note above, these private names are what the
        /// select fills, so keep them as they are.
        /// </summary>
        byte systemdefault
        {
            get
            {
                return isdefault;
            }
            set
            {
                isdefault = value;
                IsSystemDefault = Helper.ConvertToBool(isdefault);
            }
        }
        public string FactGroupName { get; set; }
    }
    public class DTO_MetaDataDrillThruType
    {
        public int _key { get; set; }

        public string DrillThruType { get; set; }

        public bool Available { get; set; }
    }
    public class DTO_DataMetadataDrillThruColumn
    {
        /// <summary>
        /// fk_ocvid starts at -1 instead of the int default of 0. DisplayTruncateColumn starts true
        /// through its initializer. Every other member keeps its default.
        /// </summary>
        public DTO_DataMetadataDrillThruColumn()
        {
            fk_ocvid = -1;
        }
        public int Id { get; set; }
        public int? MetaDataDrillThruSetId { get; set; }
        public int? MetaDataId { get; set; }
        public string DataType { get; set; }
        public string FieldName { get; set; }
        public int DisplayOrder { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? LastUpdatedOn { get; set; }
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public string EmptyColor { get; set; }
        public string JavascriptTarget { get; set; }
        public string JavascriptTargetParams { get; set; }
        public bool? hideInDrillThru { get; set; }
        public string storedProcedureToFetchTargetObject { get; set; }
        public int? EncryptforMDSCId { get; set; }
        public int? MetadataIdForEncryptforMDSCId { get; set; }
        public string APIContext { get; set; }
        public string AllowedPrivileges { get; set; }
        public int fk_ocvid { get; set; }
        public string SortOrder { get; set; }
        /// <summary>
        /// Turninv Truncatecolumns off or on. Default is true
        /// </summary>
        public bool? DisplayTruncateColumn { get; set; } = true;
    }
}
