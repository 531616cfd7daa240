/*
 * Starts an external program with arguments in a normal window. Building a ShellProgram already
 * launches it once.
 */
using System.IO;
using System.Diagnostics;

namespace Migrate.Util
{
    public class ShellProgram
    {
        private string ApplicationPath, Parameters;

        /// <summary>
        /// The result of the launch is discarded here; calling Executar again starts a second
        /// process.
        /// </summary>
        public ShellProgram(string programName, string parametros)
        {
            this.ApplicationPath = programName;
            this.Parameters = parametros;
            this.Executar();
        }

        /// <summary>
        /// Only file-load and file-not-found exceptions become false; any other exception from
        /// Process.Start reaches the caller.
        /// </summary>
        public bool Executar()
        {
            bool isOk = false;
	        
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(this.ApplicationPath, this.Parameters);
                startInfo.WindowStyle = ProcessWindowStyle.Normal;

                Process.Start(startInfo);
                isOk = true;
            }
            catch (FileLoadException)
            {
                isOk = false;
            }
            catch (FileNotFoundException)
            {
                isOk = false;
            }

            return isOk;
        }
    }
}
