/*
 * Newtonsoft converter that writes certain wrapper objects as their inner value instead of as an
 * object with a Value property. It accepts every type but cannot read, so it takes part only in
 * serialization.
 */
using Newtonsoft.Json;
using System;
namespace ValtaTo.DataTransferObjects
{
    public class DTOFoundationsStringJsonConverter : JsonConverter
    {
        /// <summary>
        /// Returning true for every type means it is used for any type it is attached to; a type
        /// that matches no branch in WriteJson writes nothing.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Exact type matches, so subclasses of these three types fall through to the later
            // checks.
            if (value.GetType() == typeof(DTO_FoundationsGuideEAVData.StringImpl))
            {
                writer.WriteValue(((DTO_FoundationsGuideEAVData.StringImpl)value).o);
            }
            else if (value.GetType() == typeof(DTO_FoundationsGuideEAVData.LabelImpl))
            {
                serializer.Serialize(writer, ((DTO_FoundationsGuideEAVData.LabelImpl)value).o);
            }
            else if (value.GetType() == typeof(DTO_DataMapperBlob))
            {
                serializer.Serialize(writer, ((DTO_DataMapperBlob)value).Value);
            }
            else if (value.GetType().IsSubclassOf(typeof(DTO_Api)))
            {
                // Looks up a public JsonRep by name on the runtime type and invokes it with the
                // writer and serializer, so each DTO_Api subclass decides its own output.
                var mi = value.GetType().GetMethod("JsonRep");
                mi.Invoke(value, new object[] { writer, serializer });
            }
        }

        /// <summary>
        /// CanRead false makes Newtonsoft deserialize with its default logic, so the serializer
        /// does not reach ReadJson.
        /// </summary>
        public override bool CanRead
        {
            get
            {
                return false;
            }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }

}
