/*
 * Defines the generic wrapper DTO_Basictypes<T> and its list and untyped-blob forms, which
 * serialize as just their wrapped value. It also holds transfer shapes for Elasticsearch SQL
 * results, e-mail settings, form filling, drill-through paging and the forms engine. DTO_List<T>
 * and DTO_DataMapperBlob attach the custom string converter: for the blob the converter writes
 * Value directly, and for DTO_List it goes through the DTO_Api branch and reflection. Several
 * constructors seed defaults such as -1 ids, empty strings and "v1.0", so a new object is usable
 * before any data arrives. DTO_FormsEngineForm turns a bracketed, comma-separated string into its
 * script list through a private setter.
 */
using ValtaTo.CommonPlatform;
using ValtaTo.Utilities;
using static ValtaTo.Utilities.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
namespace ValtaTo.DataTransferObjects
{
    public class DTO_Basictypes<T> : DTO_Api
    {
        [ClientHint("","[BasicType]")]
        public T Value { get; set; }
        /// <summary>
        /// Hides DTO_Api.JsonRep with the same signature instead of overriding it, so a call
        /// through a DTO_Api reference runs the base version; when invoked on this type it writes
        /// only Value, e.g. [1,2] instead of {"Value":[1,2]}.
        /// </summary>
        public void JsonRep(JsonWriter writer, JsonSerializer serializer)
        {
            serializer.Serialize(writer, Value);
        }
        public DTO_Basictypes() { }
        /// <summary>
        /// Stores the incoming value directly; the parameterless constructor leaves Value at
        /// default(T), which is null for a list.
        /// </summary>
        public DTO_Basictypes(T incoming)
        {
            this.Value = incoming;
        }
    }


    /// <summary>
    /// The attribute makes Newtonsoft use the custom converter whenever it serializes this type, so
    /// a DTO_List&lt;int&gt; holding 1 and 2 is written as the bare array [1,2].
    /// </summary>
    [JsonConverter(typeof(DTOFoundationsStringJsonConverter))]
    public class DTO_List<T> : DTO_Basictypes<List<T>> { }

    /// <summary>
    /// The converter matches this exact type and writes Value itself, so a blob holding 5 is
    /// written as 5.
    /// </summary>
    [JsonConverter(typeof(DTOFoundationsStringJsonConverter))]
    public class DTO_DataMapperBlob : DTO_Basictypes<Object> { }

    /// <summary>
    /// Columns and Rows carry System.Text.Json names, so they bind from the lower-case "columns"
    /// and "rows" keys.
    /// </summary>
    public class DTO_ElasticSearchSQL
    {
        [System.Text.Json.Serialization.JsonPropertyName("columns")]
        public List<Column>? Columns { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("rows")]
        public List<List<object?>>? Rows { get; set; }
        /// <summary>
        /// Starts as an empty list so results can be added at once; as a public field,
        /// System.Text.Json skips it unless field serialization is turned on.
        /// </summary>
        public List<Dictionary<string, object>> resultData = new List<Dictionary<string, object>>();
        /// <summary>
        /// Defaults describe success, so a result reads as successful unless code changes these two
        /// fields.
        /// </summary>
        public int statusCode = 1;
        public string statusmessage = "Success";
    }

