/*
 * Wraps a translation string, which ToString and the implicit conversion to string both return.
 */
using System;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_FoundationsGuideLabel
    {
        public string translation { get; set; }
        public override String ToString() {
          return translation;
        }

        public static implicit operator string(DTO_FoundationsGuideLabel d) => d.ToString();

    }
}
