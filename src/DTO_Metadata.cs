/*
 * Defines the data shapes for metadata fields, tables, table relations, filters, default filters,
 * fact groups and categories. Many of these classes pair a public typed property with a private
 * property that takes the raw stored form and converts it on set. The raw form may be a Y/N
 * string, an enum name, a smallint or JSON text. Because only those private setters derive the
 * typed values, a typed property whose raw form was never assigned keeps its null or default
 * value.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Adds no members of its own, so it is simply a list of table names in the DTO_List shape.
    /// </summary>
    public class DTO_MetadataTables:DTO_List<string>
    {
    }

    public class DTO_GetMetaDataUserAttributesList
    {
        public List<DTO_MetaData> MetaDataList { get; set; }

        /// <summary>
        /// Starts MetaDataList empty rather than null.
        /// </summary>
        public DTO_GetMetaDataUserAttributesList()
        {
            MetaDataList = new List<DTO_MetaData>();
        }

    }

    public class DTO_MetaDataTableRelation
    {
        public int _Id { get; set; }
        public string TableName { get; set; }
        public string RelatedTableName { get; set; }
        public string FK_Name { get; set; }
    }

    public class DTO_Metadata_MetaDataField : DTO_MetaDataField
    {
        public Nullable<int> MD_FieldKey { get; set; }
        public string CategoryName { get; set; }
        public string FieldName { get; set; }
        public string FieldDesc { get; set; }
        private string _dataType = string.Empty;
        public Nullable<Helper.HLDataType> DataType { get; set; }
        /// <summary>
        /// Setting the raw name stores it and parses it into DataType through Helper.EnumParse. The
        /// getter returns the raw text, not the parsed enum.
        /// </summary>
        private string DataTypeString
        {
            set
            {
                _dataType = value;
                DataType = Helper.EnumParse<Helper.HLDataType>(_dataType);
            }
            get { return _dataType; }
        }

        private string _displayInPalette = string.Empty;
        public Nullable<bool> DisplayInPalette { get; set; }
        /// <summary>
        /// Only the exact text Y gives true. Any other input gives false rather than null,
        /// including lowercase y, an empty string or null.
        /// </summary>
        private string DisplayInPaletteString
        {
            set
            {
                _displayInPalette = value;
                DisplayInPalette = _displayInPalette == "Y";
            }
            get { return _displayInPalette; }
        }
        /// <summary>
        /// Has no raw string counterpart and is assigned directly.
        /// </summary>
        public Nullable<bool> Available { get; set; }

        private string _filterable = string.Empty;
        public Nullable<bool> Filterable { get; set; }
        /// <summary>
        /// Uses the same exact-Y test to set Filterable.
        /// </summary>
        private string FilterableString
        {
            set
            {
                _filterable = value;
                Filterable = _filterable == "Y";
            }
            get { return _filterable; }
        }

        private string _measurable = string.Empty;
        public Nullable<bool> Measurable { get; set; }
        /// <summary>
        /// Uses the same exact-Y test to set Measurable.
        /// </summary>
        private string MeasurableString
        {
            set
            {
                _measurable = value;
                Measurable = _measurable == "Y";
            }
            get { return _measurable; }
        }

        public string FunctionNameText { get; set; }
        public Nullable<int> CategoryDisplayOrder { get; set; }
        public Nullable<int> FieldDisplayOrder { get; set; }

        private string _showInUserSettings = string.Empty;
        public Nullable<bool> ShowInUserSettings { get; set; }
        /// <summary>
        /// Uses the same exact-Y test to set ShowInUserSettings.
        /// </summary>
        private string ShowInUserSettingsString
        {
            set
            {
                _showInUserSettings = value;
                ShowInUserSettings = _showInUserSettings == "Y";
            }
            get { return _showInUserSettings; }
        }

        private string _showUserSettingsFilter = string.Empty;
        public Nullable<bool> ShowUserSettingsFilter { get; set; }
        /// <summary>
        /// Uses the same exact-Y test to set ShowUserSettingsFilter.
        /// </summary>
        private string ShowUserSettingsFilterString
        {
            set
            {
                _showUserSettingsFilter = value;
                ShowUserSettingsFilter = _showUserSettingsFilter == "Y";
            }
            get { return _showUserSettingsFilter; }
        }
        
        private string _addNewVUDefault = string.Empty;
        public Nullable<bool> AddNewVUDefault { get; set; }
        /// <summary>
        /// Uses the same exact-Y test to set AddNewVUDefault.
        /// </summary>
        private string AddNewVUDefaultString
        {
            set
            {
                _addNewVUDefault = value;
                AddNewVUDefault = _addNewVUDefault == "Y";
            }
            get { return _addNewVUDefault; }
        }

        public string FunctionName { get; set; }
        public Nullable<int> Cardinality { get; set; }
        public Nullable<int> DisplayRows { get; set; }
        public Nullable<bool> IsPii { get; set; }

        private Nullable<short> _scaleId;

        public Nullable<int> ScaleId { get; set; }
        /// <summary>
        /// Takes a 16-bit value and widens it into ScaleId. A null input carries through as null.
        /// </summary>
        private Nullable<short> ScaleIdSmallInt
        {
            set
            {
                _scaleId = value;
                ScaleId = _scaleId;
            }
            get
            {
                return _scaleId;
            }
        }

        public Nullable<int> RankOrganizer { get; set; }

        public bool CreatePaletteConfiguration { get; set; }

        public Nullable<int> Fk_DrillThruTypeId { get; set; }

        public Nullable<int> Fk_FactGroupId { get; set; }

        public Nullable<int> Fk_CategoryId { get; set; }
    }

    public class DTO_MDSRenderMetadata
    {
        private short _renderMode;
        private Nullable<short> renderModeSmallint
        {
            // Reading value.Value throws InvalidOperationException when the input is null, so this
            // setter needs a non-null input. The short is then widened into the int renderMode.
            set
            {
                _renderMode = value.Value;
                renderMode = _renderMode;
            }
            get { return _renderMode; }
        }
        
        private bool _isSearchAllowed;
        private Nullable<bool> isSearchAllowedBool
        {
            // Null becomes false in the field and an empty string in isSearchAllowed. True or
            // false become their Helper.ConvertToString text.
            set
            {
                _isSearchAllowed = value ?? false;
                isSearchAllowed = !value.HasValue? string.Empty:Helper.ConvertToString(value);
            }
            get { return _isSearchAllowed; }
        }

        private bool _isSearchColumnAllowed;
        private Nullable<bool> isSearchColumnAllowedBool
        {
            // Applies the same null handling as isSearchAllowedBool, writing to
            // isSearchColumnAllowed.
            set
            {
                _isSearchColumnAllowed = value ?? false;
                isSearchColumnAllowed = !value.HasValue ? string.Empty : Helper.ConvertToString(value);
            }
            get { return _isSearchColumnAllowed; }
        }

        public int renderMode { get; set; }
        public string additionalButtons { get; set; }
        public string isSearchAllowed { get; set; }
        public string isSearchColumnAllowed { get; set; }
        public string FactGroupName { get; set; }

        /// <summary>
        /// Only FactGroupName gets a default. The other strings start null.
        /// </summary>
        public DTO_MDSRenderMetadata() {
            FactGroupName = string.Empty;
        }

    }

    public class DTO_MetaDataFilter
    {
        private string _dataType = string.Empty;

        public Int32 Id { get; set; }
        
        public Int32 FieldKey { get; set; }
        
        public Boolean Available { get; set; }
        
        public String DisplayText { get; set; }

        public String FilterCondition { get; set; }

        public String SQLFilterCondition { get; set; }
        
        public String FilterOptions { get; set; }

        public Helper.HLDataType DataType { get; set; }

        private String DataTypeString
        {
            get { return _dataType; }
            // Stores the raw text and parses it through Helper.EnumParse into DataType, which is
            // not nullable here, unlike the DataType on DTO_Metadata_MetaDataField.
            set
            {
                _dataType = value;
                DataType = Helper.EnumParse<Helper.HLDataType>(_dataType);
            }
        }

        public Int32 DisplayOrder { get; set; }
        
        public Int32 HideInPalette { get; set; }

        public Int64 KeyValue { get; set; }
    }

    public class DTO_MetaDataMapDefaultFilter
    {
        private string _fValue = string.Empty;

        public Int32 Id { get; set; }
        
        public Int32 MeasureMetaDataId { get; set; }

        public Int32 FilterMetaDataId { get; set; }
        
        public Boolean Available { get; set; }

        public Nullable<Int32> MetaDataFilterId { get; set; }

        public DTO_MetaDataFilter Filter { get; set; }

        private String _FilterValue
        {
            get { return _fValue; }
            // A null or empty string sets FilterValue to null. Any other text is deserialized by
            // Newtonsoft.Json into DTO_DefaultFilterValues, which throws on malformed JSON.
            set
            {
                _fValue = value;
                FilterValue = String.IsNullOrEmpty(_fValue) ? null :
                Newtonsoft.Json.JsonConvert.DeserializeObject<DTO_DefaultFilterValues>(_fValue);
            }
        }

        /// <summary>
        /// Assigning FilterValue directly leaves _fValue, and therefore the raw getter, unchanged.
        /// </summary>
        public DTO_DefaultFilterValues FilterValue { get; set; }
    }

    public class DTO_MetaDataFactGroup
    {
        /// <summary>
        /// Holds the fact group's key alongside its name and availability flag.
        /// </summary>
        public int _key { get; set; }
        public string FactGroupName { get; set; }
        public bool Available { get; set; }
    }

    public class DTO_MetaDataCategory
    {
        public int _key { get; set; }
        public string Category { get; set; }
        public bool Available { get; set; }
    }
}
