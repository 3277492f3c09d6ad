/*
 * Holds one notification row: user, rubric and visual unit ids, a processed flag, created, updated
 * and expiry times, message text, a range type with current, low and high values, and template
 * info.
 */
using System;
using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_KMINotification
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int RubricId { get; set; }
        public bool Processed { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime UpdatedOn { get; set; }
        public DateTime ExpiredBy { get; set; }
        public string Message { get; set; }
        public int VisualUnitId { get; set; }
        public int RangeType { get; set; }
        public double CurrentValue { get; set; }
        public float LowValue { get; set; }
        public float HighValue { get; set; }
        /// <summary>
        /// No constructor sets defaults, so TemplateInfo is null and each DateTime is
        /// DateTime.MinValue until assigned.
        /// </summary>
        public DTO_TemplateInfo TemplateInfo { get; set; }

    }
}
