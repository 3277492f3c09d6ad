/*
 * Pairs a claim string with a metadata id.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_MetaDataSSOProvider
    {
        public string val_ClaimString { get; set; }
        public int MetadataId { get; set; }
    }
}
