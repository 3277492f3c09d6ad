/*
 * Gives the XmlSerializer shape of an ICDevice entry. Its effective and expiration dates, id,
 * name, maker, dimension requirement and type elements bind to fields, several of them under
 * shorter names.
 */
using System.Xml.Serialization;

namespace ValtaTo.DataTransferObjects
{
    [XmlType("ICDevice")]
    public class DDTO_ICDevice
    {
        [XmlElement("EffectiveDate")]
        public string ed;
        [XmlElement("ExpirationDate")]
        public string xd;
        [XmlElement("ICDevID")]
        public string id;
        [XmlElement("ICDevName")]
        public string dev;
        [XmlElement("ICDevMfr")]
        public string ICDevMfr;
        [XmlElement("ICDevDimenReq")]
        public string ICDevDimenReq;
        [XmlElement("ICDevType")]
        public string ICDType;
    }
}
