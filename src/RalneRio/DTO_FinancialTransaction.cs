/*
 * Service response for adding financial transactions; the constructor creates an empty ftlist, so
 * it starts non-null.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class Response_AddFinancialTransaction : ServiceResponse
    {
        public List<DTO_FinancialTransaction> ftlist { get; set; }

        public Response_AddFinancialTransaction()
        {
            ftlist = new List<DTO_FinancialTransaction>();
        }
    }
}
