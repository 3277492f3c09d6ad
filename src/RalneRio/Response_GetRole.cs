/*
 * Response types for role administration: dashboards, attributes, security details and feature
 * security codes for a role, and roles for a dashboard. Some return typed lists, while
 * Response_GetRoleDashBoards, Response_GetRoleSecurity and Response_GetRoleDashBoardsToAdd return
 * an untyped DataSet; the add and delete responses carry only the ServiceResponse base.
 */
using System.Collections.Generic;
using System.Data;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// DataSet is a System.Data container of tables, so callers read columns by name rather than
    /// through typed members.
    /// </summary>
    public class Response_GetRoleDashBoards : ServiceResponse
    {
        public DataSet DashBoards { get; set; }
    }

    public class Response_GetRoleAttributes : ServiceResponse
    {
        public List<DTO_GetRoleAttribute> AttrDetails { get; set; }
    }

    public class Response_DeleteAttribute : ServiceResponse
    {

    }

    public class Response_DataSet : ServiceResponse
    {
      public List<DTO_RoleAttribute> data { get; set; }
    }

    public class Response_GetFilteredAttributes : ServiceResponse
    {
        public List<DTO_MetaData> data { get; set; }
    }

    public class Response_GetRolesForDashBoard : ServiceResponse
    {
        public List<DTO_Role> Roles { get; set; }
    }
    public class Response_GetRoleDashBoards_Details : ServiceResponse
    {
        public List<DTO_RoleDashBoardDetails> DashBoards { get; set; }
    }

    public class Response_GetRoleSecurity : ServiceResponse
    {
        public DataSet SecDetails { get; set; }
    }

    public class Response_ListSecurityCodes : ServiceResponse
    {
        public List<DTO_FeatureSecurity> data { get; set; }
    }

    public class Response_GetRoleDashBoardsToAdd : ServiceResponse
    {
        public DataSet DashBoards { get; set; }
    }

    public class Response_AddRoleDashBoard : ServiceResponse
    {
    }

    public class Response_DeleteRoleDashBoard : ServiceResponse
    {

    }

    public class Response_DeletePrivilege : ServiceResponse
    {

    }
}
