using System.Diagnostics;

namespace MonitorDataProvider
{
    /// <summary>
    /// Installed memory of the machine, in megabytes, from Mono's "Mono Memory" counter.
    /// </summary>
    internal static class Memory
    {
        public static decimal GetInstalledMemory()
        {
            using (var counter = new PerformanceCounter("Mono Memory", "Total Physical Memory", true))
            {
                return (decimal) counter.RawValue / 1048576;
            }
        }
    }
}
