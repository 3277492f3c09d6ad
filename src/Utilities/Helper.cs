/*
 * Holds shared enums, a case-insensitive map from SQL Server type names to DbType, and converters.
 * The converters turn loosely typed values, such as database fields that may be null or DBNull,
 * into enums, strings, ints and bools, and return defaults on missing input. No state is shared
 * apart from the read-only map.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ValtaTo.Utilities
{
    public static class Helper
    {
        /// <summary>
        /// UNSET is listed first, so it holds 0, which default and a failed EnumParse give.
        /// </summary>
        public enum VisualUnitViewerType
        {
            UNSET,
            None,
            Table
        }

        public enum HLDataType
        {
            UNSET,
            None,
            Int,
            TextString
        }

        public enum HLAggregateFunction
        {
            UNDEFINED
        }

        public enum RubricRangeType
        {
            UNDEFINED
        }

        public enum UserType
        {
            InValid
        }

        public enum UserStatus
        {
            Pending
        }

        public enum NotificationType
        {
            UNSET
        }

        public enum NotificationSubType
        {
            UNSET
        }

        public enum SortOrder
        {
            GROUPSORT,
            SortByName
        }

        public enum PrivacyLock
        {
            Off,
            PUBLIC
        }

        public enum DisplayMode
        {
            PortraitMode
        }

        public enum DashBoardShareType
        {
            PERSONAL
        }

        public enum Status
        {
            Info
        }

        public enum Authentication
        {
            Undefined
        }

        public enum SqlDataType
        {
            None
        }

        public enum BusinessParameterScope
        {
            None
        }

        public enum BinType
        {
            DefinedGrouping
        }

        public enum TargetType
        {
            NoTarget
        }

        public enum TargetInputType
        {
            Static
        }

        public enum ContentGuideAuditType
        {
            LOGIN
        }

        public enum APIConditionType
        {
            greaterThan
        }

        /// <summary>
        /// This enum and those below it have no members, so a default value of them is an unnamed
        /// 0.
        /// </summary>
        public enum HLOperation
        {
        }

        public enum DigitalAssetType
        {
        }

        public enum DeleteMode
        {
        }

        public enum NoteType
        {
        }

        public enum AxisSubType
        {
        }

        public enum FunctionalModule
        {
        }

        public enum NotificationObjectType
        {
        }

        public enum DashboardType
        {
        }

        public enum ScopeType
        {
        }

        public enum NotificationRecipientType
        {
        }

        public enum NotificationAction
        {
        }

        public enum DeviceType
        {
        }

        public enum AppDimensionFieldType
        {
        }

        /// <summary>
        /// Lookups ignore case, so "NVARCHAR" gives DbType.String. Binary, image and varbinary all
        /// give Binary, so the map can't be inverted one to one.
        /// </summary>
        public static readonly Dictionary<string, DbType> sqlToDbType = new Dictionary<string, DbType>(StringComparer.OrdinalIgnoreCase)
        {
            { "bigint", DbType.Int64 },
            { "binary", DbType.Binary },
            { "bit", DbType.Boolean },
            { "char", DbType.AnsiStringFixedLength },
            { "date", DbType.Date },
            { "datetime", DbType.DateTime },
            { "datetime2", DbType.DateTime2 },
            { "datetimeoffset", DbType.DateTimeOffset },
            { "decimal", DbType.Decimal },
            { "float", DbType.Double },
            { "image", DbType.Binary },
            { "int", DbType.Int32 },
            { "money", DbType.Currency },
            { "nchar", DbType.StringFixedLength },
            { "ntext", DbType.String },
            { "numeric", DbType.Decimal },
            { "nvarchar", DbType.String },
            { "real", DbType.Single },
            { "smalldatetime", DbType.DateTime },
            { "smallint", DbType.Int16 },
            { "smallmoney", DbType.Currency },
            { "text", DbType.AnsiString },
            { "time", DbType.Time },
            { "tinyint", DbType.Byte },
            { "uniqueidentifier", DbType.Guid },
            { "varbinary", DbType.Binary },
            { "varchar", DbType.AnsiString },
            { "xml", DbType.Xml }
        };

        public static T EnumParse<T>(object value, bool ignoreCase = true) where T : struct, Enum
        {
            if (value == null || value is DBNull)
                return default;
            // Enum.TryParse also accepts numeric text. With ignoreCase, "table" gives Table, and
            // an unknown name gives default instead of throwing.
            if (value is string text)
                return Enum.TryParse(text, ignoreCase, out T result) ? result : default;
            // Enum.ToObject doesn't check that the number is declared, so 7 gives (T)7.
            // Non-integral values such as a double throw ArgumentException.
            return (T)Enum.ToObject(typeof(T), value);
        }

        public static string ConvertToString(object value)
        {
            // The coalesce covers a ToString override that returns null, so this method never
            // returns null.
            return Convert.ToString(value) ?? string.Empty;
        }

        public static int ConvertToInt32(object value)
        {
            if (value == null || value is DBNull)
                return 0;
            // Convert.ToInt32 rounds half to even (2.5 gives 2, 3.5 gives 4) and throws on
            // unparsable or out-of-range input.
            return Convert.ToInt32(value);
        }

        public static bool ConvertToBool(object value)
        {
            if (value == null || value is DBNull)
                return false;
            if (value is bool flag)
                return flag;
            // Text is trimmed, so " y " is true. "yes" and "01" are false.
            if (value is string text)
            {
                text = text.Trim();
                return text.Equals("Y", StringComparison.OrdinalIgnoreCase)
                    || text.Equals("true", StringComparison.OrdinalIgnoreCase)
                    || text == "1";
            }
            // Other values are true when nonzero as a decimal, so 0.5 gives true.
            return Convert.ToDecimal(value) != 0;
        }

        /// <summary>
        /// Returns "," when list already holds text, for example "a" gives ",". Null or empty gives
        /// "".
        /// </summary>
        public static string SuffixComma(string list)
        {
            return string.IsNullOrEmpty(list) ? "" : ",";
        }
    }
}
