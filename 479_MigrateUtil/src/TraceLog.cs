/*
 * Appends a line stamped with the current time and user name to TRACE_LOG_<user>.txt in the
 * working directory.
 */
using System;
using System.IO;

namespace Migrate.Util
{
    public class TraceLog
    {
        public TraceLog()
        {
        }

        public void GravaLog (string texto)
        {
            string credenciais;
            StreamWriter sw;
            
            credenciais = "[" + Convert.ToString(System.DateTime.Now) + "] ";
            credenciais = credenciais + "[" + Environment.UserName + "] ";
            texto = credenciais + texto;

            // The true argument appends to the file. It is opened and closed on each call, so
            // every line is flushed at once.
            sw = new StreamWriter("TRACE_LOG_" + Environment.UserName + ".txt", true);
            sw.WriteLine(texto);
            sw.Close();
        }
    }
}
