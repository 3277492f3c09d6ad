/*
 * Base class for API transfer objects: it gives each one a map from HTTP method to link lists and
 * a hook that writes the object as JSON.
 */
using ValtaTo.CommonPlatform;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Net.Http;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_Api
    {
        public Dictionary<HttpMethod, List<Link>> Links { get; set; }
        /// <summary>
        /// Casts the untyped argument, so passing anything not derived from DTO_Api throws
        /// InvalidCastException; it replaces any existing Links with an empty dictionary.
        /// </summary>
        public static void CreateLinks(Object obj)
        {
            ((DTO_Api)obj).Links = new Dictionary<HttpMethod, List<Link>>();
        }
        /// <summary>
        /// Serializes the whole object; the custom converter reaches methods of this name by
        /// reflection.
        /// </summary>
        public void JsonRep(JsonWriter writer, JsonSerializer serializer)
        {
            serializer.Serialize(writer, this);
        }
    }
}
