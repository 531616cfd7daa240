// Stand-in for the GeneXus runtime (see shared/design.md): the base of the program's reorganization,
// which creates the program's tables on its database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using GeneXus.Application;
using GeneXus.Data.ADO;

namespace GeneXus.Reorg
{
	/// <summary>
	/// A reorganization: ExecuteReorganization runs the derived class's steps (its FirstActions,
	/// TablesCount, SetPrecedence and ExecuteTablesReorganization, then CreateDataStoresTables, the
	/// tables of the other data stores, and CreateStoredProcedures, the stored procedures in
	/// PostgreSQL's form, whichever it has) in that order.
	/// Messages go to ReorgLog and to the console; NotifyEnd/NotifyError set the exit code.
	/// </summary>
	public partial class GXReorganization
	{
		static readonly ArrayList log = new ArrayList();
		static bool createDataBase;
		static bool failed;

		protected IGxContext context;
		protected bool IsMain;
		protected readonly ReorgExecute ReorgExecute;

		public GXReorganization()
		{
			ReorgExecute = new ReorgExecute(this);
			failed = false;
		}

		/// <summary>The messages of the reorganizations run in this process, oldest first.</summary>
		public static ArrayList ReorgLog => log;

		public static void AddMsg(string msg, object[] args)
		{
			string text = args == null ? msg : string.Format(msg, args);
			lock (log)
				log.Add(text);
			Console.WriteLine(text);
		}

		/// <summary>The run ended without an exception: completed, unless a check failed (SetCheckError).</summary>
		public static void NotifyEnd()
		{
			if (failed)
				return;
			Environment.ExitCode = 0;
			Console.WriteLine("Reorganization completed.");
		}

		public static void NotifyError()
		{
			failed = true;
			Environment.ExitCode = 1;
			Console.Error.WriteLine("Reorganization failed.");
		}

		/// <summary>Whether e, or an exception inside it, is a failed load of an assembly built for another platform.</summary>
		public static bool IsBadImageFormatException(Exception e)
		{
			for (; e != null; e = e.InnerException)
				if (e is BadImageFormatException)
					return true;
			return false;
		}

		/// <summary>Marks that this reorganization creates the database when it is missing.</summary>
		public static void SetCreateDataBase()
		{
			createDataBase = true;
		}

		public virtual bool GetCreateDataBase() => createDataBase;

		/// <summary>Runs the reorganization as a form would (here: as a plain call).</summary>
		public virtual void ExecForm()
		{
			ExecutePrivate();
		}

		protected virtual void ExecutePrivate()
		{
		}

		/// <summary>A resumed reorganization skips the checks of a first run; this runtime starts every run afresh.</summary>
		protected bool IsResumeMode() => false;

		/// <summary>Whether the checks before the table steps run (always: this runtime has no check-free mode).</summary>
		protected bool MustRunCheck() => true;

		/// <summary>A failed check: logged, and the run reported failed.</summary>
		protected void SetCheckError(string msg)
		{
			AddMsg(msg, null);
			NotifyError();
		}

		/// <summary>The message logged once block <paramref name="block"/> has run.</summary>
		protected void SetMsg(int block, string msg)
		{
			ReorgExecute.Messages[block] = msg;
		}

		protected void ExecuteReorganization()
		{
			// Text columns are citext, case-insensitive as on SQL Server (see TSqlToPostgres).
			GxDataStore ds = (GxDataStore)context.GetDataStore("Default");
			new GxCommand(ds.Db, "CREATE EXTENSION IF NOT EXISTS citext", ds, 0, false, false).ExecuteStmt();
			// Npgsql keeps the types it read per connection string: read them again, now with citext.
			ds.Connection.Opened().ReloadTypes();
			foreach (string step in new[] { "FirstActions", "TablesCount", "SetPrecedence", "ExecuteTablesReorganization", "CreateDataStoresTables", "CreateStoredProcedures" })
				Invoke(this, step, BindingFlags.NonPublic | BindingFlags.Public, false);
		}

		/// <summary>Calls the parameterless instance method of that name, rethrowing what it throws.</summary>
		internal static void Invoke(object target, string name, BindingFlags access, bool required)
		{
			MethodInfo m = target.GetType().GetMethod(name, access | BindingFlags.Instance, null, Type.EmptyTypes, null);
			if (m == null)
			{
				if (required)
					throw new MissingMethodException(target.GetType().FullName, name);
				return;
			}
			try
			{
				m.Invoke(target, null);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}

	/// <summary>The blocks (Create methods) a reorganization registers, run in block order by SubmitAll.</summary>
	public partial class ReorgExecute
	{
		readonly GXReorganization owner;
		readonly SortedDictionary<int, string> blocks = new SortedDictionary<int, string>();
		internal readonly Dictionary<int, string> Messages = new Dictionary<int, string>();

		internal ReorgExecute(GXReorganization owner)
		{
			this.owner = owner;
		}

		public void RegisterBlockForSubmit(int block, string method)
		{
			blocks[block] = method;
		}

		/// <summary>Runs every registered block in block order; the first failure ends the run.</summary>
		public void SubmitAll()
		{
			foreach (KeyValuePair<int, string> b in blocks)
			{
				GXReorganization.Invoke(owner, b.Value, BindingFlags.Public, true);
				string msg;
				if (Messages.TryGetValue(b.Key, out msg))
					GXReorganization.AddMsg(msg, null);
			}
			blocks.Clear();
		}
	}
}
