/*
 * Shapes an XML Medication entry. The attributed fields bind to renamed elements, while code has
 * no attribute and so maps to an element named code.
 */
using System.Xml.Serialization;
namespace ValtaTo.DataTransferObjects
{
    [XmlType("Medication")]
    public class DDTO_Medication
    {
        [XmlElement("EffectiveDate")]
        public string ed;
        [XmlElement("ExpirationDate")]
        public string xd;
        [XmlElement("MedTiming")]
        public string MedTiming;
        [XmlElement("MedCategory")]
        public string MedCategory;
        [XmlElement("MedName")]
        public string name;
        public string code;
    }
}
