using System;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
    /// </summary>
    public class DTO_BusinessParameter
    {
        /// <summary>
        /// Backing store for _Id. It keeps the full 64-bit value that Id is narrowed from.
        /// </summary>
        private Int64 _idInt64;
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// This is private, so outside code can reach it only through reflection. Each set feeds Id
        /// through Helper.ConvertToInt32. What happens to a value outside the int range depends on
        /// that helper.
        /// </summary>
        private Int64 _Id
        {
            get
            {
                return _idInt64;
            }
            set
            {
                _idInt64 = value;
                // Id is derived only here. Assigning Id directly leaves _idInt64 unchanged, so the
                // two can differ.
                Id = Helper.ConvertToInt32(_idInt64);
            }
        }

        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string Guid { get; set; }

        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Backing store for _CreatedBy. It keeps the numeric value that CreatedBy is the text of.
        /// </summary>
        private int _createdByInt;
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string CreatedBy { get; set; }
        private int _CreatedBy
        {
            get
            {
                return _createdByInt;
            }
            set
            {
                _createdByInt = value;
                // CreatedBy holds the number as text. For example, 42 is stored through
                // Helper.ConvertToString rather than as an int.
                CreatedBy = Helper.ConvertToString(_createdByInt);
            }
        }
        /// <summary>
        /// Backing store for _CreatedOn. The public CreatedOn is only its text form.
        /// </summary>
        private DateTime _createdOnDate;

        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string CreatedOn { get; set; }
        private DateTime _CreatedOn
        {
            get
            {
                return _createdOnDate;
            }
            set
            {
                _createdOnDate = value;
                // CreatedOn is text, and its format is whatever Helper.ConvertToString produces
                // for a DateTime. Assigning CreatedOn directly does not touch _createdOnDate.
                CreatedOn = Helper.ConvertToString(_createdOnDate);
            }
        }
        /// <summary>
        /// Backing store for _LastUpdatedOn, following the same pattern as _createdOnDate.
        /// </summary>
        private DateTime _lastUpdatedOnDate;

        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string LastUpdatedOn { get; set; }
        private DateTime _LastUpdatedOn
        {
            get
            {
                return _lastUpdatedOnDate;
            }
            set
            {
                _lastUpdatedOnDate = value;
                // LastUpdatedOn is replaced by the converted text every time _LastUpdatedOn is
                // set.
                LastUpdatedOn = Helper.ConvertToString(_lastUpdatedOnDate);
            }
        }
        /// <summary>
        /// Backing store for _Scope. It keeps the integer exactly as it was set.
        /// </summary>
        private int _scopeInt;

        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public Helper.BusinessParameterScope Scope { get; set; }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public int _Scope
        {
            get
            {
                return _scopeInt;
            }
            set
            {
                _scopeInt = value;
                // Scope is derived here from the integer. Assigning Scope directly does not change
                // _scopeInt, so _Scope reads 0 until it is set.
                Scope = Helper.EnumParse<Helper.BusinessParameterScope>(_scopeInt);
            }
        }

        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string ScopeName { get; set; }

        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public int SourceId { get; set; }

        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string SourceName { get; set; }

        /// <summary>
        /// Backing store for _DataType. It keeps the raw type text.
        /// </summary>
        private string _dataTypeString;
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public Helper.HLDataType DataType { get; set; }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string _DataType
        {
            get
            {
                return _dataTypeString;
            }
            set
            {
                _dataTypeString = value;
                // Every set of _DataType re-derives DataType and overwrites any value assigned
                // before.
                DataType = Helper.EnumParse<Helper.HLDataType>(_dataTypeString);
            }
        }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string BPValue { get; set; }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string ValidUntilString { get; set; }
        /// <summary>
        /// Backing store for ValidUntil. Null is allowed and is passed on to the string conversion
        /// as is.
        /// </summary>
        private DateTime? _validUntilDate;
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public DateTime? ValidUntil
        {
            get
            {
                return _validUntilDate;
            }
            set
            {
                _validUntilDate = value;
                // ValidUntilString is rewritten each time ValidUntil is set, including when it is
                // set to null. ValidUntilFormatted is not touched here.
                ValidUntilString = Helper.ConvertToString(_validUntilDate);
            }
        }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string ValidUntilFormatted { get; set; }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public int UsedIn { get; set; }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public bool IsSecured { get; set; }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public int? ForDepartmentId { get; set; }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public int? ForUserId { get; set; }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string Available { get; set; }

        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string FirstName { get; set; }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string LastName { get; set; }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// DTO_BusinessParameter has Properties of BusinessParameter Object. These correspond to the
    /// BusinessParameter table of the multidim engine
        /// </summary>
        public string UserFullName { get; set; }

        /// <summary>
        /// Setting the default Values.
        /// </summary>
        public DTO_BusinessParameter()
        {
            // Id is set directly, so the private _idInt64 stays 0 until _Id is assigned.
            Id = -1;
            Guid = string.Empty;
            Name = string.Empty;
            Description = string.Empty;
            // These strings are set directly, so the private int and DateTime stores behind them
            // keep their defaults of 0 and DateTime.MinValue.
            CreatedBy = string.Empty;
            CreatedOn = string.Empty;
            LastUpdatedOn = string.Empty;
            // The private _scopeInt stays 0 regardless of what None maps to.
            Scope = Helper.BusinessParameterScope.None;
            // ScopeName is the only text member left null, not empty.
            ScopeName = null;
            SourceId = -1;
            SourceName = string.Empty;
            // This value does not survive construction, because the _DataType assignment below
            // re-derives DataType.
            DataType = Helper.HLDataType.TextString;
            BPValue = string.Empty;
            // This empty value does not survive construction either, because the ValidUntil
            // assignment at the end overwrites it.
            ValidUntilString = string.Empty;
            ValidUntilFormatted = string.Empty;
            UsedIn = -1;
            IsSecured = false;
            // This runs after DataType was set, so DataType ends up as whatever Helper.EnumParse
            // returns for an empty string. Putting this line before the DataType assignment would
            // change the result.
            _DataType = String.Empty;
            Available = String.Empty;
            // This must stay last. Its setter replaces ValidUntilString with the text of the
            // current local time, so a new parameter has a ValidUntil of its creation moment
            // rather than null. ForDepartmentId and ForUserId stay null.
            ValidUntil = DateTime.Now;
        }
    }
}
