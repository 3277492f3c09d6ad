/*
 * Carries, all as strings, the column, dimension join key, table, alias, SQL control filter and
 * data type names of a metadata value table.
 */
using System;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_MetaDataValueTableName
    {
        public String columnname { get; set; }
        public String dimensiontablejoinkey { get; set; }
        public String tablename { get; set; }
        public String aliasName { get; set; }
        public String SqlControlFilter { get; set; }
        public String datatype { get; set; }
    }
}
