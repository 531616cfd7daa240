// Stand-in for the GeneXus runtime: where each web service that the program calls lives. A caller asks
// for a service's location by name (SoapParm.getlocation) and sets its host, port, base URL, protocol,
// timeout and resource from the program's web service table (TNUC011); the client object of that
// service, made on the same context, calls the same location. The program's config files name no
// location, so a location starts empty.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static partial class SoapParm
	{
		static readonly ConditionalWeakTable<IGxContext, Dictionary<string, GxLocation>> locations = new ConditionalWeakTable<IGxContext, Dictionary<string, GxLocation>>();

		/// <summary>The context's location of that service (any case), made empty the first time.</summary>
		public static GxLocation getlocation(IGxContext context, string name)
		{
			Dictionary<string, GxLocation> byName = locations.GetValue(context, c => new Dictionary<string, GxLocation>(StringComparer.OrdinalIgnoreCase));
			lock (byName)
			{
				GxLocation location;
				if (!byName.TryGetValue(name ?? "", out location))
					byName[name ?? ""] = location = new GxLocation();
				return location;
			}
		}
	}
}
