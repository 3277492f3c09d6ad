/*
 * Describes a left join: the joined table with its alias and key, the table, alias and key name on
 * the other side, and whether the fact column is non-nullable.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_leftjoins
	{
		public string leftjointablename;
        public string leftjoinaliasname;
        public string leftjoin_pk;
        public string fk_tablename;
        public string fk_aliasname;
        public string fk_name;
        public bool IsFactColNonNullable;
    /// <summary>
    /// Starts with all strings empty and IsFactColNonNullable false.
    /// </summary>
    public DTO_leftjoins()
        {
            leftjointablename = string.Empty; 
            leftjoinaliasname = string.Empty; 
            leftjoin_pk = string.Empty; 
            fk_tablename = string.Empty; 
            fk_aliasname = string.Empty;
            fk_name = string.Empty;
            IsFactColNonNullable = false;
        }

    }
}
