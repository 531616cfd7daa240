// Stand-in for the GeneXus runtime (see shared/design.md): the web session, named text values kept for
// the user between requests in System.Web's session (context.GetSession()).
using System;
using System.Collections.Generic;
using System.Web.SessionState;
using GeneXus.Application;

namespace GeneXus.Http
{
	public partial interface IGxSession
	{
		string Get(string key);
		void Set(string key, string value);
		void Remove(string key);
		void Destroy();
	}

	public partial class GxWebSession : IGxSession
	{
		readonly IGxContext context;
		// Outside a request (a program started on its own) the values live as long as the context.
		readonly Dictionary<string, string> local = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public GxWebSession(IGxContext context)
		{
			this.context = context;
		}

		HttpSessionState Session => context.HttpContext?.Session;

		/// <summary>The value kept under key, "" when there is none.</summary>
		public string Get(string key)
		{
			HttpSessionState s = Session;
			string value;
			return (s != null ? s[key] as string : local.TryGetValue(key, out value) ? value : null) ?? "";
		}

		public void Set(string key, string value)
		{
			HttpSessionState s = Session;
			if (s != null)
				s[key] = value;
			else
				local[key] = value;
		}

		public void Remove(string key)
		{
			HttpSessionState s = Session;
			if (s != null)
				s.Remove(key);
			else
				local.Remove(key);
		}

		/// <summary>Drops every value and ends the session: the next request starts a new one.</summary>
		public void Destroy()
		{
			HttpSessionState s = Session;
			if (s != null)
			{
				s.Clear();
				s.Abandon();
			}
			local.Clear();
		}
	}
}
