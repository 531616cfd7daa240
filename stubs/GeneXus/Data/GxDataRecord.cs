// Stand-in for the GeneXus runtime (see shared/design.md): the database kind behind a data store.
// SQL Server is replaced by PostgreSQL: GxSqlServer talks to it through Npgsql.
using System;
using Npgsql;

namespace GeneXus.Data
{
	/// <summary>The database kind behind a data store: how its SQL and its errors read.</summary>
	public abstract partial class GxDataRecord
	{
		/// <summary>The statement as the server takes it.</summary>
		public abstract string Translate(string statement);

		/// <summary>The mask kinds that tolerate this error (GX_NOMASK when none does).</summary>
		public abstract GxErrorMask ErrorKind(Exception e);
	}

	/// <summary>
	/// The program's SQL Server, stood in for by PostgreSQL: statements are turned from T-SQL into
	/// PostgreSQL's dialect (TSqlToPostgres) and errors are read from PostgreSQL's SQLSTATE codes.
	/// </summary>
	public partial class GxSqlServer : GxDataRecord
	{
		public override string Translate(string statement) => TSqlToPostgres.Translate(statement);

		public override GxErrorMask ErrorKind(Exception e)
		{
			switch ((e as PostgresException)?.SqlState)
			{
				case "42P01": case "42704": case "42883": case "3D000": case "3F000":	// undefined table/object/function/database/schema
					return GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJECTNOTFOUND;
				case "23505":	// unique violation
					return GxErrorMask.GX_MASKDUPKEY;
				case "42P07": case "42710": case "42723": case "42P04": case "42P06":	// already exists
					return GxErrorMask.GX_MASKOBJEXIST;
				case "23503":	// foreign key violation
					return GxErrorMask.GX_MASKFOREIGNKEY;
				case "55P03": case "40P01":	// lock not available, deadlock
					return GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOCKERR;
			}
			return GxErrorMask.GX_NOMASK;
		}
	}
}
