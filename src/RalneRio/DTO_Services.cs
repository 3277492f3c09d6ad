/*
 * Declares the request and response data-transfer classes that a service layer exchanges with its
 * callers, grouped by feature: running and drilling into visual units, help requests, snapshots,
 * targets, business parameters, uploads, audits and the rest. Requests carry ids, settings and
 * filters inward. Most responses derive from ServiceResponse and add results such as a DataSet,
 * typed lists or a new id. Response_BuildOptionMenu and Response_Form_Status do not derive from
 * ServiceResponse. The classes hold no shared state and need no call order. Only their
 * constructors run logic: they set -1 id defaults or create empty lists, and members without a
 * constructor default stay null or zero.
 */
using static ValtaTo.Utilities.Helper;
using System.Data;
using Newtonsoft.Json.Linq;
using ValtaTo.Utilities.DataModels;
using ValtaTo.CommonPlatform;

namespace ValtaTo.DataTransferObjects
{
#region "Request_RunVisualUnitWithId and related  DTO_VisualUnit Entities"

	public class Request_RunVisualUnitWithId
	{
		/// <summary>
		/// Keyed by an (Id, position) pair, so one Id can map to different bins at different
		/// positions, while adding the same pair twice throws in Dictionary.Add. This is a public
		/// field, not a property, and stays null unless a caller assigns it.
		/// </summary>
		public Dictionary<(int Id, int position), DTO_MetaDataBin>? replacementBins;
		public int DashBoardId
		{
			get; set;
		}

		public int VisualUnitId
		{
			get; set;
		}

		public VisualUnitViewerType ViewerType
		{
			get; set;
		}

		public DTO_ChartSwitch ChartSwitch
		{
			get; set;
		}

		public DTO_ChartSettings ChartSettings
		{
			get; set;
		}

		public DTO_TableSettings TableSettings
		{
			get; set;
		}

		/// <summary>
		/// An int rather than a bool, unlike IsForceLogging below, so code that sets it from a
		/// boolean must convert.
		/// </summary>
		public int forceRefresh
		{
			get;set;
		}
        public bool IsForceLogging
        {
            get; set;
        }
        public int runId
        {
            get; set;
        }
        public string callerType { get; set; } // can be "snapshots", "metadata" or null

        public bool BuilDQuery { get; set; }
        /// <summary>
        /// Nullable and not set by the constructor, so consumers must treat null as "no dynamic
        /// filters".
        /// </summary>
        public List<DTO_VisualUnitDetail>? dynamicFilters
        {
            get;set;
        }
        /// <summary>
        /// Sets only runId to -1. ChartSwitch, ChartSettings, TableSettings, callerType and
        /// dynamicFilters stay null, and the other ints start at zero, so readers must handle those
        /// unset values.
        /// </summary>
        public Request_RunVisualUnitWithId()
		{
			runId = -1;
		}
	}
	/// <summary>
	/// Returns a run's data as a DataSet together with the unit definition, the query text and a
	/// timestamp. It has no constructor-created collections, so pastDrillThruVUD and drilldownDP
	/// stay null unless set.
	/// </summary>
	public class Response_RunVisualUnitWithId : ServiceResponse
	{
		public DataSet VisualUnitData
		{
			get; set;
		}

		public DTO_VisualUnit VisualUnit
		{
			get; set;
		}

		public VisualUnitViewerType ViewerType
		{
			get; set;
		}

		public bool UserSpecific
		{
			get; set;
		}

		public string VisualUnitQuery
		{
			get; set;
		}

		public DateTime ts_whenrun
		{
			get; set;
		}

		public DrillThruDP drilldownDP
		{
			get; set;
		}

		public List<DTO_VisualUnitDetail>? pastDrillThruVUD
		{
			get; set;
		}

		public bool IsEditAllowed
		{
			get; set;
		}

		public Response_RunVisualUnitWithId()
		{
			// Uses local time (DateTime.Now, not UTC) taken when the response object is built. It
			// reflects the moment the query ran only if the service overwrites it afterwards.
			ts_whenrun = DateTime.Now;
			// bool already defaults to false, so this line only makes the default explicit:
			// editing stays off unless the service turns it on.
			IsEditAllowed = false;
		}
	}


	/// <summary>
	/// The chart and table settings are nullable, so a caller can send a viewer-type change without
	/// any of the three settings objects.
	/// </summary>
	public class Request_SaveUserVisualUnitViewerType
	{
		public int VisualUnitId
		{
			get; set;
		}

		public VisualUnitViewerType UpdateViewerType
		{
			get; set;
		}

		public DTO_ChartSwitch? ChartSwitch
		{
			get; set;
		}

		public DTO_ChartSettings? ChartSettings
		{
			get; set;
		}

		public DTO_TableSettings? TableSettings
		{
			get; set;
		}

		public string? IncludeInEmail
		{
			get; set;
		}
	}
	public class Response_SaveUserVisualUnitViewerType : ServiceResponse
	{
		public int VisualUnitId
		{
			get; set;
		}
		public VisualUnitViewerType UpdatedViewerType
		{
			get; set;
		}
	}
#endregion
	/// <summary>
	/// Carries the paging, search, sort and filter inputs for one drill-through request.
	/// </summary>
	public class Request_DrillThruVisualUnitWithId
	{
		public int VisualUnitId
		{
			get; set;
		}