    public class Column
    {
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string? Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("type")]
        public string? Type { get; set; }
    }


    public class DTO_EmailNotification
    {
        public string EmailSummaryReport { get; set; }
        public string EmailAddress { get; set; }
        public string ExternalUserEmail { get; set; }
        public string ExternalUserId { get; set; }
    }
    public class DTO_ToggleEmail
    {
        public int VisualUnitId { get; set; }
        public string Toggle { get; set; }
        /// <summary>
        /// Starts with VisualUnitId -1 and Toggle "N" rather than 0 and null.
        /// </summary>
        public DTO_ToggleEmail()
        {
            VisualUnitId = -1;
            Toggle = "N";
        }
    }

    public class DTO_EmailPatterns
    {
        public int _key { get; set; }
        public string FriendlyName { get; set; }
    }
    /// <summary>
    /// Describes one form-field change; the Required attributes mark FieldId, FieldNewValue,
    /// SectionId, CaseId and PatientId, and they take effect only where something validates data
    /// annotations.
    /// </summary>
    public class DTO_FormFiller
    {
        
         [System.ComponentModel.DataAnnotations.Required]
        public string FieldId { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public List<string> FieldNewValue { get; set; }

        /// <summary>
        /// Old values are an array while new values are a list; nothing here requires the two to
        /// have the same length.
        /// </summary>
        public string[] FieldOldValue { get; set; }

        public string value { get; set; }

        public string[] segmentValues { get; set; }

        public string FieldName { get; set; }
        public string position { get; set; }

        public string FieldType { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public string SectionId { get; set; }

        public string SectionName { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public string CaseId { get; set; }

        public int counter { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public string PatientId { get; set; }

        public int MetadataId { get; set; }

        public int DrillThruSetId { get; set; }
        public int[] rationale { get; set; }
        public string dose { get; set; }
        public DateTime TimeStamp { get; set; }
        public int LesionKey { get; set; }

        public int StaffRoleKey { get; set; }
    }
    /// <summary>
    /// Paging and filter request in which filters maps each name to its chosen string values; there
    /// are no defaults, so pageNumber and pageSize start at 0.
    /// </summary>
    public class DTO_DrillThruFiller
    {
        public string section { get; set; }

        public string type { get; set; }

        public int pageNumber { get; set; }

        public int pageSize { get; set; }

        public Dictionary<string, List<string>> filters { get; set; }

        public string language { get; set; }
    }
    public class DTO_DrillThruData
    {
        /// <summary>
        /// Defaults to page 1 and section "1"; pageSize stays 0 and filters stays null because
        /// neither is set.
        /// </summary>
        public DTO_DrillThruData()
        {
            reportName = string.Empty;
            section = "1";
            appType = string.Empty;
            detailedView = false;
            pageNumber = 1;
        }
        public string reportName { get; set; }
        public string section { get; set; }
        public string appType { get; set; }
        public bool detailedView { get; set; }
        public int pageNumber { get; set; }
        public int pageSize { get; set; }
        public bool disableSort { get; set; }
        public Dictionary<string, object> filters { get; set; }
    }

    public class DTO_RelatedMetaData
    {
        /// <summary>
        /// Sets the update and lookup members to empty lists or strings but leaves relatedTables
        /// null and the two root-context fields unset, so those three can be null.
        /// </summary>
        public DTO_RelatedMetaData()
        {
            updatethismetadataid = new List<int>();
            updatethistable = string.Empty;
            updatethiscolumn = new List<string>();
            updatecolumndatatype = string.Empty;
            lookupthistable = string.Empty;
            lookupthiscolumn = string.Empty;
            relatedTables = null;
            updateTablePrimaryKey = string.Empty;
        }

        /// <summary>
        /// Public fields rather than properties; only relatedTables is a property, which matters
        /// for serializers that read properties only.
        /// </summary>
        public List<int> updatethismetadataid;
        public string updatethistable;
        public List<string> updatethiscolumn;
        public string updatecolumndatatype;
        public string lookupthistable;
        public string lookupthiscolumn;
        public string rootcontexttable;
        public string rootcontextprimarykey;
        public string updateTablePrimaryKey;

        public Dictionary<string, string> relatedTables { get; set; }
    }

    public class DTO_Form
    {
        public int FormEngineId { get; set; }

        public String Name { get; set; }

        public String TableName { get; set; }

        public String Description { get; set; }
        public int FormType { get; set; }

        public string StatusTable_fk { get; set; }

        public string WorkFlowTable { get; set; }

    }

    /// <summary>
    /// Generic row shape with a key and two text values.
    /// </summary>
    public class DTO_FormsEngineTable
    {
        public int _key { get; set; }
        public string Value { get; set; }
        public string Value1 { get; set; }
    }

    public class DTO_FormsEngineResponse_Status
    {
        /// <summary>
        /// Seeds LastUpdatedBy and LastUpdatedOn with "(Unknown)", so that text appears until real
        /// values are set; LastUpdatedOn is a string, not a DateTime.
        /// </summary>
        public DTO_FormsEngineResponse_Status()
        {
			ReportStatus = string.Empty;
			PDFName = string.Empty;
			LastUpdatedBy = "(Unknown)";
            LastUpdatedOn = "(Unknown)";
            IsReadOnly = false; // Default should be false
		}
        public string ReportStatus { get; set; }

        public string PDFName { get; set; }

        public int StatusId { get; set; }

        public string LastUpdatedBy { get; set; }

        public string LastUpdatedOn { get; set; }

        public bool IsReadOnly { get; set; }
    }

    /// <summary>
    /// Clone is shallow (MemberwiseClone), so the copy shares the same AdditionalJsFiles list, and
    /// changing that list through one copy changes it for the other.
    /// </summary>
    public class DTO_FormsEngineForm : System.ICloneable
    {
        public int FormConfigId { get; set; }

        public String Template { get; set; }

        public string TitleBgColor { get; set; }
        
        public String FormName { get; set; }
        
        public String TableName { get; set; }
        
        public String Description { get; set; }

        public string StatusTable_fk { get; set; }

        public string WorkFlowTable { get; set; }

        public string FilterOn { get; set; }

        public string FieldMapTable { get; set; }

        public string FieldAuditsTable { get; set; }

        public string SQLHelper { get; set; }

        private string _AdditionalJsFiles;

        public List<string> AdditionalJsFiles { get; set; }

        /// <summary>
        /// Private property that nothing in this class uses; assigning it stores the text and
        /// splits it, e.g. "[a.js, b.js]" becomes "a.js" and " b.js", with the space after the
        /// comma kept.
        /// </summary>
        private string AdditionalJsFilestoList
        {
            get
            {
                return _AdditionalJsFiles;
            }
            set
            {
                // Trims only the bracket characters, not spaces; if the converted text is empty,
                // the list holds one empty string rather than nothing.
                _AdditionalJsFiles = Helper.ConvertToString(value);
                AdditionalJsFiles = _AdditionalJsFiles.Trim(new char[] { '[', ']' }).Split(',').ToList(); ;
            }
        }

        public bool IsGlobal { get; set; }

        public bool IsSingleton { get; set; }

        public int FormGeneration { get; set; }

        public bool EnableNavigationPopup { get; set; }

        public Object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    public class DTO_FormsEngineWidget
    {
        /// <summary>
        /// Every string starts empty and every flag false, displayOrder starts at -1, and empty
        /// starts as a list holding null and "".
        /// </summary>
        public DTO_FormsEngineWidget()
        {
            this.id = string.Empty;
            this.name = string.Empty;
            this.displayOrder = -1;
            this.type = string.Empty;
            this.custom = string.Empty;
            this.value = string.Empty;
            this.multiSelectSections = string.Empty;
            this.multiple = false;
            this.required = false;
            this.empty = new List<string> { null, "" };
            this.domain = string.Empty;
            this.validator = string.Empty;
            this.help = string.Empty;
            this.audit = false;
        }
        public string id { get; set; }
        public string name { get; set; }
        public int displayOrder { get; set; }
        public string type { get; set; }
        public string custom { get; set; }
        public string value { get; set; }
        public string multiSelectSections { get; set; }
        public bool multiple { get; set; }
        public bool required { get; set; }
        public List<string> empty { get; set; }
        public string domain { get; set; }
        public string validator { get; set; }
        public string help { get; set; }
        public bool audit { get; set; }
    }

    public class DTO_FormsEngineFormStatus
    {
        /// <summary>
        /// Seeds formSection "-1", formConfigId -1 and formUser null; commentHighLight is the
        /// string "false", not a bool.
        /// </summary>
        public DTO_FormsEngineFormStatus()
        {
			formSection = "-1";
			formUser = null;
			formConfigId = -1;
            dataObjectId = string.Empty;
			formName = string.Empty;
            formStatus = string.Empty;
            formStatusVal = string.Empty;
            formComment = string.Empty;
            commentHighLight = "false";
            formPDFName = string.Empty;
            buttonClickAudit = false;
            workflowProcName = string.Empty;
            isReadOnly = false;
        }
        public string formSection;
        public DTO_User formUser;
        public int formConfigId;
        public string dataObjectId;
        public string formName;
        public string formStatus;
        public string formStatusVal;
        public string formComment;
        public string commentHighLight;
        public string formPDFName;
        public bool buttonClickAudit;
        public string workflowProcName;
        public bool isReadOnly;
    }

    public class DTO_FormsEngineFormSchema
    {
        /// <summary>
        /// Starts version at "v1.0" and sections as an empty list, so a new schema can be filled
        /// one section at a time.
        /// </summary>
        public DTO_FormsEngineFormSchema()
        {
            feature = string.Empty;
            name = string.Empty;
            version = "v1.0";
            titleBgColor = string.Empty;
            sections = new List<DTO_FormsEngineFormSection>();
        }

        public string feature { get; set; }
        public string name { get; set; }
        public string version { get; set; }
        public string titleBgColor { get; set; }
        public List<DTO_FormsEngineFormSection> sections { get; set; }
    }
}
