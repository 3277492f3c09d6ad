/*
 * Describes a rubric that ties a metadata field, aggregate function, visual unit and target
 * together, plus a small record of when a rubric last notified and for which range type.
 */
using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Rubric
    /// 
    /// Date range
    /// 
    /// MetaData Field
    /// 
    /// Value between p1 and p2
    /// 
    /// ONLY FOR MEASURES SELECTED
    /// Aggregate function
    /// 
    /// Target Record
    /// 
    /// 
    /// </summary>
    public class DTO_Rubric
    {
        /// <summary>
        /// Backing text for DataType and AggregateFunction; both stay null until their setters run,
        /// while the enum twins start at UNSET and UNDEFINED.
        /// </summary>
        private string _dataTypeString;
        private string _aggregateFunctionString;

        public int Id { get; set; }
        public int UserId { get; set; }
        public int? MetaDataId { get; set; }
        public HLDataType _DataType { get; set; }
        public string DataType
        {
            get
            {
                return _dataTypeString;
            }
            set
            {
                // Setting the string also parses it into _DataType through EnumParse. Assigning
                // _DataType directly leaves this string unchanged, so the two can differ.
                _dataTypeString = value;
                _DataType = EnumParse<HLDataType>(_dataTypeString);
            }
        }
        public HLAggregateFunction _AggregateFunction { get; set; }
        public string AggregateFunction
        {
            get
            {
                return _aggregateFunctionString;
            }
            set
            {
                _aggregateFunctionString = value;
                _AggregateFunction = EnumParse<HLAggregateFunction>(_aggregateFunctionString);
            }
            
        }

        public DateTime CreatedOn { get; set; }
        public DateTime LastUpdatedOn { get; set; }

        public DateTime? LastNotifiedOn { get; set; }
        public int VisualUnitId { get; set; }
        public bool emailnotify {get; set;}
        public DTO_Target TargetInfo { get; set; }
        public int TargetId { get; set; }

        /// <summary>
        /// CreatedOn and LastUpdatedOn take the local clock at construction. Id and UserId start at
        /// -1, and TargetInfo starts as a new empty target, so it is not null on a new object.
        /// </summary>
        public DTO_Rubric()
        {
            Id = -1;
            UserId = -1;
            MetaDataId = null;
            CreatedOn = DateTime.Now;
            LastUpdatedOn = DateTime.Now;
            _DataType = HLDataType.UNSET;
            _AggregateFunction = HLAggregateFunction.UNDEFINED;
            TargetInfo = new DTO_Target();
        }

        /// <summary>
        /// MemberwiseClone copies fields shallowly, so a copy shares TargetInfo with its original;
        /// DTO_VisualUnitDetail.Clone relies on this method.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    public class DTO_Notified : ICloneable
    {
        public int RubricId { get; set; }
        public RubricRangeType rangeType { get; set; }
        public DateTime? LastNotifiedOn { get; set; }
        public DTO_Notified()
        {
            RubricId = -1;
            rangeType = RubricRangeType.UNDEFINED;
        }
        /// <summary>
        /// A shallow copy is a full copy here, because every field is an int, an enum or a nullable
        /// DateTime.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

}
