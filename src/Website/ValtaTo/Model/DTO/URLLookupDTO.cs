using ValtaTo.CommonPlatform;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Sample URLLookupSetting Container Class
    /// </summary>
    public class DTO_URLLookupSetting
    {
        /// <summary>
        /// Id of URLLookupSetting
        /// </summary>
        public int Id { get; set; }
       /// <summary>
       /// lookupKey of URLLookupSetting
       /// </summary>
        public string lookupKey { get; set; }
        /// <summary>
        /// lookupContext of URLLookupSetting
        /// </summary>
        public string lookupContext { get; set; }
        /// <summary>
        /// Url of URLLookupSetting
        /// </summary>
        public string url { get; set; }
       
    }
}
