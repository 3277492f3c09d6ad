/*
 * Carries one transaction line for an accession number, with the amount kept both as text
 * (valuestring) and as a float (value).
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_FinancialTransaction
    {
        public string accessionnumber { get; set; }
        public string transactiondate{get; set;}
        public string transactiontype{get; set;}
        public string cptcode { get; set; }
        public string chargedescription { get; set; }
        public string transactiondescription{get; set;}
        public string valuestring{get; set;}
        public float value { get; set; }
    
        /// <summary>
        /// All strings start empty except cptcode and chargedescription, which are not assigned
        /// here and so stay null until set.
        /// </summary>
        public DTO_FinancialTransaction()
        {
            accessionnumber = string.Empty;
            transactiondate = string.Empty;
            transactiontype = string.Empty;
            transactiondescription = string.Empty;
            valuestring = string.Empty;
            value = 0;
        }
    }
}
