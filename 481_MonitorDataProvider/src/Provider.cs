/*
 * Gathers host monitoring data: CPU load, RAM and fixed-disk usage, the machine's IPv4 address,
 * Redis INFO text, parts of the current request URL and app settings. CPU and RAM readings share
 * process-wide performance counters that PerfCounters creates lazily under a lock on the first
 * call that needs them. Each measuring method clears LastOperationHadErrors on entry. On failure
 * it adds a message to Exceptions and returns a neutral value instead of throwing, so callers
 * should check the flag after each call. Exceptions keeps growing across calls until
 * ClearExceptionList empties it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Web;
using Migrate.Redis;

namespace MonitorDataProvider
{
    /// <summary>
    /// A named resource with a total and a used amount; disk entries hold mebibytes.
    /// </summary>
    public class Recurso
    {
        public string Nome { get; set; }
        public decimal Total { get; set; }
        public decimal Usado { get; set; }
    }

    static internal class PerfCounters
    {
        public static PerformanceCounter CPUCounter { get; set; }

        public static PerformanceCounter RAMCounter { get; set; }

        /// <summary>
        /// Guards lazy creation so concurrent first callers cannot create two counters of the same
        /// kind.
        /// </summary>
        static object locker = new object();

        public static void Instanciar()
        {
            lock (locker)
            {
                if (CPUCounter == null)
                {
                    CPUCounter = new PerformanceCounter
                        {
                            CategoryName = "Processor",
                            CounterName = "% Processor Time",
                            InstanceName = "_Total"
                        };
                    // The first NextValue of a rate counter returns 0, so this priming read and
                    // the 500 ms pause give the next read a real interval; this happens only when
                    // the counter is first created.
                    CPUCounter.NextValue();
                    System.Threading.Thread.Sleep(500);
                }

                if (RAMCounter == null)
                {
                    // Mono has no "Memory\Available MBytes" (it reads 0); its own counter gives bytes.
                    RAMCounter = new PerformanceCounter("Mono Memory", "Available Physical Memory", true);
                }
            }
        }
    }

    public class MonitorDataProvider
    {
        /// <summary>
        /// Shared by all methods of this instance; entries pile up until ClearExceptionList is
        /// called.
        /// </summary>
        public List<string> Exceptions { get; set; }

        public bool LastOperationHadErrors { get; set; }

        public string LastError { get; set; }

        public List<string> GetExceptions()
        {
            return Exceptions;
        }

        public MonitorDataProvider()
        {
            Exceptions = new List<string>();
        }

        public string GetMachineName()
        {
            return Environment.MachineName;
        }

        public string RedisInfoAll(string host, int port)
        {
            LastOperationHadErrors = false;

            try
            {
                // The client is disposed once GetInfo returns or throws.
                using (var client = new Redis(host, port))
                {
                    {
                        return client.GetInfo();
                    }
                }
            }
            catch (Exception exc)
            {
                // Appends the inner message if there is one, e.g. "outer - inner", so the root
                // cause is kept in the list.
                string msg = exc.Message + (exc.InnerException == null ? "" : string.Format(" - {0}", exc.InnerException.Message));
                Exceptions.Add(msg);
                LastOperationHadErrors = true;
                LastError = msg;
                return "";
            }
        }

        public decimal PorcentagemUsoProcessador()
        {
            LastOperationHadErrors = false;

            try
            {
                PerfCounters.Instanciar();
                // Reads the CPU counter, which PerfCounters.Instanciar has already primed.
                return (decimal)PerfCounters.CPUCounter.NextValue();
            }
            catch (Exception exc)
            {
                string msg = exc.Message + (exc.InnerException == null ? "" : string.Format(" - {0}", exc.InnerException.Message));
                Exceptions.Add(msg);
                LastOperationHadErrors = true;
                LastError = msg;
                return 0;
            }
        }

        public Recurso UsoMemoriaRAM()
        {
            LastOperationHadErrors = false;

            try
            {
                PerfCounters.Instanciar();
                var instalada = Memory.GetInstalledMemory();
                var disponivel = (decimal) 0;

                // The Mono counter reports bytes, so dividing by 1048576 gives mebibytes; e.g.
                // 2147483648 bytes becomes 2048.
                disponivel = (decimal) PerfCounters.RAMCounter.NextValue() / 1048576;

                var usado = instalada - disponivel;

                return new Recurso {Usado = usado, Total = instalada, Nome = "RAM"};
            }
            catch (Exception exc)
            {
                string msg = exc.Message + (exc.InnerException == null ? "" : string.Format(" - {0}", exc.InnerException.Message));
                Exceptions.Add(msg);
                LastOperationHadErrors = true;
                LastError = msg;
                // The error text goes into Nome, so a caller that only displays the resource still
                // sees it.
                return new Recurso{Nome = "Erro - " + msg, Total = 0, Usado = 0};
            }
        }

        public void ClearExceptionList() 
        {
            Exceptions.Clear();
        }

        public List<Recurso> UsoDisco()
        {
            LastOperationHadErrors = false;

            var divisor = Math.Pow(1024, 2);

            try
            {
                // Not-ready drives are filtered out before TotalSize is read, since reading it on
                // them throws. Sizes are divided by 1024², e.g. 1073741824 bytes becomes 1024.
                return DriveInfo.GetDrives().Where(x => x.IsReady && x.DriveType == DriveType.Fixed).Select(x => new Recurso { Total = Convert.ToDecimal(x.TotalSize / divisor), Usado = Convert.ToDecimal((x.TotalSize - x.TotalFreeSpace) / divisor), Nome = x.Name }).ToList();
            }
            catch (Exception exc)
            {
                string msg = exc.Message + (exc.InnerException == null ? "" : string.Format(" - {0}", exc.InnerException.Message));
                Exceptions.Add(msg);
                LastOperationHadErrors = true;
                LastError = msg;
                return new List<Recurso>();
            }
        }

        public string GetProtocol()
        {
            // Needs an active ASP.NET request, since HttpContext.Current is null outside one; this
            // method and the next two do not catch that.
            return HttpContext.Current.Request.Url.Scheme;
        }

        public int GetCurrentPort()
        {
            // A default port is reported as the scheme's default, 80 for http and 443 for https.
            return HttpContext.Current.Request.Url.Port;
        }

        public string GetCurrentAddress()
        {
            // Lowercases the whole path before removing the page name, e.g. "/App/AwsMonitor.aspx"
            // becomes "/app".
            return HttpContext.Current.Request.Url.AbsolutePath.ToLower().Replace("/awsmonitor.aspx", "");
        }

        public string GetDatabaseAddress()
        {
            return GetConfig("Connection-Default-Datasource");
        }

        public string GetDatabaseName()
        {
            return GetConfig("Connection-Default-DB");
        }

        public string GetRedisHost(string str)
        {
            return GetConfig("RedisHost");
        }

        public string GetConfig(string key)
        {
            // Returns null when the key is absent from appSettings.
            return ConfigurationManager.AppSettings[key];
        }

        public string GetIp()
        {
            LastOperationHadErrors = false;

            try
            {
                var host = Dns.GetHostEntry(Dns.GetHostName());
                // Takes the first IPv4 address; a host with only IPv6 addresses falls to the else
                // branch.
                var ip = host.AddressList.FirstOrDefault(x => x.AddressFamily == AddressFamily.InterNetwork);
              
                if (ip != null)
                {
                    return ip.ToString();
                }
                else
                {
                    LastOperationHadErrors = true;
                    Exceptions.Add("Não encontrou endereço IP");
                    return "";
                }
            }
            catch (Exception exc)
            {
                string msg = exc.Message + (exc.InnerException == null ? "" : string.Format(" - {0}", exc.InnerException.Message));
                Exceptions.Add(msg);
                LastOperationHadErrors = true;
                return "";
            }
        }
    } 
}
