/*
 * Holds one row of a metadata bin: its group number, display text and SQL filter. Clone makes a
 * member-wise copy, and because every member is a number or a string, the copy shares nothing
 * mutable with the original.
 */
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_MetaDataBinDetail:ICloneable
    {
        public int Id { get; set; }
        public int MetaDataBinId { get; set; }
        public int GroupNumber { get; set; }
        public string DisplayText { get; set; }
        public string SqlFilter { get; set; }
        private string _SqlFilter;
        /// <summary>
        /// Setting the raw filter also stores the result of Helper.ConvertToString in SqlFilter.
        /// </summary>
        private string SqlFiltertoEmpty
        {
            get { return _SqlFilter; }
            set { _SqlFilter = value;
                SqlFilter = Helper.ConvertToString(_SqlFilter);
                }
        }
        public string CanDrillThru { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
