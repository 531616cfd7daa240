// Stand-in for the GeneXus runtime (see shared/design.md): the cursors of the generated code (a
// X__default helper defines them, a DataStoreProvider runs them on the helper's data store).
using System;
using System.Data;
using System.Text;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Data.NTier
{
	public partial interface IDataStoreProvider
	{
		void execute(int cursor);
		void execute(int cursor, Object[] parms);
		/// <summary>0 on a row (or after a write), 101 when there is no (more) row, 1 after a duplicate key, 103 after a lock.</summary>
		int getStatus(int cursor);
		void readNext(int cursor);
		/// <summary>readNext, as older generated code names it.</summary>
		void next(int cursor);
		void close(int cursor);
		/// <summary>The values the helper's getDynamicStatement builds the cursor's statement from: { values[], kinds[] }.</summary>
		void dynParam(int cursor, Object[] dynConstraints);
		void setErrorHandler(GxErrorHandler handler);
		SmartCacheProvider SmartCacheProvider { get; }
	}

	public partial interface IDataStoreHelper
	{
		ICursor[] getCursors();
		string getDataStoreName();
		/// <summary>Copies the current row (or a call's results) into the cursor's buffers.</summary>
		void getResults(int cursor, IFieldGetter rslt, Object[] buf);
		/// <summary>Binds the program's values; for a dynamic statement the skip flags come first in parms.</summary>
		void setParameters(int cursor, IFieldSetter stmt, params Object[] parms);
		/// <summary>{ statement, short[] flags (1 = that parameter is not in the statement) }.</summary>
		Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints);
	}

	/// <summary>Base of the generated X__default helpers, which re-implement IDataStoreHelper with their own members.</summary>
	public abstract partial class DataStoreHelperBase : IDataStoreHelper
	{
		public virtual ICursor[] getCursors() => new ICursor[0];

		/// <summary>The data store the cursors run on; helpers of another store override it.</summary>
		public virtual string getDataStoreName() => "DEFAULT";

		public virtual void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
		}

		/// <summary>Binds parms to the cursor's ParDefs in order (a Nullable one takes its null flag first).</summary>
		public virtual void setParameters(int cursor, IFieldSetter stmt, Object[] parms) => ((ADO.Cursor)stmt).BindDefs(parms);

		public virtual Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			throw new InvalidOperationException("Cursor " + cursor + " of " + GetType().Name + " has no dynamic statement");
		}

		/// <summary>Adds a condition to a WHERE clause being built (" WHERE c" first, " and c" after).</summary>
		protected void AddWhere(StringBuilder where, string condition)
		{
			where.Append(where.Length == 0 ? " WHERE " : " and ").Append(condition);
		}
	}

	/// <summary>Column values of the current row (or a call's parameters); columns count from 1. An empty value reads as "", 0 or the empty date.</summary>
	public partial interface IFieldGetter
	{
		bool wasNull(int column);
		/// <summary>Whether the column read last was NULL.</summary>
		bool wasNull();
		string getString(int column, int length);
		string getVarchar(int column);
		string getLongVarchar(int column);
		short getShort(int column);
		int getInt(int column);
		long getLong(int column);
		decimal getDecimal(int column);
		double getDouble(int column);
		bool getBool(int column);
		Guid getGuid(int column);
		DateTime getGXDate(int column);
		DateTime getGXDateTime(int column);
		DateTime getGXDateTime(int column, bool hasMilliseconds);
		DateTime getDateTime(int column);
		/// <summary>Writes the column's bytes to a new file and returns its path ("" when NULL).</summary>
		string getBLOBFile(int column);
		string getBLOBFile(int column, string extension, string name);
		string getMultimediaFile(int column, string uri);
	}

	/// <summary>A statement's parameters as the older helpers bind them, by position from 1.</summary>
	public partial interface IFieldSetter
	{
		void SetParameter(int index, object value);
		void setParameter(int index, object value);
		void SetParameterDatetime(int index, DateTime value);
		void setDateTime(int index, DateTime value, bool onlyTime);
		void setDateTime(int index, DateTime value, bool onlyTime, bool hasMilliseconds);
		void setVarchar(int index, string value, int length);
		void setShort(int index, short value);
		void setLong(int index, long value);
		void setString(int index, string value, int length);
		void setNull(int index, SqlDbType type);
		void SetParameterNull(int index);
		void SetParameterNull(int index, bool isNull);
		/// <summary>Marks a parameter of a stored procedure as an output that is also sent.</summary>
		void RegisterInOutParameter(int index, SqlDbType type);
		/// <summary>Marks a parameter of a stored procedure as an output only.</summary>
		void RegisterOutParameter(int index, SqlDbType type);
	}

	public partial interface ICursor
	{
	}

	/// <summary>
	/// The program caches no query (every cursor says GxCacheFrequency.OFF), so there is nothing to
	/// invalidate when a table changes.
	/// </summary>
	public partial class SmartCacheProvider
	{
		public void SetUpdated(string table)
		{
		}
	}

	/// <summary>
	/// Runs the cursors of one helper on its data store, for one program: execute binds the program's
	/// values and runs the statement, and each row is copied into the cursor's buffers (the arrays the
	/// program reads its [0] of) by the helper's getResults.
	/// </summary>
	public partial class DataStoreProvider : IDataStoreProvider
	{
		static readonly SmartCacheProvider smartCache = new SmartCacheProvider();
		readonly IGxContext context;
		readonly IDataStoreHelper helper;
		readonly Object[][] buffers;
		readonly Cursor[] cursors;
		readonly Object[][] dynConstraints;
		GxErrorHandler errorHandler;

		/// <param name="buffers">per cursor, the arrays its getResults fills (some generated code wraps them in one more array)</param>
		public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers.Length == 1 && buffers[0] is Object[][] inner ? inner : buffers;
			cursors = Array.ConvertAll(helper.getCursors(), c => (Cursor)c);
			dynConstraints = new Object[cursors.Length][];
		}

		public SmartCacheProvider SmartCacheProvider => smartCache;

		public void setErrorHandler(GxErrorHandler handler)
		{
			errorHandler = handler;
		}

		public void dynParam(int cursor, Object[] dynConstraints)
		{
			this.dynConstraints[cursor] = (Object[])dynConstraints[0];
		}

		public void execute(int cursor) => execute(cursor, null);

		public void execute(int cursor, Object[] parms)
		{
			Cursor c = cursors[cursor];
			string statement = c.Def.Statement;
			short[] skip = null;
			if (c.Def.IsDynamic)
			{
				Object[] dynamic = helper.getDynamicStatement(cursor, context, dynConstraints[cursor] ?? new Object[0]);
				statement = (string)dynamic[0];
				skip = dynamic.Length > 1 ? dynamic[1] as short[] : null;
			}
			c.Prepare(statement, skip);
			if ((parms != null && parms.Length > 0) || (skip != null && skip.Length > 0))
			{
				Object[] all = parms ?? new Object[0];
				if (skip != null)
				{
					all = new Object[skip.Length + all.Length];
					for (int i = 0; i < skip.Length; i++)
						all[i] = skip[i];
					(parms ?? new Object[0]).CopyTo(all, skip.Length);
				}
				helper.setParameters(cursor, c, all);
			}
			Run(c);
			Fill(cursor);
		}

		public int getStatus(int cursor) => cursors[cursor].Status;

		public void readNext(int cursor)
		{
			cursors[cursor].ReadNext();
			Fill(cursor);
		}

		public void next(int cursor) => readNext(cursor);

		/// <summary>Lets go of the cursor's rows; its status stays readable.</summary>
		public void close(int cursor) => cursors[cursor].Close();

		void Fill(int cursor)
		{
			if (cursors[cursor].Status == 0 && !(cursors[cursor] is UpdateCursor))
				helper.getResults(cursor, cursors[cursor], cursor < buffers.Length ? buffers[cursor] : new Object[0]);
		}

		/// <summary>
		/// Runs the statement. A duplicate key gives status 1 and a lock 103 (after retrying while the
		/// mask says GX_MASKLOOPLOCK); another error the mask tolerates gives 101, and the rest go to
		/// the error handler, else are thrown (a database's error as the runtime's GxADODataException, which
		/// generated error handlers test for).
		/// </summary>
		void Run(Cursor c)
		{
			GxDataStore ds = (GxDataStore)context.GetDataStore(c.Def.Target ?? helper.getDataStoreName());
			GxErrorMask mask = c.Def.ErrorMask;
			while (true)
			{
				try
				{
					c.Execute(ds);
					return;
				}
				catch (Exception e)
				{
					GxErrorMask kind = ds.Db.ErrorKind(e);
					if (kind.Any(GxErrorMask.GX_MASKLOOPLOCK) && mask.Any(GxErrorMask.GX_MASKLOOPLOCK))
					{
						Thread.Sleep(500);
						continue;
					}
					if (kind.Any(GxErrorMask.GX_MASKDUPKEY) && !(c is ForEachCursor))
						c.Status = 1;
					else if (kind.Any(GxErrorMask.GX_MASKLOCKERR))
						c.Status = 103;
					else if (mask.Any(kind) || Handled(e))
						c.Status = 101;
					else if (e is Npgsql.NpgsqlException)
						throw new GxADODataException(e.Message, e);
					else
						throw;
					return;
				}
			}
		}

		bool Handled(Exception e)
		{
			if (errorHandler == null)
				return false;
			context.Gx_err = 1;
			context.Gx_dbt = e.Message;
			context.Gx_eop = 1;
			errorHandler.Handler();
			return context.Gx_eop == 0;
		}
	}
}
