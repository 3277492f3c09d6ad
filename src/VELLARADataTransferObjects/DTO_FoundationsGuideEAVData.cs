/*
 * Holds one EAV value row with entity, attribute and translation keys, a string Value and an
 * untyped payload o. Create picks a subclass by the exact runtime type of its argument. A String
 * yields StringImpl, a DTO_FoundationsGuideLabel yields LabelImpl, and any other type throws
 * InvalidOperationException.
 */
using System;
using Newtonsoft.Json;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_FoundationsGuideEAVData
    {
        public int Id { get; set; }
        public int EntityId { get; set; }
        public int EAVId { get; set; }
        public int? Translation_key { get; set; }
        public String Value { get; set; }

        public object o { get; set; }

        /// <summary>
        /// A null argument throws at o.GetType(). A subclass of DTO_FoundationsGuideLabel is
        /// rejected, because the type match is exact.
        /// </summary>
        public static DTO_FoundationsGuideEAVData Create(object o)
        {
            if (o.GetType() == typeof(String))
                return new StringImpl((String)o);
            if (o.GetType() == typeof(DTO_FoundationsGuideLabel))
                return new LabelImpl((DTO_FoundationsGuideLabel)o);
            throw new System.InvalidOperationException("Type not supported");
        }

        /// <summary>
        /// Newtonsoft.Json serializes both subclasses through DTOFoundationsStringJsonConverter.
        /// </summary>
        [JsonConverter(typeof(DTOFoundationsStringJsonConverter))]
        public class StringImpl : DTO_FoundationsGuideEAVData
        {
            public StringImpl(String o)
            {
                this.o = o;
            }
        }

        [JsonConverter(typeof(DTOFoundationsStringJsonConverter))]
        public class LabelImpl : DTO_FoundationsGuideEAVData
        {
            public LabelImpl(DTO_FoundationsGuideLabel o)
            {
                this.o = o;
            }
        }

    }
}
