/*
 * Lists the dashboards linked to a role. Each row carries its ids, name and description, and who
 * last updated it and when. The update time appears both as a DateTime and as a separate string.
 */
using System;
using System.Collections.Generic;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_RoleDashBoardsDetails
    {
        public List<DTO_RoleDashBoardDetails> DashBoards { get; set; }        
    }

    public class DTO_RoleDashBoardDetails
    {
        public Int32 Id { get; set; }
        public Int32 DashBoardId { get; set; }
        public String Name { get; set; }
        public String Description { get; set; }
        public Int32 LastUpdatedByUserId { get; set; }
        public DateTime LastUpdatedOn { get; set; }
        public String LastUpdatedOnValue { get; set; }
        public String FirstName { get; set; }
        public String LastName { get; set; }
    }

        
}
