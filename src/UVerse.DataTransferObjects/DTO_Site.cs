/*
 * Data shapes for the workload manager: a request with its requester, approver, modifier and
 * schedule details, a set of per-user action permissions, the lookup lists that configure the
 * feature, and comments posted on a request. All of them are property or field bags. The only
 * logic is the permission defaults set in the DTO_WlmPermissions constructor.
 */
using System;
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Both ids and display strings for the people involved sit side by side, so one object can be
    /// shown without further lookups; priority and status likewise appear as both an int and a
    /// name.
    /// </summary>
    public class DTO_WorkloadRequest
    {
        public int id { get; set; }
        public int actualRequesterId { get; set; }
        public int siteId { get; set; }
        public int priority { get; set; }
        public int requestType { get; set; }
        public int examTypeCode { get; set; }
        /// <summary>
        /// The schedule is held twice, as startingDateTime and endingDateTime and as separate date
        /// and time strings; nothing in this type keeps the two forms in step.
        /// </summary>
        public DateTime startingDateTime { get; set; }
        public DateTime endingDateTime { get; set; }
        public string startingDate { get; set; }
        public string startingTime { get; set; }
        public string endingDate { get; set; }
        public string endingTime { get; set; }
        public DateTime ts_creationDateTime { get; set; }
        public DateTime ts_modificationDateTime { get; set; }
        public int modifiedByUserId { get; set; }
        public bool isDeleted { get; set; }
        public int approverUserId { get; set; }

        public string actualReqesterFirstName { get; set; }
        public string actualRequesterLastName { get; set; }
        public string ApproverFirstName { get; set; }
        public string ApproverLastName { get; set; }
        public string Status { get; set; }
        public string priorityName { get; set; }
        public string requestSummary { get; set; }
        public string comment { get; set; }

        public string actualRequesterEmailAddress { get; set; }
        public string ApproveEmailAddress { get; set; }
        public string siteName { get; set; }
        public string ModifierLastName { get; set; }
        public string ModifierEmailAddress { get; set; }
        public string ModifierFirstName { get; set; }
        public string Age { get; set; }
        public int requestStatus { get; set; }
        public int effectiveRequesterId { get; set; }
        public string effectiveRequesterEmailAddress { get; set; }
        public string effectiveReqesterFirstName { get; set; }
        public string effectiveRequesterLastName { get; set; }
        public string callbackNumber { get; set; }
        public string examTypeName { get; set; }
        public bool reqMon { get; set; }
        public bool reqTue { get; set; }
        public bool reqWed { get; set; }
        public bool reqThu { get; set; }
        public bool reqFri { get; set; }
        public bool reqSat { get; set; }
        public bool reqSun { get; set; }
        public string TZCode { get; set; }
        public int PF_Count { get; set; }
        public int CT_Count { get; set; }
        public int MR_Count { get; set; }
        public int US_Count { get; set; }
        public int OT_Count { get; set; }
        public int MG_Count { get; set; }

    }

    /// <summary>
    /// Flags are public fields rather than properties, each defaulting to false unless the
    /// constructor sets it.
    /// </summary>
    public class DTO_WlmPermissions
    {
        public bool CanCancel;
        public bool CanChangeSite;
        public bool CanDelegateUser;
        public bool CanDecline;
        public bool CanAccept;
        public bool CanSubmit;
        public bool CanMessage;

        /// <summary>
        /// Allows cancel, site change, submit and message, and denies decline and accept.
        /// CanDelegateUser is never assigned, so it keeps the bool default of false and a fresh
        /// instance denies delegation as well.
        /// </summary>
        public DTO_WlmPermissions()
        {
            CanCancel = true;
            CanChangeSite = true;
            CanDecline = false;
            CanAccept = false;
            CanSubmit = true;
            CanMessage = true;
        }
    };

    /// <summary>
    /// No list has an initializer, so each stays null until assigned and readers must check it
    /// before enumerating.
    /// </summary>
    public class DTO_WorkLoadManagerConfigList
    {
        public IEnumerable<DTO_WlmStatus> StatusList { get; set; }
        public IEnumerable<DTO_WlmModality> Modalities { get; set; }
        public IEnumerable<DTO_WlmExam_types> EaxmTypes { get; set; }
        public IEnumerable<DTO_WlmPriorities> Priorities { get; set; }
        public IEnumerable<DTO_WlmRequestType> RequestTypes { get; set; }
        public IEnumerable<DTO_Wlm_Permission> Permissions { get; set; }
    };

    /// <summary>
    /// One comment on a request, carrying the poster's id together with a copy of their name and
    /// email; Age is a ready-made string, not a computed value.
    /// </summary>
    public class DTO_wlmComment
    {
        public int id { get; set; }
        public int requestId { get; set; }
        public int postedById { get; set; }
        public bool isDeleted { get; set; }
        public string Comment { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
        public DateTime ts_creationDateTime { get; set; }
        public string Age { get; set; }
    };
}
