// Stand-in for the GeneXus runtime (see shared/design.md): a statement run on a data store, as the
// reorganization runs its DDL (each statement on its own, committed as it runs unless the program has
// a transaction open on the store, in which it then runs).
using System;
using System.Threading;
using Npgsql;

namespace GeneXus.Data.ADO
{
	public partial class GxCommand
	{
		readonly GxDataRecord db;
		readonly string statement;
		readonly IGxDataStore ds;
		readonly int timeout;
		NpgsqlCommand command;

		/// <param name="timeout">seconds; 0 keeps the provider's default</param>
		public GxCommand(GxDataRecord db, string statement, IGxDataStore ds, int timeout, bool hold, bool hasNested, GxErrorHandler errorHandler = null)
		{
			this.db = db;
			this.statement = statement;
			this.ds = ds;
			this.timeout = timeout;
		}

		/// <summary>The error kinds that ExecuteStmt tolerates instead of raising.</summary>
		public GxErrorMask ErrorMask { get; set; }

		/// <summary>Runs the statement; an error that ErrorMask does not tolerate is thrown.</summary>
		public void ExecuteStmt()
		{
			GxConnection connection = ((GxDataStore)ds).Connection;
			command = new NpgsqlCommand(db.Translate(statement));
			if (timeout > 0)
				command.CommandTimeout = timeout;
			while (true)
			{
				try
				{
					connection.Run(false, (c, tx) =>
					{
						command.Connection = c;
						command.Transaction = tx;
						return command.ExecuteNonQuery();
					});
					return;
				}
				catch (Exception e)
				{
					GxErrorMask kind = db.ErrorKind(e);
					if (!ErrorMask.Any(kind))
						throw;
					if (!ErrorMask.Any(GxErrorMask.GX_MASKLOOPLOCK) || !kind.Any(GxErrorMask.GX_MASKLOOPLOCK))
						return;
					Thread.Sleep(500);
				}
			}
		}

		public void Drop()
		{
			command?.Dispose();
			command = null;
		}
	}
}
