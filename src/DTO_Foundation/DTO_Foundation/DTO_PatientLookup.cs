/*
 * Groups the data shapes for a patient lookup: a request that carries MRN, accession number, keys,
 * model context and lookup type; a lookup result that holds a raw DataSet plus allowed
 * financial-transaction and note types with their records; and a response that splits patient data
 * into per-topic DataTables alongside an HTML rendering. Only the response constructor contains
 * any logic.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ValtaTo.Utilities.DataModels;
using static ValtaTo.Utilities.Helper;
using ValtaTo.DataTransferObjects;


namespace ValtaTo.DataTransferObjects
{
    public class DTO_PatientLookup
    {
        public DataSet PatientData { get; set; }
        public List<string> allowedfttypes { get; set; }
        public List<DTO_FinancialTransaction> ft { get; set; }
        public List<string> allowednotetypes { get; set; }
        public List<DTO_CaseNote> ptnotes { get; set; }
    }
    public class DTO_PatientLookupResponse
    {
        /// <summary>
        /// Starts the HTML as an empty string, so reading it before anything is filled in gives ""
        /// rather than null, while every other member keeps its default.
        /// </summary>
        public DTO_PatientLookupResponse()
        {
            this.patientDataAsHtml = string.Empty;
        }
        public int patientkey { get; set; }
        public int contextkey { get; set; }
        public string patientDataAsHtml { get; set; }
        public string pt { get; set; }
        public List<int> procedurekeys { get; set; }
        public DataTable procedurelist { get; set; }
        public string procedures { get; set; }
        public DataTable workflow { get; set; }
        public DataTable clinical { get; set; }
        public DataTable staff { get; set; }
        public DataTable inventory { get; set; }
        public DataTable vitalsigns { get; set; }
        public DataTable Case { get; set; }
        public List<string> allowedtransactiontypes { get; set; }
        public List<DTO_FinancialTransaction> ft { get; set; }
        public List<string> allowednotetypes { get; set; }
        public List<DTO_CaseNote> notes { get; set; }
    }

    public class DTO_PatientLookupReq
    {
        /// <summary>
        /// MRN, accession number and the two integer keys can each identify the patient, and
        /// nothing in this class enforces which of them must be set.
        /// </summary>
        public String PatientMRN { get; set; }
        public String AccessionNumber { get; set; }
        public Int32 PatientKey { get; set; }
        public Int32 ContextKey { get; set; }
        public ModelContext Context { get; set; }
        public string lookupType { get; set; }
    }

}
