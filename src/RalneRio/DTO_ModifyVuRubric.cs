/*
 * Request to change a user rubric on a dashboard visual unit: the field, data type, aggregate,
 * notification settings, target, and a DeleteUserRubric flag.
 */
using System;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_ModifyVURubric
    {
        public int DashBoardId { get; set; }
        public int UserRubricId { get; set; }
        public int VisualUnitId { get; set; }
        public int MetaDataId { get; set; }
        public string DataType { get; set; }
        public string AggregateFunction { get; set; }
        public bool emailnotify { get; set; }
        public DateTime? LastNotifiedOn { get; set; }
        public int TargetId { get; set; }
        public bool DeleteUserRubric { get; set; }
    }
}
