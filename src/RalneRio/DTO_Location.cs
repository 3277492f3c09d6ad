/*
 * Pairs an optional integer id, which may be null, with a location name.
 */
using System;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_Location
    {
        public int? id { get; set; }
        public String location { get; set; }
    }

}
