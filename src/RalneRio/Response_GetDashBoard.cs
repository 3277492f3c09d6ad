/*
 * Responses for dashboard visual units: one returns the list of units, while add and remove carry
 * only the ServiceResponse base.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class Response_GetDashBoardVisualUnits : ServiceResponse
    {
       public List<DTO_VisualUnit> ListDashBoardVUs { get; set; }
    }

    public class Response_AddVisualUnitToDashBoard : ServiceResponse
    {
      
    }

    public class Response_RemoveVisualUnitFromDashBoard : ServiceResponse
    {

    }
   
}