		public int MeasureId
		{
			get; set;
		}

		/// <summary>
		/// PageSize and PageNumber are not set by the constructor, so both start at zero when a
		/// caller omits them.
		/// </summary>
		public int PageSize
		{
			get; set;
		}

		public int PageNumber
		{
			get; set;
		}
		public int DrillThruSetId
		{
			get; set;
		}

        public List<DTO_VisualUnitDrillThruValue>? DrillThruValues
        {
            get; set;
        }

		// For excel export to include all the drill thru measure rows
		public bool DrillThruForExport
		{
			get; set;
		}
        public int DashboardId
        {
            get; set;
        }
		/// <summary>
		/// Not initialised, so it is null, not empty, when absent; SortColumns below starts as an
		/// empty string instead.
		/// </summary>
		public string drillThruSearchString
		{
			get; set;
		}

        public bool IsForceLogging
        {
            get; set;
        }
        public int runId
        {
            get; set;
        }
        public string callerType { get; set; } // can be "snapshots", "metadata" or null
        /// <summary>
        /// Created empty by the constructor, so consumers can enumerate or Add to it without a null
        /// check. Each entry pairs a metadata id with the value to search for.
        /// </summary>
        public List<SearchColumnValues> InputSearchList
		{
			get;set;
		}
		public string SortColumns
		{
			get;set;
		}
		public List<DTO_VisualUnitDetail>? dynamicFilters
		{
			get;set;
		}
		/// <summary>
		/// Nullable and left null by the constructor, like dynamicFilters above.
		/// </summary>
		public List<DTO_VisualUnitDetail>? pastAxisList
        { get; set; }

		/// <summary>
		/// Mirrors the run request by defaulting runId to -1. DrillThruValues, dynamicFilters,
		/// pastAxisList, drillThruSearchString and callerType stay null.
		/// </summary>
		public Request_DrillThruVisualUnitWithId()
		{
			runId=-1;
			InputSearchList=new List<SearchColumnValues>();
			SortColumns = string.Empty;
		}
	}
	/// <summary>
	/// One search term: MetadataId starts at -1 and InputValue at null until both are filled.
	/// </summary>
	public class SearchColumnValues
	{
    public int MetadataId { get;set; }
    /// <summary>
    /// Typed object, so any value kind fits. Under Newtonsoft.Json deserialization a JSON number or
    /// string arrives as a boxed primitive (whole numbers as long), and a JSON object or array
    /// arrives as a JToken, so readers must check the runtime type.
    /// </summary>
    public object? InputValue { get;set; }

		public SearchColumnValues()
		{
			MetadataId = -1;
			InputValue = null;
		}
	}
	/// <summary>
	/// Has no constructor, so the DataSet, the three sequenceColumn lists and both strings stay
	/// null until the service fills them.
	/// </summary>
	public class Response_DrillThruVisualUnitWithId : ServiceResponse
	{
		public DataSet DrillThruData
		{
			get; set;
		}
		public List<HLDataType> sequenceColumn_DataTypes
		{
			get; set;
		}
		public List<string> sequenceColumn_emptycolors
		{
			get; set;
		}

		public List<string> sequenceColumn_JavascriptTarget
		{
			get; set;
		}
		/// <summary>
		/// Lower-case sortColumns, distinct from the request's SortColumns, so the serialized names
		/// differ between request and response.
		/// </summary>
		public string sortColumns
		{
			get;set;
		}


        public string DrillthruQuery
        {
            get; set;
        }

    }

	public class Request_ExploreVisualUnit
	{
		public int VisualUnitId
		{
			get; set;
		}

		public int exploreReuseId
		{
			get;set;
		}

		public DTO_VisualUnit VisualUnit
		{
			get; set;
		}

		/// <summary>
		/// Creates an empty DTO_VisualUnit so VisualUnit is non-null after default construction.
		/// exploreReuseId is not set here, so it starts at zero.
		/// </summary>
		public Request_ExploreVisualUnit()
		{
			VisualUnit = new DTO_VisualUnit();
		}
	}

	public class Response_ExploreVisualUnit : ServiceResponse
	{
		public int TempVisualUnitId
		{
			get; set;
		}

		public VisualUnitViewerType ViewerType
		{
			get; set;
		}


	}

	/// <summary>
	/// Same three members as Request_GetFilteredVisualUnitsList below, so a change to one shape is
	/// not reflected in the other.
	/// </summary>
	public class Request_GetVisualUnitsList
	{
    public int signedInUserId { get;set; }
    public UserType signedInUserType { get;set; }
	public string? searchstring { get;set; }

	}
	public class Request_GetFilteredVisualUnitsList
	{
		public int signedInUserId
		{
			get; set;
		}
		public UserType signedInUserType
		{
			get; set;
		}
		public string? searchstring
		{
			get; set;
		}

	}	public class Request_DeleteVisualUnit
	{
		public int DashBoardId
		{
			get; set;
		}

		public int VisualUnitId
		{
			get; set;
		}

		// This could be useful for row level auditing of deleted VUs.
		// Not using it now.
		public DeleteMode Mode
		{
			get; set;
		}
	}

