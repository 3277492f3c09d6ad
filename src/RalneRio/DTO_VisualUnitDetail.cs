/*
 * Describes one entry of a visual unit, such as a measure, filter or axis item. It ties a metadata
 * field and bin to an aggregate function, filter value, rubric, targets and drill-through, and
 * optionally to a business parameter or single-value report. Clone copies the main nested objects
 * so a copy can be edited apart from its original.
 */
using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_VisualUnitDetail : ICloneable
    {
        //this is for handling/extracting the backwards compat code
        private string _aggregateFunction = string.Empty;

        public DTO_VisualUnitDetail()
        {
            MetaData = new DTO_MetaData();
            MetaDataBin = new DTO_MetaDataBin();
            // The new bin is marked drill-through capable with "Y", while the detail's own
            // AllowDrillThru starts at "N".
            MetaDataBin.CanDrillThru = "Y"; 
            // Rubric and target ids start at 0 while DrillThruSetId and VisualUnitId start at -1.
            // Each linked object is still created empty, which Clone needs because it calls Clone
            // on each.
            UserRubricId = 0;
            UserRubric = new DTO_Rubric();
            DefaultTargetId = 0;
            DefaultTarget = new DTO_Target();
            UserTargetId = 0;
            UserTarget = new DTO_Target();
            DrillThruSetId = -1;
            // MeasureSet starts null, and MetaDataAggregate, BusinessParameter and
            // SingleValueReport are not assigned here, so all four can be null.
            MeasureSet = null;
            InputFilterType = 0;
            AllowDrillThru = "N";
            ImplicitFilter = false;
            availableforrefinement_to_be_deleted = false;
            VisualUnitId = -1;
            SortColumns = string.Empty;
        }

        public int DetailId { get; set; }
        public int MetaDataId { get; set; }
        public string AxisType { get; set; }
        public string FilterValue { get; set; } 
        public int _internal_types_filterlookup { get; set; }
        public string FilterDisplayText { get; set; }
        public int DisplayOrder { get; set; }
        public HLAggregateFunction AggregateFunction { get; set; }
        private string AggregateFunctionString
        {
            get
            {
                return _aggregateFunction;
            }
            set
            {
                // Setting the private string stores it and parses it into AggregateFunction via
                // EnumParse; setting AggregateFunction directly does not update the string.
                _aggregateFunction = value;
                AggregateFunction = EnumParse<HLAggregateFunction>(_aggregateFunction);
            }
        }
        public string AggregateFunctionName { get; set; }
        public DTO_MetaDataAggregate MetaDataAggregate { get; set; }
        public DTO_MetaData MetaData { get; set; }
        public DTO_MetaDataBin MetaDataBin { get; set; }
        public int UserRubricId { get; set; }
        public DTO_Rubric UserRubric { get; set; }
        public string FactTableName { get; set; }
        public int DrillThruSetId { get; set; }
       
        public int DefaultTargetId { get; set; }
        public DTO_Target DefaultTarget { get; set; }
        public int UserTargetId { get; set; }
        public DTO_Target UserTarget { get; set; }
        
        public int DashboardId { get; set; }
        
        public AxisSubType AxisSubType { get; set; }
        public int BusinessParameterId { get; set; } 
        public DTO_BusinessParameter BusinessParameter { get; set; }
        public int SingleValueReportId { get; set; }
        public DTO_VisualUnit SingleValueReport { get; set; }

        public DTO_MeasureSet MeasureSet { get; set; }
        public int InputFilterType { get; set; }
        public string AllowDrillThru { get; set; }
        public bool BuildQuery { get; set; }

        public bool ImplicitFilter { get; set; }

        public bool availableforrefinement_to_be_deleted { get; set; }

        public int VisualUnitId { get; set; }

        public string SortColumns { get; set; }

        public object Clone()
        {
            // The five nested objects below are cloned one by one, and each must be non-null, or
            // this method throws NullReferenceException. MeasureSet, MetaDataAggregate,
            // BusinessParameter and SingleValueReport stay shared with the original.
            // UserRubric.Clone is itself shallow, so the rubric's TargetInfo is still shared.
            DTO_VisualUnitDetail d = (DTO_VisualUnitDetail) this.MemberwiseClone();
            d.MetaDataBin = (DTO_MetaDataBin)this.MetaDataBin.Clone();
            d.MetaData = (DTO_MetaData)this.MetaData.Clone();
            d.UserRubric = (DTO_Rubric)this.UserRubric.Clone();
            d.DefaultTarget = (DTO_Target)this.DefaultTarget.Clone();
            d.UserTarget = (DTO_Target)this.UserTarget.Clone();
            return d;
        }
    }
}
