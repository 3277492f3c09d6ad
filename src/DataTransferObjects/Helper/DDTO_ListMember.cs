/*
 * Shapes an XML listMember entry, whose EffectiveDate, category and definition elements bind to
 * these fields.
 */
using System.Xml.Serialization;
namespace ValtaTo.DataTransferObjects
{
    [XmlType("listMember")]
    public class DDTO_ListMember
    {
        [XmlElement("EffectiveDate")]
        public string ed;
        [XmlElement("category")]
        public string MedCategory;
        [XmlElement("definition")]
        public string name;
    }
}
