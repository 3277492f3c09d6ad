using ValtaTo.CommonPlatform;


namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// DTO_DrillThruSetForPresentation with 3 parameters
    /// </summary>
    public class DTO_DrillThruSetForPresentation 
    {
        /// <summary>
        /// DTO_DrillThruSetForPresentation with 3 parameters
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// DTO_DrillThruSetForPresentation with 3 parameters
        /// </summary>
        public string SetName { get; set; }
        /// <summary>
        /// DTO_DrillThruSetForPresentation with 3 parameters
        /// </summary>
        public bool IsSystemDefault { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_DrillThruSetForPresentation()
        {

        }
    }
}
