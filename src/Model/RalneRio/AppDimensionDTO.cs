using System;
using System.Collections.Generic;
using System.Data;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// DTO_AppDimension has Properties of AppDimension Object
    /// </summary>
    public class DTO_AppDimension
    {
        /// <summary>
        /// DTO_AppDimension has Properties of AppDimension Object
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// DTO_AppDimension has Properties of AppDimension Object
        /// </summary>
        public string Guid { get; set; }
        /// <summary>
        /// DTO_AppDimension has Properties of AppDimension Object
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// DTO_AppDimension has Properties of AppDimension Object
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// DTO_AppDimension has Properties of AppDimension Object
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// DTO_AppDimension has Properties of AppDimension Object
        /// </summary>
        public string FilterSQL { get; set; }
        /// <summary>
        /// DTO_AppDimension has Properties of AppDimension Object
        /// </summary>
        public string SortBySQL { get; set; }
        /// <summary>
        /// DTO_AppDimension has Properties of AppDimension Object
        /// </summary>
        public bool Available { get; set; }
        /// <summary>
        /// DTO_AppDimension has Properties of AppDimension Object
        /// </summary>
        public int AccessType { get; set; }
        /// <summary>
        /// DTO_AppDimension has Properties of AppDimension Object
        /// </summary>
        public DateTime LastUpdatedOn { get; set; }
        /// <summary>
        /// DTO_AppDimension has Properties of AppDimension Object
        /// </summary>
        public int DisplayRows { get; set; }
        /// <summary>
        /// DTO_AppDimension has Properties of AppDimension Object
        /// </summary>
        public List<DTO_AppDimensionField> AppDimensionFields { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_AppDimension()
        {
            // Id starts at -1 rather than the int default of 0. LastUpdatedOn is not assigned
            // here, so it keeps DateTime.MinValue until a caller sets it.
            Id = -1;
            // The text members start empty rather than null, so callers can read, compare or
            // concatenate them without a null check.
            Guid = string.Empty;
            Name = string.Empty;
            Description = string.Empty;
            TableName = string.Empty;
            FilterSQL = string.Empty;
            SortBySQL = string.Empty;
            // This is the bool default anyway. It is set explicitly so a new dimension is
            // unavailable until a caller marks it available.
            Available = false;
            AccessType = 0;
            // A new dimension shows 50 rows unless a caller overrides it.
            DisplayRows = 50;
            // The field list exists from the start, so it can be enumerated or added to at once.
            // An empty list means the dimension has no fields.
            AppDimensionFields = new List<DTO_AppDimensionField>();
        }
    }

    /// <summary>
    /// DTO_GetAppDimensionValues holds the request and response of AppDimension values
    /// </summary>
    public class DTO_GetAppDimensionValues
    {
        /// <summary>
        /// DTO_GetAppDimensionValues holds the request and response of AppDimension values
        /// </summary>
        public DTO_AppDimension AppDimension { get; set; }
        /// <summary>
        /// DTO_GetAppDimensionValues holds the request and response of AppDimension values
        /// </summary>
        public List<DTO_AppDimensionField> AppDimensionFields { get; set; }
        /// <summary>
        /// DTO_GetAppDimensionValues holds the request and response of AppDimension values
        /// </summary>
        public DataSet AppDimensionRows { get; set; }
        /// <summary>
        /// DTO_GetAppDimensionValues holds the request and response of AppDimension values
        /// </summary>
        public int AppDimensionRowCount { get; set; }
        /// <summary>
        /// DTO_GetAppDimensionValues holds the request and response of AppDimension values
        /// </summary>
        public DTO_AppDimension AppDimensionResponse { get; set; }
        /// <summary>
        /// DTO_GetAppDimensionValues holds the request and response of AppDimension values
        /// </summary>
        public List<DTO_AppDimensionField> AppDimensionFieldsResponse { get; set; }
        /// <summary>
        /// DTO_GetAppDimensionValues holds the request and response of AppDimension values
        /// </summary>
        public DataTable AppDimensionRowsResponse { get; set; }
        /// <summary>
        /// DTO_GetAppDimensionValues holds the request and response of AppDimension values
        /// </summary>
        public int AppDimensionRowCountResponse { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_GetAppDimensionValues()
        {
            // Only the Response members are created here. The request members AppDimension,
            // AppDimensionFields and AppDimensionRows stay null until a caller fills them, and
            // AppDimensionRowCount starts at 0.
            AppDimensionResponse = new DTO_AppDimension();
            AppDimensionFieldsResponse = new List<DTO_AppDimensionField>();
            // This is an empty DataTable with no columns, not null, so a response that was never
            // filled still has a table to read.
            AppDimensionRowsResponse = new DataTable();
            AppDimensionRowCountResponse = 0;
        }
    }

    /// <summary>
    /// DTO_AppDimensionField has Properties of AppDimensionField Object
    /// </summary>
    public class DTO_AppDimensionField
    {
        /// <summary>
        /// Holds the raw type text exactly as it was set, which _FieldType hands back.
        /// </summary>
        private string _fieldTypeString;

        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public int? AppDimensionId { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string FieldDescription { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public int? FieldOrder { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public Helper.AppDimensionFieldType FieldType { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public int FieldLength { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string _FieldType
        {
            get
            {
                return _fieldTypeString;
            }
            set
            {
                // Store the raw text before parsing, so the getter returns what was set even when
                // the parse maps it to something else.
                _fieldTypeString = value;
                // FieldType is derived only here. Setting _FieldType overwrites any FieldType
                // assigned earlier, but assigning FieldType directly does not update _FieldType,
                // so the two can disagree. What a null or unknown string yields is up to
                // Helper.EnumParse.
                FieldType = Helper.EnumParse<Helper.AppDimensionFieldType>(_fieldTypeString);
            }
        }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string Available { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string PrimaryKey { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string ViewableInUI { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string Editable { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string Sortable { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public DateTime LastUpdatedOn { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public List<DTO_AppDimensionFieldPulldown> PulldownValues { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string FetchSQL { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string DefaultValue { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string AllowEmptyOrNullValue { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string AllowDuplicates { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string Computed { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string ComputeSQL { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public string ComputeSQLExt { get; set; }
        /// <summary>
        /// DTO_AppDimensionField has Properties of AppDimensionField Object
        /// </summary>
        public bool UpdateFilters { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_AppDimensionField()
        {
            // Id and AppDimensionId both start at -1. AppDimensionId is nullable, but a new field
            // never starts with null.
            Id = -1;
            AppDimensionId = -1;
            FieldName = string.Empty;
            FieldDescription = string.Empty;
            // New fields get an order of 10 by default.
            FieldOrder = 10;
            // This assigns FieldType directly and bypasses the _FieldType setter, so _FieldType
            // reads null while FieldType holds the enum's zero value.
            FieldType = default(Helper.AppDimensionFieldType);
            // Flags are "N"/"Y"-style strings, and only these five start as "N".
            // AllowEmptyOrNullValue, AllowDuplicates, Computed and PulldownValues stay null.
            Available = "N";
            PrimaryKey = "N";
            ViewableInUI = "N";
            Editable = "N";
            Sortable = "N";
        }
    }

    /// <summary>
    /// DTO_AppDimensionFieldPulldown holds one pulldown value of an AppDimensionField
    /// </summary>
    public class DTO_AppDimensionFieldPulldown
    {
        /// <summary>
        /// DTO_AppDimensionFieldPulldown holds one pulldown value of an AppDimensionField
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// DTO_AppDimensionFieldPulldown holds one pulldown value of an AppDimensionField
        /// </summary>
        public string Value { get; set; }
    }
}