	/// <summary>
	/// Adds nothing, so every outcome detail comes from the ServiceResponse base.
	/// </summary>
	public class Response_DeleteVisualUnit : ServiceResponse
	{
	}
	public class Response_UpdateICD_CD : ServiceResponse
	{
		public int updatedRows
		{
			get;set;
		}
	}
	/// <summary>
	/// Like Response_UpdateICD_CD, it adds only an integer row count to the base response;
	/// Response_UpdatePCI_Data has the same shape.
	/// </summary>
	public class ResponseMedListUpdate : ServiceResponse
	{
    public int updatedRows { get;set; }
}

	/*
* Class: Response_UpdatePCI_Data
* Description: This response is used to contain data for the UpdatePCIData request.
*/
	public class Response_UpdatePCI_Data : ServiceResponse
	{
    public int updatedRows { get;set; }
}
#region Contact Support Requests
	/// <summary>
	/// All members are nullable strings, and nothing in this class checks their format or presence.
	/// </summary>
	public class Request_ContactSupport
	{
    public string? FullName { get;set; }
    public string? EmailAddress { get;set; }
	public string? PhoneNumber { get;set; }
	public string? Organization { get;set; }
	public string? Message { get;set; }
	}

	public class Response_ContactSupport : ServiceResponse
	{
	}
#endregion
#region Invitees Requests

	public class Response_GetInvitees : ServiceResponse
	{
		public List<DTO_Invitee> Invitees
		{
			get; set;
		}

		/// <summary>
		/// Starts with an empty list, so a response that finds no invitees serializes an empty
		/// array rather than null.
		/// </summary>
		public Response_GetInvitees()
		{
			Invitees = new List<DTO_Invitee>();
		}
	}

	public class Request_SendInvite
	{
		public List<DTO_Invitee> Invitees
		{
			get; set;
		}

		public string? EmailMessage
		{
			get; set;
		}

		/// <summary>
		/// The invitee list starts empty, while EmailMessage stays null unless sent.
		/// </summary>
		public Request_SendInvite()
		{
			Invitees = new List<DTO_Invitee>();
		}
	}

	public class Response_SendInvite : ServiceResponse
	{
	}

	public class Request_ReInvite
	{
    /// <summary>
    /// Carries a single nullable invitee, unlike Request_SendInvite, which carries a list.
    /// </summary>
    public DTO_Invitee? Invite { get;set; }

		public string? EmailMessage
		{
			get; set;
		}
	}

	public class Response_ReInvite : ServiceResponse
	{
	}
#endregion
#region Notification Requests

	public class Response_GetNewNotificationCount : ServiceResponse
	{
    public int NotificationCount { get;set; }

    /// <summary>
    /// Per-type counts keyed by NotificationType. It is null unless set, and nothing here derives
    /// NotificationCount from it, so the total and the per-type counts are set independently.
    /// </summary>
    public Dictionary<NotificationType,int>? n_group_count
		{
			get; set;
		}
	}

	public class Response_GetNotifications : ServiceResponse
	{
		public List<DTO_NotificationInstance> NotificationMessages
		{
			get; set;
		}

		/// <summary>
		/// Creates an empty message list so callers can iterate it without a null check.
		/// </summary>
		public Response_GetNotifications()
		{
			NotificationMessages = new List<DTO_NotificationInstance>();
		}

	}

#endregion

#region VURubricModfications
	public class Response_ModifyVURubric : ServiceResponse
	{
		public int userRubricId
		{
			get; set;
		}
	}
#endregion

#region Case Documentation
	/// <summary>
	/// Carries several alternative identifiers: MRN, accession number, patient key and context key.
	/// The class enforces none of them, so any combination, including none, may arrive.
	/// </summary>
	public class Request_PatientLookup 
	{
		public string? PatientMRN
		{
			get; set;
		}

		public string? AccessionNumber
		{
			get; set;
		}

		public int PatientKey
		{
			get; set;
		}

		public int ContextKey
		{
			get; set;
		}

		public ModelContext Context
		{
			get; set;
		}

		public string? lookupType { get;set; }//empty or finTransaction or CaseNotes

	}

	public class Request_PatientTimeline
	{
    public int PatientKey { get;set; }

		public int ContextKey
		{
			get; set;
		}

    /// <summary>
    /// Times are nullable strings, not DateTime, so any parsing and format checking happen where
    /// they are consumed.
    /// </summary>
    public string? startTime { get;set; }
    public string? endTime { get;set; }
	}

	/// <summary>
	/// Has no constructor, so the DataSet and all four lists are null until the service sets them.
	/// </summary>
	public class Response_PatientLookup : ServiceResponse
	{
		public DataSet PatientData
		{
			get; set;
		}

		public List<string> allowedfttypes
		{
			get; set;
		}

		public List<DTO_FinancialTransaction> ft
		{
			get; set;
		}

