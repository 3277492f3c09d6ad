/*
 * Pairs a metadata id with the name of the field it filters on.
 */
namespace ValtaTo.DataTransferObjects
{
    public  class DTO_ImplicitFilter
    {
        public int metadataid { get; set; }

        public string fieldName { get; set; }
    }
}
