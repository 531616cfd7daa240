// Stand-in for OpenPop.NET's OpenPop.Common.Logging (no registry serves OpenPop): the stand-in client
// writes the server errors it turns into OpenPop exceptions to the trace listeners.
using System;
using System.Diagnostics;

namespace OpenPop.Common.Logging
{
    internal static class Log
    {
        internal static void Error(Exception ex)
        {
            Trace.WriteLine("OpenPop: " + ex.Message);
        }
    }
}