		public List<string> allowednotetypes
		{
			get; set;
		}

		public List<DTO_CaseNote> ptnotes
        {
			get;set;
        }
	}

	public class Response_PatientTimeline : ServiceResponse
	{
		public DataSet TimelineData
		{
			get; set;
		}
	}
#endregion

#region Help Requests

    public class Request_GetSingleHelpRequest
    {

        public int Id { get; set; }

        /// <summary>
        /// Id starts at -1 rather than 0, so a request built without setting Id carries -1.
        /// </summary>
        public Request_GetSingleHelpRequest()
        {
            Id = -1;
        }

    }



    public class Response_GetSingleHelpRequest : ServiceResponse
    {
        public DTO_HelpRequestForDialog? HelpRequestData
        {
            get; set;
        }
    }


    public class Response_GetHelpRequests : ServiceResponse
    {

		public List<DTO_HelpRequestForDialog> HelpRequestData
        {
            get; set;
        }

        /// <summary>
        /// Creates an empty list so the response is valid even with no help requests.
        /// </summary>
        public Response_GetHelpRequests()
        {
            HelpRequestData = new List<DTO_HelpRequestForDialog>();
        }
    }

	public class Request_GetHelpRequestNotes
	{
    public int HelpRequestId { get;set; }
	}
	public class Response_GetHelpRequestNotes : ServiceResponse
	{
		/// <summary>
		/// Has no initializer, so it is null until assigned, unlike HelpRequestData above.
		/// </summary>
		public List<DTO_HelpComment> HelpRequestNotes { get; set; }
	}


	public class Request_AddNewHelpRequestNote
	{
		public int HelpRequestId { get; set; }

		/// <summary>
		/// Declared non-nullable, but nothing here assigns it, so it is null at runtime until set.
		/// attachmentGuid and ALObjectId below are optional.
		/// </summary>
		public string Note {get; set;}

		/// <summary>
		/// Typed as the NoteType enum, whereas Request_AddNewSnapshotNote carries its noteType as a
		/// plain string.
		/// </summary>
		public NoteType noteType { get; set; }

		public string? attachmentGuid {  get; set; }
    public int? ALObjectId { get;set; }
	}

	public class Request_DeleteHelpNote
	{
		/// <summary>
		/// Carries both a guid and an integer id for the note, and nothing here requires them to
		/// refer to the same note.
		/// </summary>
		public int HelpRequestId { get; set;}
		public string NoteGuid { get; set; }

    public int NoteId { get; set; }
}

    public class Response_AddNewHelpRequestNote : ServiceResponse
    {
        public int HelpCommentId { get; set; }
        /// <summary>
        /// Returns both the integer id and the guid of the new note, so the client can address it
        /// either way.
        /// </summary>
        public string NoteGuid { get; set; }
    }

  public class Response_DeleteHelpNote : ServiceResponse
  {
    public int NotesCount { get; set; }
  }

	/// <summary>
	/// Carries one help request's fields flat on the response, alongside the ResponseData list.
	/// status, functionalArea, assignedTo, typeOfRequest and priority are plain ints, with no enum
	/// constraining their values.
	/// </summary>
	public class Response_HelpRequest: ServiceResponse
	{
		/*
		 * ResponseData will be set as a response to HelpRequestIsPostBack()
		 */
		public List<DTO_HelpRequestForDialog> ResponseData
		{
			get; set;
    }

		public int userId { get; set; }
		public string Subject {get; set; }

		public string Body { get; set;}  

		public int status { get; set;}

		public int Id { get; set; }

    public int functionalArea { get; set;}

    public int assignedTo { get; set;}

		public int typeOfRequest {get; set;}
		public int priority { get; set;}

    public string? userAsFullName { get; set; }
    /// <summary>
    /// Not initialised, so it is null unless the service assigns a list.
    /// </summary>
    public List<MessageResult> MessageResults { get; set; }

  }

	/// <summary>
	/// Does not derive from ServiceResponse, so it carries no base status or message fields, only
	/// three nullable strings.
	/// </summary>
	public class Response_BuildOptionMenu
	{
    public string? priority { get;set; }
    public string? options { get;set; }
    public string? tor { get;set; }
  }

#endregion

	/*
 * Class: Request_GetFilterSearchListMetaDataValue
 * Description: This request used to get the Filter SearchList and description metadata values
 */
	public class Request_GetFilterSearchListMetaDataValue
	{
    // SearchPhrase and MetaDataId are used in Filter Scope Value Search Box
    public string? SearchPhrase { get;set; }

		public int MetaDataId
		{
			get; set;
		}
		public List<string> SearchListValues
		{
			get;set;
		}

		/// <summary>
		/// Sets SearchPhrase to an empty string and SearchListValues to an empty list, so an
		/// instance built through this constructor needs no null checks on either.
		/// </summary>
		public Request_GetFilterSearchListMetaDataValue()
		{
			SearchPhrase = string.Empty;
			SearchListValues = new List<string>();
		}
	}

