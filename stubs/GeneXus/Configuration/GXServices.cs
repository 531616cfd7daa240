// Stand-in for the GeneXus runtime (see shared/design.md): the services the program's settings configure
// (442's loadconfig reads the "Notifications" one: its provider's name, class and properties). A service
// X is set by the appSettings keys Service-X-Name and Service-X-ClassName; each other Service-X-P key is
// its property P.
using System;
using GeneXus.Configuration;
using GeneXus.Utils;

namespace GeneXus.Services
{
	public partial class GXService
	{
		public string Name { get; set; } = "";
		public string ClassName { get; set; } = "";
		public GXProperties Properties { get; } = new GXProperties();
	}

	public partial class GXServices
	{
		/// <summary>The service of that name, null when the settings hold none.</summary>
		public GXService Get(string name)
		{
			string prefix = "Service-" + name + "-";
			GXService service = null;
			foreach (string key in Config.Keys)
			{
				if (!key.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
					continue;
				service = service ?? new GXService();
				string property = key.Substring(prefix.Length), value;
				Config.GetValueOf(key, out value);
				if (property.Equals("Name", StringComparison.OrdinalIgnoreCase))
					service.Name = value;
				else if (property.Equals("ClassName", StringComparison.OrdinalIgnoreCase))
					service.ClassName = value;
				else
					service.Properties.Set(property, value);
			}
			return service;
		}
	}

	public static partial class ServiceFactory
	{
		public static GXServices GetGXServices() => new GXServices();
	}
}
