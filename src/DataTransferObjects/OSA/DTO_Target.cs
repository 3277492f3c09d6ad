/*
 * Holds a target value with its type, input type and timestamps.
 */
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    public class Target_DTO
    {

        public int Id { get; set; }
        public int TargetType { get; set; }
        public double TargetValue { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? LastUpdatedOn { get; set; }
        public int TargetInputType {get; set;}
        /// <summary>
        /// TargetInputType is stored as the int value of Helper.TargetInputType.Static. Id starts
        /// at -1 and both timestamps at null.
        /// </summary>
        public Target_DTO()
        {
            Id = -1;
            TargetType = 0;
            TargetValue = 0;
            CreatedOn = null;
            LastUpdatedOn = null;
            TargetInputType = (int)Helper.TargetInputType.Static;
        }
    }
}
