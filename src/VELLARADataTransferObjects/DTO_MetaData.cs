/*
 * Describes one reportable field: its key, category, names, data type, SQL and fact-table names,
 * join keys and filters, display order, flags and default filters. Raw values arrive through
 * private string properties whose setters keep the raw text and write a converted public value.
 * The data type is parsed by Helper.EnumParse, the function text is trimmed, the scale id falls
 * back to FieldKey, and several flags become true only for "Y". Instances compare equal by
 * FieldKey alone, and Clone makes a shallow copy.
 */
using System;
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    // DTO is imported and exported
    public class DTO_MetaData : ICloneable, IEquatable<DTO_MetaData>
    {
        public int FieldKey { get; set; }
        public string CategoryName { get; set; }
        public string FieldName { get; set; }
        public string FieldDesc { get; set; }
        public ValtaTo.Utilities.Helper.HLDataType DataType { get; set; }
        private string _dataType = string.Empty;
        /// <summary>
        /// Keeps the raw text in _dataType and parses it into DataType, passing true to EnumParse.
        /// Assigning DataType directly leaves _dataType unchanged.
        /// </summary>
        private string DataTypeString 
        { 
            get 
            { 
                return _dataType; 
            }
            set
            { 
                _dataType = value; 
                DataType = ValtaTo.Utilities.Helper.EnumParse<ValtaTo.Utilities.Helper.HLDataType>(_dataType, true);
            }
        }
        public string FunctionName_forhavingclause { get; set; }
        public string FunctionNameText { get; set; }
        private string _functionNameText = string.Empty;
        /// <summary>
        /// Stores the raw text and writes a trimmed copy, via Helper.ConvertToString, to
        /// FunctionNameText.
        /// </summary>
        private string FunctionNameTextString
        {
            get { return _functionNameText; }
            set { _functionNameText = value; FunctionNameText = ValtaTo.Utilities.Helper.ConvertToString (_functionNameText).Trim(); }
        }
        public int ScaleId { get; set; }
        private short _scaleId;
        /// <summary>
        /// A nonzero value becomes ScaleId, and zero falls back to FieldKey. With FieldKey 42, the
        /// value 7 gives ScaleId 7 and the value 0 gives 42. FieldKey must already be set when this
        /// setter runs, or the fallback takes its earlier value, which is 0 on a new instance.
        /// </summary>
        private Int16 ScaleIdSmallInt
        {
            get { return _scaleId; }
            set { _scaleId = value; ScaleId = ValtaTo.Utilities.Helper.ConvertToInt32(_scaleId)!=0 ? ValtaTo.Utilities.Helper.ConvertToInt32(_scaleId) : FieldKey; }
        }

        public int RankOrganizer { get; set; }

        public string DrillThruType { get; set; }
        public string DrillThruDefault { get; set; }
        public string SqlColumnFunction { get; set; }
        public string SqlColumnFunctionText { get; set; }
        public string SqlFieldName { get; set; }
        public string SqlColumnName1_distinct { get; set; }
        public string SqlColumnName1 { get; set; }

        public string SqlTableName1 { get; set; }
        public string SqlTableName1_PK { get; set; }
        public string SqlAliasName1 { get; set; }

        public string SqlFactTableName { get; set; }
        public string SqlFactTableName_PK { get; set; }
        public string SqlFactTableJoinKey { get; set; }
        public string SqlFactTableAliasName { get; set; }

        public string SqlFactGroupName { get; set; }
        public string SqlFilter { get; set; }
        public string FactFilter { get; set; }

        public string Fact_Filter { get; set; }

        public bool? Get_FilterfromFact { get; set; }

        public int DisplayOrder { get; set; }
        public string EmptyColor { get; set; }
        public string JavascriptTarget { get; set; }
        public string JavascriptTargetParams { get; set; }
        public bool? hideInDrillThru { get; set; }
        public int MDSColumnId { get; set; }
        public bool DisplayInPalette { get; set; }
        /// <summary>
        /// The flag is true only for an exact, case-sensitive "Y", and "y", "N", empty or null give
        /// false. The same rule holds for the Filterable, Measurable, ShowInUserSettings,
        /// ShowUserSettingsFilter and AddNewVUDefault setters below.
        /// </summary>
        private string DisplayInPaletteString
        { 
            get { return _displayInPalette; } 
            set 
            { 
                _displayInPalette = value;
                DisplayInPalette = _displayInPalette == "Y" ? true : false;
            } 
        }
        private string _displayInPalette = string.Empty;

        public string EncryptforMDSCId { get; set; }
        public int fk_ocvid { get; set; }
        public string TableType { get; set; }
        public bool IsFactColNonNullable { get; set; }
        public string additionalClasses { get; set; }
        public bool Available { get; set; }
        public bool Filterable { get; set; }
        private string FilterableString
        { 
            get { return _filterable; } 
            set 
            { 
                _filterable = value;
                Filterable = _filterable == "Y" ? true : false;
            } 
        }
        private string _filterable = string.Empty;

        public bool Measurable { get; set; }
        private string MeasurableString 
        { 
            get { return _measurable; }
            set 
            { 
                _measurable = value;
                Measurable = _measurable == "Y" ? true : false;
            } 
        }
        private string _measurable = string.Empty;

        /// <summary>
        /// Changes made for Data Field Guide Column
        /// </summary>
        public int? CategoryDisplayOrder { get; set; }
        public int? FieldDisplayOrder { get; set; } 
        public bool ShowInUserSettings { get; set; } 
        private string ShowInUserSettingsString { get { return _showInUserSettings; }
            set 
            { 
                _showInUserSettings = value;    
                ShowInUserSettings = _showInUserSettings == "Y" ? true : false;   
            }
        } 
        private string _showInUserSettings = string.Empty;

        public bool ShowUserSettingsFilter { get; set; }
        private string ShowUserSettingsFilterString
        {
            get { return _showUserSettingsFilter; }
            set 
            { 
                _showUserSettingsFilter = value;
                ShowUserSettingsFilter = _showUserSettingsFilter == "Y" ? true : false;
            }
        } 
        private string _showUserSettingsFilter = string.Empty;

        public bool AddNewVUDefault { get; set; }
        private string AddNewVUDefaultString
        {
            get { return _addNewVUDefault; }
            set 
            {
                _addNewVUDefault = value;
                AddNewVUDefault = _addNewVUDefault == "Y" ? true : false;
            }
        } 
        private string _addNewVUDefault = string.Empty;
        

        public string FunctionName { get; set; }
        public int Cardinality { get; set; }
        public int DisplayRows { get; set; }

        public bool IsPii { get; set; }
        public int MetaDataFieldId { get; set; }
        public string DimensionTableJoinKey { get; set; }
        public int? Fk_CategoryId { get; set; }
        public int _internalkey { get; set; }

        /// <summary>
        /// Each get builds a new one-item list from SqlFactGroupName, and the setter discards its
        /// value. Editing the returned list or assigning a new one changes nothing;
        /// SqlFactGroupName stays the only source.
        /// </summary>
        public List<string> FactGroupName
        {
            get { return new List<string>() { SqlFactGroupName }; }
            set { }
        }

        /// <summary>
        /// The same one-item wrapper around CategoryName, and writes to it are ignored.
        /// </summary>
        public List<string> ComputedCategoryName
        {
            get { return new List<string>() { CategoryName }; }
            set { }
        }

        public List<DTO_MetaDataMapDefaultFilter> DefaultFilters { get; set; }
        public int? Fk_DrillThruTypeId { get; set; }

        public int fk_FactTable { get; set; }
        public string FactTableName { get; set; }

        public string SortColumnName { get; set; }

        public string AliasName { get; set; }
        public string FactTableAliasName { get; set; }
        public string ColumnName { get; set; }
        public string FactTableJoinKey { get; set; }

        /// <summary>
        /// Only these Sql strings, FieldDesc and additionalClasses start empty. Every other string,
        /// DefaultFilters and the nullable members stay null.
        /// </summary>
        public DTO_MetaData()
        {
            additionalClasses = "";
            FieldDesc = string.Empty;
            SqlColumnFunctionText = string.Empty;
            SqlAliasName1 = string.Empty;
            SqlColumnFunction = string.Empty;
            SqlColumnName1 = string.Empty;
            SqlColumnName1_distinct = string.Empty;
            SqlFactGroupName = string.Empty;
            SqlFactTableAliasName = string.Empty;
            SqlFactTableJoinKey = string.Empty;
            SqlFactTableName = string.Empty;
            SqlFactTableName_PK = string.Empty;
            SqlFieldName = string.Empty;
            SqlFilter = string.Empty;
            SqlTableName1 = string.Empty;
            SqlTableName1_PK = string.Empty;
        }
        /// <summary>
        /// MemberwiseClone copies fields one level deep, so the clone shares the DefaultFilters
        /// list with this instance.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Only FieldKey is compared, so two instances with the same key but different names or SQL
        /// are equal. other must not be null, because its FieldKey is read directly.
        /// </summary>
        public bool Equals(DTO_MetaData other)
        {
            
            if (this.FieldKey == other.FieldKey)
            {
                return true;
            }
            else return false;
        }
    }
}
