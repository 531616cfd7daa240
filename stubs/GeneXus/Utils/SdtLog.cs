// Stand-in for the GeneXus runtime (see shared/design.md): the Log object of the GeneXus core module;
// each level writes one line, with its topic, to the program's log (standard error and the trace).
using System;
using System.Diagnostics;
using GeneXus.Application;

namespace GeneXus.Core.genexus.common
{
	public class SdtLog
	{
		public SdtLog(IGxContext context)
		{
		}

		public void debug(string message, string topic = "") => Write("DEBUG", message, topic);
		public void info(string message, string topic = "") => Write("INFO", message, topic);
		public void warning(string message, string topic = "") => Write("WARN", message, topic);
		public void error(string message, string topic = "") => Write("ERROR", message, topic);

		static void Write(string level, string message, string topic)
		{
			string line = DateTime.Now.ToString("s") + " " + level + (topic.Length > 0 ? " [" + topic + "] " : " ") + message;
			Console.Error.WriteLine(line);
			Trace.WriteLine(line);
		}
	}
}
