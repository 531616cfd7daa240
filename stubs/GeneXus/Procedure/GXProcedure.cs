// Stand-in for the GeneXus runtime (see shared/design.md): the base of every generated procedure and
// data provider. The generated class sets context and IsMain in its constructors; execute runs
// initialize and ExecutePrivate, whose cleanup commits (when the program says so), closes what the
// procedure opened and calls ExitApp.
using System;
using System.Globalization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Procedure
{
	public partial class GXProcedure
	{
		protected IGxContext context;
		/// <summary>Whether this procedure made its own context (it runs as a program): it then closes the connections.</summary>
		public bool IsMain;
		/// <summary>Whether the procedure lets go of its context's connections at its end even when it runs inside another (it then works on a clone of its caller's context).</summary>
		protected bool DisconnectAtCleanup;
		/// <summary>The messages of the run, kept on the context (a web page shows them).</summary>
		protected msglist GX_msglist => context.GX_msglist;
		/// <summary>The last database error of the run (procedures that declare no field of their own use this one).</summary>
		protected short Gx_err { get => context.Gx_err; set => context.Gx_err = value; }

		public GXProcedure()
		{
		}

		/// <summary>A procedure that runs inside its caller, on the caller's context (some generated constructors hand it to the base).</summary>
		public GXProcedure(IGxContext context)
		{
			this.context = context;
		}

		public virtual void initialize()
		{
		}

		public virtual void cleanup()
		{
		}

		protected virtual void ExecutePrivate()
		{
		}

		/// <summary>The run without parameters; a procedure that takes none may override it.</summary>
		public virtual void execute()
		{
			initialize();
			ExecutePrivate();
		}

		/// <summary>The other generators' name of ExecutePrivate.</summary>
		protected void executePrivate() => ExecutePrivate();

		/// <summary>Nothing is left open by a cursor between calls (a SELECT reads its rows whole), so there is nothing to close.</summary>
		protected virtual void CloseCursors()
		{
		}

		protected void CloseOpenCursors() => CloseCursors();

		/// <summary>The end of the procedure's run: a procedure that runs as a program lets go of its connections.</summary>
		protected void ExitApp()
		{
			if (IsMain || DisconnectAtCleanup)
				context.CloseConnections();
		}

		protected void exitApplication() => ExitApp();

		public void release()
		{
		}

		/// <summary>
		/// Runs the procedure in the background (its fields already hold the parameters), in a context
		/// of its own so that it does not share the caller's connections.
		/// </summary>
		protected void SubmitImpl()
		{
			GxContext own = new GxContext();
			DataStoreUtil.LoadDataStores(own);
			own.SetSubmitInitialConfig(context);
			context = own;
			IsMain = true;
			initialize();
			Submit(state => ExecutePrivate(), this);
		}

		/// <summary>Runs work(state) on a pool thread, in the caller's culture; what it throws is logged.</summary>
		protected void Submit(Action<object> work, object state)
		{
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(s =>
			{
				try
				{
					work(s);
				}
				catch (Exception e)
				{
					GXUtil.SaveToEventLog("Submit " + GetType().Name, e);
				}
			})), state);
		}

		/// <summary>The callback, run in the culture of the thread that makes it.</summary>
		public static WaitCallback PropagateCulture(WaitCallback callback)
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture, ui = Thread.CurrentThread.CurrentUICulture;
			return state =>
			{
				Thread.CurrentThread.CurrentCulture = culture;
				Thread.CurrentThread.CurrentUICulture = ui;
				callback(state);
			};
		}

		/// <summary>Runs the procedure from a command line; the generated class reads its parameters from args.</summary>
		protected virtual int ExecuteCmdLine(string[] args) => 0;

		/// <summary>
		/// The body of a main procedure's Main: a "\config:file" argument names the config file and is
		/// taken out of args; the exit code is ExecuteCmdLine's, or 1 when it throws.
		/// </summary>
		protected int MainImpl(string[] args)
		{
			try
			{
				Config.ParseArgs(ref args);
				return ExecuteCmdLine(args);
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
				return 1;
			}
		}

		/// <summary>Sends the browser of the page that runs this procedure to the url (the page answers with the redirect).</summary>
		protected void CallWebObject(string url) => context.wjLoc = url;

		/// <summary>A link to another object: "x.aspx" is named "x"; parameters follow "?", separated by commas.</summary>
		protected string formatLink(string link) => formatLink(link, new object[0], new string[0]);

		protected string formatLink(string link, object[] parms, string[] names)
		{
			if (link.EndsWith(".aspx", StringComparison.OrdinalIgnoreCase))
				link = link.Substring(0, link.Length - ".aspx".Length);
			return parms.Length == 0 ? link : link + "?" + string.Join(",", Array.ConvertAll(parms, p => Convert.ToString(p, CultureInfo.InvariantCulture)));
		}

		protected string Encrypt64(string text, string key) => Crypto.Encrypt64(text, key);

		protected string Decrypt64(string text, string key) => Crypto.Decrypt64(text, key);

		protected string UriEncrypt64(string text, string key) => Crypto.UriEncrypt64(text, key);
	}
}
