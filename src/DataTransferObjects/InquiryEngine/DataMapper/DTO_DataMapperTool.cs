using System;
using System.Linq;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// One row from either a stored procedure setup item or a generic mapping. As the member notes
    /// say, the same fields hold different things depending on the source.
    /// </summary>
    public class DTO_DataMapperTool
    {
        /// <summary>
        /// Fetching all tables which contain 'key' and the actual query 
        /// will contain the actual table and key values as 'tablename_key'
        /// </summary>
        public Int32 key { get; set; }

        /// <summary>
        /// Fetching all _keys and the actual Descripton.
        /// </summary>
        public string Value { get; set;}

        /// <summary>
        /// For Stored Proc Aplication Setup Items Description is the detail and In Generic it will have Description column.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// For Stored Proc Help Text column from application setup items. For Generic it has HelpText column.
        /// </summary>
        public string HelpText { get; set; }

        /// <summary>
        /// For Stored Proc it has Fk_Usertype it is int.
        /// For Normal Generic Mapping it will store values and description.
        /// ex : APSITE 1  RPT RPTSERVER  here 1 is the value RPT is Description and RPTSERVER is the value
        /// in database.
        /// </summary>
        public Int32 UserType { get; set; }

        /// <summary>
        /// For Stored Procedure it will store the stored procedure name.
        /// </summary>
        public string StoredProc { get; set; }

        /// <summary>
        /// Initializing the defaults
        /// </summary>
        public DTO_DataMapperTool()
        {
            // key starts at -1 and every string starts empty, so a new instance has no null
            // strings. UserType starts at 0.
            key = -1;
            Value = "";
            Description = "";
            HelpText = "";
            UserType = 0;
            StoredProc = "";
        }
    }
}
