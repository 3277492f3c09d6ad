/*
 * Names a related table and the foreign key that links to it. Both start as empty strings.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_Relatedtables
    {

		public string RelatedTableName { get; set; }
        public string FK_Name { get; set; }

        public DTO_Relatedtables()
        {
			RelatedTableName = string.Empty;
			FK_Name = string.Empty;
		}

	}
}
