using System.Collections.Generic;
using ValtaTo.CommonPlatform;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// DTO_MetaDataCondition contains data for list of absolute and relative conditions
    /// </summary>
  public  class MetaDataCondition : DTO_Api
    {
        /// <summary>
        /// DTO_MetaDataCondition contains data for list of absolute and relative conditions
        /// </summary>
       public List<Conditions> conditions { get; set; }
       /// <summary>
       /// Setting default values.
       /// </summary>
       public MetaDataCondition()
        {
            // The list exists from the start, so callers can add conditions without a null check.
            conditions = new List<Conditions>();
        }

    }

    /// <summary>
    /// DTO_Conditions contains data for for the condition
    /// </summary>
    public class Conditions : DTO_Api
    {
        /// <summary>
        /// DTO_Conditions contains data for for the condition
        /// </summary>
        public string conditionType { get; set; }
        /// <summary>
        /// DTO_Conditions contains data for for the condition
        /// </summary>
        public List<string> conditionData { get; set; }
        /// <summary>
        /// DTO_Conditions contains data for for the condition
        /// </summary>
        public Helper.APIConditionType conditionTypeEnum { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public Conditions()
        {
            // conditionType and conditionTypeEnum are independent. Setting one never updates the
            // other.
            conditionType = string.Empty;
            conditionData = new List<string>();
            // The default is greaterThan, named explicitly rather than the enum's zero value.
            conditionTypeEnum = Helper.APIConditionType.greaterThan;
        }

    }
}
