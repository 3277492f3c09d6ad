/*
 * Response for updating a patient procedure; proc starts as a new DTO_Procedure, not null.
 */
namespace ValtaTo.DataTransferObjects
{
    public class Response_UpdatePatientProcedure : ServiceResponse
    {
        public DTO_Procedure proc { get; set; }

        public Response_UpdatePatientProcedure()
        {
            this.proc = new DTO_Procedure();
        }
    }
}