	/*
	 * Class: Response_GetFilterSearchListMetaDataValue
	 * Description: This response used to get the Filter SearchList and description metadata values
	 */
	public class Response_GetFilterSearchListMetaDataValue : ServiceResponse
	{
		public List<DTO_FilterValue> MetaDataValues
		{
			get; set;
		}
		public List<DTO_FilterValue> searchListValues
		{
			get; set;
		}
		public int totalRows
		{
			get;set;
		}

		/// <summary>
		/// totalRows is set independently of the two list lengths; nothing here keeps the three in
		/// step. The explicit zero matches the int default.
		/// </summary>
		public Response_GetFilterSearchListMetaDataValue()
		{
			MetaDataValues = new List<DTO_FilterValue>();
			searchListValues = new List<DTO_FilterValue>();
			totalRows = 0;
		}
    }

	#region Audit Requests


	public class Request_GetAuditData
	{
    // From and To Dates has to be in this format "MM-dd-yyyy". Example: "10-18-2024"
    public string? AuditFrom { get;set; }
    /// <summary>
    /// AuditFrom and AuditTo are strings, not DateTime, so a value in another format passes through
    /// this class unchecked.
    /// </summary>
    public string? AuditTo { get;set; }
    public int AuditUser { get;set; }
    public string? AuditMessage { get;set; }
    /// <summary>
    /// PageNumber and PageSize are not given defaults, so both are zero when omitted.
    /// </summary>
    public int PageNumber { get;set; }
    public int PageSize { get;set; }
	}

	/// <summary>
	/// Same members and the same date-format rule as Request_GetAuditData; the two shapes are
	/// maintained separately.
	/// </summary>
	public class Request_GetContentAuditData
	{
    // From and To Dates has to be in this format "MM-dd-yyyy". Example: "10-18-2024"
    public string? AuditFrom { get;set; }
    public string? AuditTo { get;set; }
    public int AuditUser { get;set; }
    public string? AuditMessage { get;set; }
    public int PageNumber { get;set; }
    public int PageSize { get;set; }
	}
	public class Response_GetAuditData : ServiceResponse
	{
		/// <summary>
		/// Has no initializer, so it is null until set.
		/// </summary>
		public List<DTO_Audit> AuditData
		{
			get; set;
		}
	}

#endregion

	#region Listener Requests

	public class Response_GetListeners : ServiceResponse
	{
		public List<DTO_DataLoadListener> ListenerInfoList
		{
			get; set;
		}
		/// <summary>
		/// Starts with an empty list so a response with no listeners is still non-null.
		/// </summary>
		public Response_GetListeners()
		{
			ListenerInfoList = new List<DTO_DataLoadListener>();
		}
	}

	public class Response_GetListener : ServiceResponse
	{

		public DTO_DataLoadListener ListenerInfo
		{
			get; set;
		}
		public Response_GetListener()
		{
			// Creates an empty DTO_DataLoadListener, so ListenerInfo is non-null even when no
			// listener is found.
			ListenerInfo = new DTO_DataLoadListener();
		}

	}
        #endregion Listener Requests                        

	#region Validate Client Guids 

	public class Request_ValidateClientGuids
	{
	/// <summary>
	/// Guids travel as nullable strings, not System.Guid, so format checking is left to the code
	/// that reads them.
	/// </summary>
	public string? CustomerGuid { get;set; }
	public string? ListenerGuid { get;set; }
}

	public class Response_ValidateClientGuids : ServiceResponse
	{
    /// <summary>
    /// Both ids default to zero when the service leaves them unset.
    /// </summary>
    public int CustomerId { get;set; }
    public int ListenerId { get;set; }
}

        #endregion Validate Client Guids                       

	#region ReorderDashBoardVUs API

	public class Request_ReorderDashBoardVUs
	{
		public int DashBoardId { get; set; }
		public List<int> summaryNormalVUIds { get; set; }
		public List<int> reportNormalVUIds { get; set; }

		/// <summary>
		/// DashBoardId starts at -1 and both id lists start empty. List&lt;int&gt; keeps element
		/// order and does not reject duplicates.
		/// </summary>
		public Request_ReorderDashBoardVUs()
		{
			DashBoardId = -1;
			summaryNormalVUIds = new List<int>();
			reportNormalVUIds = new List<int>();

		}
	}

	#endregion
	
	#region DrillThru Responses

	public class Response_GetDrillThruSets : ServiceResponse
	{
		public List<DTO_DrillThruSetForPresentation> DrillThruSets { get; set; }

		public Response_GetDrillThruSets()
		{
			// Creates an empty list so callers can enumerate it without a null check.
			DrillThruSets = new List<DTO_DrillThruSetForPresentation>();
		}
	}

	public class Request_SetDrillThruSetDefaultForMeasure
	{
    /// <summary>
    /// All three ids are plain ints with no defaults, so they start at zero when omitted.
    /// </summary>
    public int VisualUnitDetailId { get;set; }
    public int DrillThruSetId { get;set; }
	public int VisualUnitId { get;set; }

	}
	public class Response_SetDrillThruSetDefaultForMeasure : ServiceResponse
	{
	}


#endregion

