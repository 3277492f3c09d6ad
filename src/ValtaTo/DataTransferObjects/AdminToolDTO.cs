using ValtaTo.CommonPlatform;
using System;
using System.Collections.Generic;
using System.Data;

namespace ValtaTo.DataTransferObjects
{ 
    /// <summary>
    /// AdminTool contain basic information about the Tools.
    /// </summary>
    public class DTO_AdminTool
    {
        /// <summary>
        /// Id of the AdminTool
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Guid of the AdminTool
        /// </summary>
        public string Guid { get; set; }
        /// <summary>
        /// ToolSPName of the AdminTool
        /// </summary>
        public string ToolSPName { get; set; }
        /// <summary>
        /// ToolDescription of the AdminTool
        /// </summary>
        public string ToolDescription { get; set; }
        /// <summary>
        /// ParamList of the AdminTool
        /// </summary>
        public List<DTO_AdminToolParam> ParamList { get; set; }
        /// <summary>
        /// AccessType of the AdminTool
        /// </summary>
        public int AccessType { get; set; }
        /// <summary>
        /// DiscoverHelpText of the AdminTool
        /// </summary>
        public string DiscoverHelpText { get; set; }
        /// <summary>
        /// DisplayName of the AdminTool
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Set the default values.
        /// </summary>
        public DTO_AdminTool()
        {
            // Id -1 means an unsaved tool. DiscoverHelpText is not set, so it stays null while the
            // other strings start empty.
            Id = -1;
            Guid = string.Empty;
            ToolSPName = string.Empty;
            ToolDescription = string.Empty;
            // The parameter list exists from the start, so parameters can be added without a null
            // check.
            ParamList = new List<DTO_AdminToolParam>();
            AccessType = 0;
            DisplayName = string.Empty;
        }
    }

    /// <summary>
    /// AdminTool contain basic information about the parameters for the Tools.
    /// </summary>
    public class DTO_AdminToolParam
    {
        /// <summary>
        /// Position of the AdminToolParameter
        /// </summary>
        public int Position { get; set; }
        /// <summary>
        /// Name of the AdminToolParameter
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Value of the AdminToolParameter
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// DataType of the AdminToolParameter
        /// </summary>
        public DbType DataType { get; set; }

        /// <summary>
        /// Backing store for _DataType. It keeps the raw SQL type name even when no mapping is
        /// found.
        /// </summary>
        private string _datatype;
        /// <summary>
        /// _DataType of the AdminToolParameter
        /// </summary>
        public string _DataType 
        { 
            get
            {
                return _datatype;
            }
            set 
            {
                // Store the raw name first, so the getter returns exactly what was set.
                _datatype = value;

                DbType temp;

                // An unknown name leaves DataType unchanged, which is DbType.String for a new
                // parameter. How names are matched depends on how Helper.sqlToDbType is built.
                if (Utilities.Helper.sqlToDbType.TryGetValue(_datatype, out temp))
                {
                    DataType = temp;
                }

            } 
        }
        /// <summary>
        /// IsNull flag of the AdminToolParameter
        /// </summary>
        public bool IsNull { get; set; }

        /// <summary>
        /// Set default values.
        /// </summary>
        public DTO_AdminToolParam()
        {
            // Positions start at 1, not 0.
            Position = 1;
            Name = String.Empty;
            Value = String.Empty;
            // DbType.String is the fallback that stays in place when _DataType has no match.
            DataType = DbType.String;
            IsNull = false;
        }
    }



}
