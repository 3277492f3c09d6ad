/*
 * Two shapes describe a drill-through column. DTO_MetadataDrillThruColumn carries the display,
 * navigation and SQL join details of one column and fills defaults in its constructor, so a new
 * instance has -1 ids, empty SQL strings and flags off except hideInDrillThru and
 * DisplayTruncateColumn. DTO_MDSColumn carries a similar set of fields with no constructor, so its
 * members keep the language defaults.
 */
using System;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_MetadataDrillThruColumn
    {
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
        public string javascriptTargetParams { get; set; }
        public int? EncryptforMDSCId { get; set; }
        public int? MetadataIdForEncryptforMDSCId { get; set; }
        public bool? hideInDrillThru { get; set; }
        public string storedProcedureToFetchTargetObject { get; set; }
        public string APIContext { get; set; }
        public string AllowedPrivileges { get; set; }
        public int fk_ocvid { get; set; }
        public string SortOrder { get; set; }
        public bool IsSortable { get; set; }
        public string SqlTableName1 { get; set; }
        public string SqlAliasName1 { get; set; }
        public string SqlColumnName1 { get; set; }
        public string SqlTableName1_PK { get; set; }
        public string SqlFactTableName { get; set; } 
        public string SqlFactTableAliasName { get; set; } 
        public string SqlFactTableJoinKey { get; set; }
        public bool IsFactColNonNullable { get; set; }
        public int MDSColumnId { get; set; }
        public bool IsNavigationAllowed { get; set; }
        public int fk_TableName { get; set; }

        public string DisplayFormat { get; set; }
        /// <summary>
        /// The initializer and the constructor both set true; the initializer runs first, so the
        /// value ends up true either way.
        /// </summary>
        public bool? DisplayTruncateColumn { get; set; } = true;
        /// <summary>
        /// -1 marks the int ids that have no value yet, and the SQL name parts start as empty
        /// strings rather than null; nullable members such as MetaDataDrillThruSetId, MetaDataId
        /// and the dates are not touched and stay null.
        /// </summary>
        public DTO_MetadataDrillThruColumn()
        {
            this.fk_ocvid = -1;
            this.SqlTableName1 = string.Empty;
            this.SqlAliasName1 = string.Empty;
            this.SqlColumnName1 = string.Empty;
            this.SqlTableName1_PK = string.Empty;
            this.SqlFactTableName = string.Empty;
            this.SqlFactTableAliasName = string.Empty;
            this.SqlFactTableJoinKey = string.Empty;
            this.IsFactColNonNullable = false;
            this.MDSColumnId = -1;
            this.fk_TableName = -1;
            this.IsSortable = false;
            // A new column starts hidden in drill-through until a caller sets hideInDrillThru to
            // false or null.
            this.hideInDrillThru = true;
            this.DisplayTruncateColumn = true;
            this.IsNavigationAllowed = false;
            this.DisplayFormat = string.Empty;
        }
    }

    /// <summary>
    /// No constructor: strings and nullable members start null, DisplayTruncateColumn and
    /// IsSortable start false and the int ids start at 0, unlike the -1 and true defaults of
    /// DTO_MetadataDrillThruColumn.
    /// </summary>
    public class DTO_MDSColumn
    {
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
        public bool? HideInDrillThru { get; set; }
        public string StoredProcedureToFetchTargetObject { get; set; }
        public string ApiContext { get; set; }
        public string JavascriptTarget { get; set; }
        public string JavascriptTargetParams { get; set; }
        public string DisplayFormat { get; set; }
        public int? EncryptforMDSCId { get; set; }
        public string AllowedPrivileges { get; set; }
        public bool DisplayTruncateColumn { get; set; }
        public int fk_ocvId { get; set; }
        /// <summary>
        /// Only this shape carries DeletedOn; DTO_MetadataDrillThruColumn has no matching member.
        /// </summary>
        public DateTime? DeletedOn { get; set; }           
    public bool IsSortable { get; set; }
        /// <summary>
        /// Nullable here, while DTO_MetadataDrillThruColumn.fk_TableName is a plain int defaulting
        /// to -1, so copying between the two has to decide how null maps.
        /// </summary>
        public int? fk_TableName { get; set; }
    }
}
