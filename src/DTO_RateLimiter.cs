/*
 * Nested shapes for rate-limit settings. They hold a default permit count and window length in
 * minutes, plus a list of per-route overrides, each naming a route, an API method, a permit count
 * and a window.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace ValtaTo.DataTransferObjects
{
    public  class RateLimiterDTO
    {
        public class CustomRouteLimiter
        {
            public string Route { get; set; }
            public string ApiMethod { get; set; }
            public int PermitLimit { get; set; }
            public int WindowMinutes { get; set; }
        }

        public class RateLimiter
        {
            public int DefaultPermitLimit { get; set; }
            public int DefaultWindowMinutes { get; set; }
            public List<CustomRouteLimiter> CustomRoutes { get; set; }
        }
    }

        
}