	#region Files Upload Requests
	public class Request_UploadFile
	{
    public int ListenerId { get; set; }
    /// <summary>
    /// Holds only metadata, a listener id and the original file name.
    /// </summary>
    public string? OriginalFileName { get; set; }
	}

	public class Response_GetUploadedFiles : ServiceResponse
	{
		public DataSet UploadedFiles
		{
			get; set;
		}

		/// <summary>
		/// Carries the same kind of result twice, once as a DataSet and once as a typed list;
		/// nothing here keeps the two consistent.
		/// </summary>
		public List<DTO_UploadedFile> DTOListUploadedFiles
		{
			get; set;
		}
	}

	public class DTO_DeleteFiles
	{
		public int ListenerId
		{
			get; set;
		}

		public int UploadFileId
		{
			get; set;
		}

		/// <summary>
		/// Both ids start at -1, while Request_DeleteUploadedFile below has no constructor, so its
		/// same-named ids start at zero.
		/// </summary>
		public DTO_DeleteFiles() 
		{
			ListenerId = -1;
			UploadFileId = -1;
		}
	}

    public class Response_UploadFile : ServiceResponse
    {

    }

    public class Request_DeleteUploadedFile
    {
        public int ListenerId { get; set; }

        public int UploadFileId { get; set; }
    }

    public class Response_DeleteUploadedFile : ServiceResponse
    {

    }
    #endregion
	
	#region Visual Unit Target
	/// <summary>
	/// Builds on DTO_Api. The constructor sets the dashboard, visual unit and metadata ids and
	/// targetType to -1, aggregateFunction to an empty string and targetValue to null, but leaves
	/// defaultTargetId and userTargetId at zero.
	/// </summary>
	public class VisualUnitApiDTO_SaveVUTarget : DTO_Api
    {
        public int defaultTargetId { get; set; }
        public int userTargetId { get; set; }
        public int dashBoardId { get; set; }
        public int visualUnitId { get; set; }
        public int metaDataId { get; set; }
        public string aggregateFunction { get; set; }
        public int targetType { get; set; }
        /// <summary>
        /// float keeps about seven significant digits, so 1234567.89 is stored as 1234567.875,
        /// since floats near 1.2 million are spaced 0.125 apart. Null means no value was supplied.
        /// </summary>
        public float? targetValue { get; set; }
        public bool changePreset { get;set; }

        /// <summary>
        /// Held as a string here, defaulting to "0", whereas Request_SaveVUTarget carries
        /// TargetInputType as an int, so mapping between the two needs a conversion.
        /// </summary>
        public string TargetInputType { get; set; }

        public bool usePreset { get; set; }

        public VisualUnitApiDTO_SaveVUTarget()
        {
            dashBoardId = -1;
            visualUnitId = -1;
            metaDataId = -1;
            aggregateFunction = string.Empty;
            targetType = -1;
            targetValue = null;
            changePreset = false;
            TargetInputType = "0";
        }
    }
    /// <summary>
    /// Has no constructor, so its ids start at zero, AggregateFunction is null and TargetValue is
    /// null. It also adds SubVisualUnitId, which VisualUnitApiDTO_SaveVUTarget lacks.
    /// </summary>
    public class Request_SaveVUTarget
    {
        public int DefaultTargetId { get; set; }
        public int UserTargetId { get; set; }
        public int DashBoardId { get; set; }
        public int VisualUnitId { get; set; }
        public int MetaDataId { get; set; }
        public string AggregateFunction { get; set; }
        public int TargetType { get; set; }
        public float? TargetValue { get; set; }

        public bool changePreset { get;set; }
        public bool usePreset { get; set; }

        public int TargetInputType { get; set; }
		public int SubVisualUnitId
		{
			get; set;
		}
    }
	
	public class Request_DeleteVUTarget
    {
		public int VisualUnitId { get; set; }
        public int MetaDataId { get; set; }
        public string AggregateFunction { get; set; }
        public int userTargetId { get; set; }
        public int defaultTargetId { get; set; }
        public bool changePreset { get;set; }
        public bool usePreset { get; set; }
        public int SubVisualUnitId { get; set; }

        /// <summary>
        /// Defaults only the two target ids and SubVisualUnitId to -1. VisualUnitId and MetaDataId
        /// stay zero, and AggregateFunction stays null.
        /// </summary>
        public Request_DeleteVUTarget()
        {
            userTargetId = -1;
            defaultTargetId = -1;
            SubVisualUnitId = -1;
        }
    }

    public class Response_SaveVUTarget : ServiceResponse
    {
        public int targetId { get; set; }

        public Response_SaveVUTarget()
        {
            // Starts at -1 and holds that value until the service stores a real id.
            targetId = -1;
        }
    }
	#endregion

	#region Visual Unit Setting Defaults and Email Notifications Preferences
	public class Request_ChangeVUDefaults
    {
        public int VisualUnitId { get; set; }
        public VisualUnitViewerType ViewerType { get; set; }
        public DTO_ChartSettings? ChartSettings { get; set; }
        public DTO_ChartSwitch? ChartSwitch { get; set; }
        public DTO_TableSettings? TableSettings { get; set; }

