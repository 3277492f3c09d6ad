/*
 * Holds aggregate metadata for a field: data type, aggregate and SQL aggregate function names,
 * aggregation type and a default flag. Each public value has a private string property whose
 * setter keeps the raw input in a backing field and writes a converted form to the public
 * property. The data type is parsed through Helper.EnumParse, the names are trimmed after
 * Helper.ConvertToString, and the flag goes through Helper.ConvertToBool.
 */
using static ValtaTo.Utilities.Helper;
using System;

namespace ValtaTo.DataTransferObjects
{
    // DTO is imported and exported
    public class DTO_MetaDataAggregate
    {
        public ValtaTo.Utilities.Helper.HLDataType DataType { get; set; }
        private string _dataType = string.Empty;
        /// <summary>
        /// This setter passes false as EnumParse's second argument, while DTO_MetaData passes true.
        /// Assigning DataType directly leaves _dataType unchanged, so the two can differ.
        /// </summary>
        private string DataTypeString
        {
            get { return _dataType; }
            set 
            { 
                _dataType = value;
                DataType = ValtaTo.Utilities.Helper.EnumParse<ValtaTo.Utilities.Helper.HLDataType>( _dataType, false);
            }
        }

        public string AggregateFunction { get; set; }
        private string _AggregateFunction; 
        private string AggregateFunctiontoString
        {
            get { return _AggregateFunction; }
            set { _AggregateFunction = value ; AggregateFunction = ValtaTo.Utilities.Helper.ConvertToString(_AggregateFunction).Trim();  }
        }

        public string SqlAggregateFunction { get; set; } 
        private string _SqlAggregateFunction;
        private string SqlAggregateFunctiontoString
        {
            get { return _SqlAggregateFunction; }
            set { _SqlAggregateFunction = value; SqlAggregateFunction = ValtaTo.Utilities.Helper.ConvertToString(_SqlAggregateFunction).Trim(); }
        }

        public bool Default { get; set; }
        private string _Default;
        private string DefaultChar
        {
            get { return _Default; }
            // The raw string stays in _Default, and only the converted bool reaches Default.
            set { _Default = value; Default = ValtaTo.Utilities.Helper.ConvertToBool(_Default); }
        }
        
        public string AggregationType { get; set; }
        private string _AggregationType;
        private string AggregationTypetoString
        { 
            get { return _AggregationType; }
            set { _AggregationType = value; AggregationType = ValtaTo.Utilities.Helper.ConvertToString( _AggregationType).Trim();}
        }

        public DTO_MetaDataAggregate()
        {
            // Int remains the data type until a DataTypeString assignment replaces it.
            DataType = HLDataType.Int;
            AggregateFunction = null;
            AggregationType = null;
            Default = false;
            SqlAggregateFunction = null;
        }
    }
}
