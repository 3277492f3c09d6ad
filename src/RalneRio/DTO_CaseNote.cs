/*
 * Service response for adding case notes; the constructor starts cnlist empty, so it is never null
 * on a new instance.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class Response_AddCaseNote : ServiceResponse
    {
        public List<DTO_CaseNote> cnlist { get; set; }

        public Response_AddCaseNote()
        {
            this.cnlist = new List<DTO_CaseNote>();
        }
    }
}
