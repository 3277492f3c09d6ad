/*
 * Gives the XmlSerializer shape of a closure device entry, serialized as ClosureDevice. Elements
 * such as EffectiveDate and ClosureDevName bind to shorter field names.
 */
using System.Xml.Serialization;

namespace ValtaTo.DataTransferObjects
{
    [XmlType("ClosureDevice")]
    public class DDTO_ClosureDevice
    {
        [XmlElement("EffectiveDate")]
        public string ed;
        [XmlElement("ExpirationDate")]
        public string xd;
        [XmlElement("ClosureDevID")]
        public string id;
        [XmlElement("ClosureDevName")]
        public string name;
        [XmlElement("ClosureDevMfr")]
        public string ClosureDevMfr;
        [XmlElement("ClosureType")]
        public string ClosureType;
    }
}