        /// <summary>
        /// Creates all three settings objects and sets ViewerType to None, so each settings member
        /// is non-null even when a caller changes only one of them.
        /// </summary>
        public Request_ChangeVUDefaults()
        {
            VisualUnitId = -1;
            ViewerType = VisualUnitViewerType.None;
            ChartSettings = new DTO_ChartSettings();
            ChartSwitch = new DTO_ChartSwitch();
            TableSettings = new DTO_TableSettings();
        }
    }
    public class Request_ChangeSettingsEmailNotifications
    {
        public bool EmailSummaryReport { get; set; }
        
        public bool EmailNewNotes { get; set; }

        public bool EmailNewDictValues { get; set; }

        public bool EmailListenerActivity { get; set; }

        /// <summary>
        /// Every flag starts false, so a flag the caller leaves unset arrives as false; the
        /// explicit assignments match the bool default.
        /// </summary>
        public Request_ChangeSettingsEmailNotifications()
        {
            EmailSummaryReport = false;
            EmailNewNotes = false;
            EmailNewDictValues = false;
            EmailListenerActivity = false;

        }
    }
    public class Response_ChangeSettingsEmailNotifications : ServiceResponse
    {

    }

    public class Request_ToggleVUInEmailNotifications
    {
        public int VisualUnitId { get; set; }
        public string? Toggle { get; set; }

        public Request_ToggleVUInEmailNotifications()
        {
            VisualUnitId = -1;
            // Defaults to the string "N". As a free string it accepts any value, and the class
            // does not restrict it.
            Toggle = "N";
        }
    }

    public class Response_ToggleVUInEmailNotifications : ServiceResponse
    {

    }
    #endregion

    #region Snapshot Requests
    public class Response_GetSnapshotCount : ServiceResponse
    {
        public int SnapshotCount { get; set; }
    }

    public class Response_GetSnapshotGuids : ServiceResponse
    {
        /// <summary>
        /// Holds DTO_SnapshotForFeed objects, not bare guid strings, and starts as an empty list.
        /// </summary>
        public List<DTO_SnapshotForFeed> SnapshotGuids
        {
            get; set;
        }
        public Response_GetSnapshotGuids()
        {
            SnapshotGuids = new List<DTO_SnapshotForFeed>();
        }
    }

    /// <summary>
    /// Same two members as Request_GetSnapshotNotes and Request_DeleteSnapshot; all three address
    /// one snapshot by a visual-unit id plus a snapshot guid.
    /// </summary>
    public class Request_GetSnapshot
    {
        public int VisualUnitId { get; set; }

        public string SnapshotGuid { get; set; }
    }

    public class Response_GetSnapshot : ServiceResponse
    {
        public DTO_Snapshot SnapshotData
        {
            get; set;
        }
    }

    public class Request_GetSnapshotNotes
    {
        public int VisualUnitId { get; set; }

        public string SnapshotGuid { get; set; }
    }

    public class Response_GetSnapshotNotes : ServiceResponse
    {
        public List<DTO_SnapshotNote> SnapshotNotes
        {
            get; set;
        }
    }

    /// <summary>
    /// Note, ChartSvg and ChartType are plain strings with no defaults, so each is null unless
    /// sent.
    /// </summary>
    public class Request_TakeNewSnapshot
    {
        public int VisualUnitId { get; set; }

        public string Note { get; set; }

        public string ChartSvg { get; set; }

        public string ChartType
        {
            get; set;
        }
    }

    public class Response_TakeNewSnapshot : ServiceResponse
    {
        public string SnapshotGuid
        {
            get; set;
        }
    }

    public class Request_AddNewSnapshotNote
    {
        public int VisualUnitId { get; set; }

        public string SnapshotGuid { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// A plain string, unlike the NoteType enum used for help-request notes, so its values are
        /// not constrained here.
        /// </summary>
        public string noteType { get; set; }

        // reserved for future use
        // give the client the ability to drag screenshots into notes
        public string screenshotGuid { get; set;} // must exist in DataLoadScreenshots

    }

    public class Response_AddNewSnapshotNote : ServiceResponse
    {
        public int SnapshotNoteId { get; set; }
        public string SnapshotNoteGuid { get; set; }
    }

    /// <summary>
    /// A note is addressed by three keys together: the visual-unit id, the snapshot guid and the
    /// note guid.
    /// </summary>
    public class Request_DeleteSnapshotNote
    {
        public int VisualUnitId { get; set; }
        public string SnapshotGuid { get; set; }
        public string NoteGuid { get; set; }
    }

    public class Response_DeleteSnapshotNote : ServiceResponse
    {
        public int NotesCount { get; set; }
    }

    public class Request_DeleteSnapshot
    {
        public int VisualUnitId { get; set; }
        public string SnapshotGuid { get; set; }
    }

    public class Response_DeleteSnapshot : ServiceResponse
    {

    }

    #endregion

    #region Business Parameters Requests

    public class Response_GetBusinessParameters : ServiceResponse
    {
        public List<DTO_BusinessParameter> BusinessParameters
        {
            get; set;
        }
    }
    public class Response_GetBusinessParameter : ServiceResponse
    {
        /// <summary>
        /// Despite the singular name, it holds a list, like Response_GetBusinessParameters above.
        /// </summary>
        public List<DTO_BusinessParameter> BusinessParameter
        {
            get; set;
        }
    }

