/*
 * Response and request shapes for dashboard operations: adding returns the new id, GUID and a
 * status string, editing sends name, description, privacy lock and color, and listing returns
 * dashboard lists, while the detach, edit and reorder responses add nothing to ServiceResponse.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
     public class Response_AddNewDashBoard : ServiceResponse
    {
        public int DashBoardId { get; set; }
        public string DashBoardGuid { get; set; }
        public string _status { get; set; }
    }

    public class Request_EditDashBoard
    {
        public int DashBoardId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int PrivacyLock { get; set; }
        public string rgborname_color { get; set; }
    }

    public class Response_EditDashBoard : ServiceResponse
    {

    }

    public class Response_DetachDashBoard : ServiceResponse
    {

    }

    public class Response_GetUserDashBoards : ServiceResponse
    {
        public List<DTO_UserDashBoard> dashboardlist { get; set; }
    }

    /// <summary>
    /// Unlike the other responses here it does not derive from ServiceResponse, so it carries only
    /// the list.
    /// </summary>
    public class Response_GetFilteredDashBoardList
    {
        public List<DTO_UserDashBoard> dashboardlist { get; set; }
    }

    public class Response_ReorderUserDashBoards : ServiceResponse
    {
        
    }
}
