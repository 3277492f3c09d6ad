using System.Collections.Generic;
using System.Data;
using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Response for a drill-through request: the result tables plus per-column display settings.
    /// </summary>
    public class DTO_DrillThruVisualUnitWithIdResponse
    {
            public DataSet DrillThruData { get; set; } // dataSet of data acquired for each users search, their family of children
            /// <summary>
            /// The sequenceColumn lists may be null, so check them before indexing by column.
            /// </summary>
            public List<HLDataType>? sequenceColumn_DataTypes { get; set; } // array of all data Types for each column - ['s','n','s',...]
            public List<string>? sequenceColumn_emptycolors { get; set; } // array of all emptycolors for each column - ['#ffffff','#ffffff',...]
            public List<string>? sequenceColumn_JavascriptTarget { get; set; } // array of all JavascriptTargets for each column
            public string? sortColumns { get; set; } // string of column -1 means to sort by that column - -1 2 means to sort by col 2
            public string? DrillthruQuery { get; set; } // data query for the export
    }
}
