/*
 * Describes how a lookup is resolved: a data type, a table with its primary key, column and SQL
 * filter, an optional fact-table join with its own filter, an alias and a sort column.
 */
using static ValtaTo.Utilities.Helper;
using System;

namespace ValtaTo.DataTransferObjects
{
    // DTO is imported and exported
    public class DTO_MetaDataLookUp
    {
        public string datatype { get; set; }
        public string tablename { get; set; }
        public string PrimaryKeyName { get; set; }
        public string ColumnName { get; set; }
        public string SqlFilter { get; set; }
        public bool Get_filterfromFact { get; set; }
        private bool _Get_filterfromFact;
        /// <summary>
        /// The nullable input goes through Helper.ConvertToBool before it is stored and mirrored
        /// into Get_filterfromFact, and the getter returns the stored bool. Writing
        /// Get_filterfromFact directly does not update the backing field.
        /// </summary>
        private Boolean? Get_filterfromFactBool
        {
            get { return _Get_filterfromFact; }
            set 
            { 
                _Get_filterfromFact = ValtaTo.Utilities.Helper.ConvertToBool( value); Get_filterfromFact = _Get_filterfromFact;
            }
        }
        public string Fact_Filter { get; set; }
        public string Facttablename { get; set; }
        public string FactTableJoinKey { get; set; }
        public string aliasname { get; set; }
        public string SortColumnName { get; set; }
    }
}
