/*
 * Writes an error through Trace as "source.method: message" to the configured trace listeners.
 */
using System.Diagnostics;

namespace ValtaTo.Utilities
{
    public static class TracerHelper
    {
        public static void Error(string message, string source, string method)
        {
            Trace.TraceError("{0}.{1}: {2}", source, method, message);
        }
    }
}
