/*
 * Carries a form type and an order id, both -1 until a caller sets them.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_FormActivity
    {
        public int FormType {set;get;}
        public int OrderId {set;get;}

        public DTO_FormActivity()
        {
            FormType = -1;
            OrderId = -1;
        }
    }
}