    /// <summary>
    /// Does not derive from ServiceResponse. LastUpdatedOn is a non-nullable DateTime, so an unset
    /// value reads as DateTime.MinValue, not null.
    /// </summary>
    public class Response_Form_Status
    {
        public string? ReportStatus { get;set; }
        public int StatusId { get; set; }
        public string? LastUpdatedBy { get;set; }
        public DateTime LastUpdatedOn { get; set; }

        public bool IsReadOnly { get; set; }
    }

    public class Request_AddNewBusinessParameter
    {
    public string? Name { get;set; }
    public string? Description { get;set; }
    public int SourceId { get; set; }
    public int ScopeId { get; set; }
        /// <summary>
        /// Both scope ids are nullable, so null can be told apart from an id of zero. ValidUntil is
        /// a string, not a DateTime, and its format is not checked here.
        /// </summary>
        public int? ScopeForDepartmentId { get; set; }
        public int? ScopeForUserId { get; set; }
        public string? DataType {get;set;}
        public string? BPValue {get;set;}
        public string? ValidUntil {get;set;}
        public bool IsSecured {get;set;}
    }
    public class Response_AddNewBusinessParameter : ServiceResponse
    {
        public string BusinessParameterGuid
        {
            get; set;
        }
    }
      public class Request_EditBusinessParameter
    {
    /// <summary>
    /// Addresses the parameter by a string guid and carries no SourceId or ScopeId members, unlike
    /// the add request above.
    /// </summary>
    public string? Guid { get;set; }
    public string? Name { get;set; }
    public string? Description { get;set; }
    public string? DataType { get;set; }
    public string? BPValue { get;set; }
    public string? ValidUntil {get;set;}
    public bool IsSecured { get;set;}
    }
    public class Response_EditBusinessParameter : ServiceResponse
    {
        public string? BusinessParameterGuid
        {
            get; set;
        }
    }
    public class Response_DeleteBusinessParameter : ServiceResponse
    {
        /*
         * Referenced: True - Check to see if the Business Parameter is referenced
         * Deleted: True - Business Parameter is deleted
         */
        public bool Referenced
        {
            get; set;
        }
        public bool Deleted
        {
            get; set;
        }
    }

    #endregion

    #region Admin Tool 

    public class Response_GetAdminTool : ServiceResponse
    {
        public DTO_AdminTool AdminTool
        {
            get; set;
        }

        /// <summary>
        /// Creates an empty DTO_AdminTool so AdminTool is non-null even before the service fills
        /// it.
        /// </summary>
        public Response_GetAdminTool()
        {
            AdminTool = new DTO_AdminTool();
        }
    }

    public class Request_RunAdminTool
    {
        /// <summary>
        /// Has no initializer, so it is null unless the caller sends it, unlike
        /// Response_GetAdminTool above.
        /// </summary>
        public DTO_AdminTool AdminTool
        {
            get; set;
        }
    }

    public class Response_RunAdminTool : ServiceResponse
    {
        public DataSet AdminToolResults
        {
            get; set;
        }
    }
    #endregion
    #region Snapshots Feed

    public class Response_GetSnapshotInfoForFeed : ServiceResponse
    {
        public List<DTO_SnapshotForFeed> SnapshotsForFeed
        {
            get; set;
        }

        public Response_GetSnapshotInfoForFeed()
        {
            // Starts with an empty list; Response_SearchSnapshotsFeed below has the same shape and
            // default.
            SnapshotsForFeed = new List<DTO_SnapshotForFeed>();
        }
    }

    public class Response_SearchSnapshotsFeed : ServiceResponse
    {
        public List<DTO_SnapshotForFeed> SnapshotsForFeed
        {
            get; set;
        }

        public Response_SearchSnapshotsFeed()
        {
            SnapshotsForFeed = new List<DTO_SnapshotForFeed>();
        }
    }

    #endregion

    #region App Dimensions 
    public class Response_GetAppDimensions : ServiceResponse
    {
        public List<DTO_AppDimension> AppDimensions
        {
            get; set;
        }
    }
    public class Response_GetAppDimensionValues : ServiceResponse
    {
        public DTO_AppDimension? AppDimension
        {
            get; set;
        }
        public List<DTO_AppDimensionField>? AppDimensionFields
        {
            get; set;
        }
        public DataSet AppDimensionRows
        {
            get; set;
        }
        /// <summary>
        /// Set independently of the DataSet; nothing here ties it to the number of rows in
        /// AppDimensionRows.
        /// </summary>
        public int AppDimensionRowCount
        {
            get; set;
        }

    }

    public class Request_GetAppDimensionRow
    {
        /// <summary>
        /// Identifies the dimension by a string guid and the row by an int that defaults to zero
        /// when omitted.
        /// </summary>
        public string AppDimensionGuid
        {
            get; set;
        }
        public int AppDimensionRowId
        {
            get; set;
        }
    }
    #endregion
}
