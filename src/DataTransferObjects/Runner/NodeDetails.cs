/*
 * Identifies a node by number, name, type, GUID and IP address.
 */
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_NodeDetails
    {
       public int NodeIdentifier
       {
            get;set;
       }
        public string NodeName
        {
            get; set;
        }
        public string NodeType
        {
            get;set;
        }
        public string NodeGUID
        {
            get;set;
        }
        public string NodeIP
        {
            get;set;
        }
        /// <summary>
        /// Leaves every property at its default value, so the strings are null.
        /// </summary>
        public DTO_NodeDetails()
        {

        }
        /// <summary>
        /// Sets only the id, name and type. NodeGUID and NodeIP stay null until assigned.
        /// </summary>
        public  DTO_NodeDetails(int id, string name, string type)
        {
            NodeIdentifier = id;
            NodeName = name;
            NodeType = type;
        }
    }
}
