/*
 * Requests a quantity of one modality, identified by modalityId.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_wlm_ModalitiesRequested
    {
        public int Id { get; set; }
        public int modalityId { get; set; }
        public int quantity { get; set; }
    }
}
