// Stand-in for the GeneXus runtime: the Common module's Log object, which writes a message of a level
// (under a topic) to the program's log: the standard error output of the host.
using System;
using GeneXus.Application;

namespace GeneXus.Core.genexus.common
{
	public partial class SdtLog
	{
		public SdtLog(IGxContext context)
		{
		}

		public void error(string message, string topic = "") => Write("ERROR", message, topic);

		public void warning(string message, string topic = "") => Write("WARN", message, topic);

		public void info(string message, string topic = "") => Write("INFO", message, topic);

		public void debug(string message, string topic = "") => Write("DEBUG", message, topic);

		static void Write(string level, string message, string topic) =>
			Console.Error.WriteLine(DateTime.Now.ToString("s") + " " + level + (topic == "" ? "" : " [" + topic + "]") + " " + message);
	}
}
