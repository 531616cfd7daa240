// Stand-in for the GeneXus runtime: the ConfigurationManager object of the GeneXus core module; it
// reads the program's settings (appSettings of its config file, as Config does).
using GeneXus.Application;
using GeneXus.Configuration;

namespace GeneXus.Core.genexus.common.configuration
{
	public class SdtConfigurationManager
	{
		public SdtConfigurationManager(IGxContext context)
		{
		}

		public bool hasvalue(string name) => Config.GetValueOf(name, out string _);

		public string getvalue(string name) => Config.GetValueOf(name, out string value) ? value : "";
	}
}
