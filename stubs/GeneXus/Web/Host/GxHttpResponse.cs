// Stand-in for the GeneXus runtime (see shared/design.md): the answer that a web object writes (headers,
// text, a file), over System.Web's response.
using System;
using System.IO;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http.Server
{
	public partial class GxHttpResponse
	{
		readonly IGxContext context;

		public GxHttpResponse(IGxContext context)
		{
			this.context = context;
		}

		System.Web.HttpResponse Response => context.HttpContext?.Response;

		/// <summary>Adds the header to the answer. Its length is the body's, which the host sends itself.</summary>
		public void AppendHeader(string name, string value)
		{
			if (Response == null)
				return;
			if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
				Response.ContentType = value;
			else if (!string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase))
				Response.AppendHeader(name, value);
		}

		public void AddString(string text) => Response?.Write(text);

		/// <summary>Sends the file's bytes; a relative name is taken from the site's folder.</summary>
		public void AddFile(string fileName) => Response?.BinaryWrite(File.ReadAllBytes(Path.Combine(context.GetPhysicalPath(), fileName)));
	}
}
