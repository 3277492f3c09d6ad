/*
 * Request and response shapes for reading, filtering, adding and editing rows of an app dimension.
 * The file also covers report lookups, content-guide import and publish results, audit log
 * statements, PDF creation requests, and form or row lock state. Responses that derive from
 * ServiceResponse add their payload to that base type. Table data travels as ADO.NET DataSet
 * objects, while new or edited rows arrive as untyped object values.
 */
using System.Collections.Generic;
using System.Data;

namespace ValtaTo.DataTransferObjects
{
    public class Response_GetAppDimensionRow : ServiceResponse
    {
        public DTO_AppDimension AppDimension { get; set; }
        public List<DTO_AppDimensionField> AppDimensionFields { get; set; }
        public DataSet AppDimensionRow { get; set; }
    }

    public class Request_GetAppDimensionFieldPulldownValues
    {
        public string AppDimensionGuid { get; set; }
        public int AppDimensionFieldId { get; set; }
    }

    public class Response_GetAppDimensionFieldPulldownValues : ServiceResponse
    {
        public DataSet AppDimensionFieldPulldownValues { get; set; }
    }

    /// <summary>
    /// AppDimensionRow is typed object, so any shape is accepted here, and interpreting it is left
    /// to whoever consumes the request.
    /// </summary>
    public class Request_AddAppDimensionRow
    {
        public string AppDimensionGuid { get; set; }
        public object AppDimensionRow { get; set; }
    }

    /// <summary>
    /// NewAppDimensionRowId carries the identifier of the row just added, alongside the base
    /// outcome fields.
    /// </summary>
    public class Response_AddAppDimensionRow : ServiceResponse
    {
        public int NewAppDimensionRowId { get; set; }
    }

    public class Request_EditAppDimensionRow
    {
        public string AppDimensionGuid { get; set; }
        public int AppDimensionRowId { get; set; }
        public object AppDimensionRow { get; set; }
    }

    /// <summary>
    /// Adds nothing to ServiceResponse; the base type alone reports the outcome of an edit.
    /// </summary>
    public class Response_EditAppDimensionRow : ServiceResponse
    {
    }
    public class Request_FilterAppDimensionValues
    {
        public string AppDimensionGuid { get; set; }
        public string SearchText { get; set; }
        public string SortDir { get; set; }
        public string SortField { get; set; }
    }


    /// <summary>
    /// Echoes the search and sort inputs back alongside the matching rows, the dimension definition
    /// and its fields. AppDimensionRowCount is carried separately from the DataSet.
    /// </summary>
    public class Response_FilterAppDimensionValues : ServiceResponse
    {
        public string SearchText { get; set; }
        public string SortDir { get; set; }
        public string SortField { get; set; }
        public DTO_AppDimension AppDimension { get; set; }
        public List<DTO_AppDimensionField> AppDimensionFields { get; set; }        
        public DataSet AppDimensionRows { get; set; }
        public int AppDimensionRowCount { get; set; }
    }

    public class Response_GetOrphanedReports : ServiceResponse
    {
        public DataSet OrphanedReports { get; set; }
    }

    public class Response_GetReportStats : ServiceResponse
    {
        public DataSet ReportStats { get; set; }
    }

    public class Request_ContentAuditLogStatement
    {
        public string UserId { get; set; }
        public string auditType { get; set; }
        public string message { get; set; }
        public System.DateTime AuditedOn { get; set; }
        public string Source { get; set; }
        public string SessionId { get; set; }
        public string Token { get; set; }

        /// <summary>
        /// Strings start empty, and AuditedOn is stamped with local time at construction. Token is
        /// left null.
        /// </summary>
        public Request_ContentAuditLogStatement()
        {
            UserId = string.Empty;
            auditType = string.Empty;
            message = string.Empty;
            AuditedOn = System.DateTime.Now;
            Source = string.Empty;
            SessionId = string.Empty;
        }
    }

    /// <summary>
    /// Plain settings bag for a PDF job; isFullWidth defaults to false and every string starts
    /// null.
    /// </summary>
    public class RequestPdfCreate
    {
        public string OutputAbsPath { get; set; }
        public string FileName { get; set; }
        public string ReportUrl { get; set; }
        public string HeaderHtml { get; set; }
        public string FooterHtml { get; set; }
        public string ApplicationURL { get; set; }
        public string AuthToken { get; set; }
        public bool isFullWidth { get; set; }
    }

    public class Response_PublishContentGuide : ServiceResponse
    {
        public Newtonsoft.Json.Linq.JObject JGuide { get; set; }
    }

    public class Response_ImportContentGuide : ServiceResponse
    {
        public int importedContentGuideId { get; set; }
    }

    /// <summary>
    /// Describes whether a form is locked, by whom, under which lock identifier and until when.
    /// </summary>
    public class Response_LockedForm
    {
        public bool formLocked { get; set; }
        public string LockedByUser { get; set; }
        public string LockGuid { get; set; }
        public System.DateTime ExpirationTime { get; set; }
    }

    /// <summary>
    /// formExists is carried as a string, not a bool.
    /// </summary>
    public class Response_FormExists
    {
        public string formExists { get; set; }
    }

    /// <summary>
    /// Identifies a locked row by fact table and row id, along with the locker's id, the lock
    /// start, its expiry and the lock identifier.
    /// </summary>
    public class Response_Lock
    {
        public string RowId { get; set; }
        public string FactTable { get; set; }
        public int LockedById { get; set; }
        public System.DateTime LockedAt { get; set; }
        public System.DateTime ExpirationTime { get; set; }
        public string LockGuid { get; set; }
    }
}
