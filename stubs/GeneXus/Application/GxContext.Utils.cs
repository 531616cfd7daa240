// Stand-in for the GeneXus runtime (see shared/design.md): what the general utilities take from the
// context: its local formats and the program's folder.
using System;
using System.Web;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		LocalUtil localUtil { get; }

		string GetPhysicalPath();
	}

	public partial class GxContext
	{
		readonly LocalUtil local = new LocalUtil();

		/// <summary>The program's formats: day/month/year, "," decimal point, "." between thousands.</summary>
		public LocalUtil localUtil => local;

		/// <summary>The program's folder: the web site's under the web host, else the one this program runs from.</summary>
		public string GetPhysicalPath() => HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory;
	}
}
