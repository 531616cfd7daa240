// Stand-in for the GeneXus runtime (see shared/design.md): the cursors of the generated code (a
// X__default helper defines them, a DataStoreProvider runs them on the helper's data store).
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.ADO;
using Npgsql;

namespace GeneXus.Data.NTier
{
	public enum GxCacheFrequency
	{
		OFF = 0,
	}

	public partial interface IDataStoreProvider
	{
		void execute(int cursor);
		int getStatus(int cursor);
		void readNext(int cursor);
		void close(int cursor);
	}

	public partial interface IDataStoreHelper
	{
		ICursor[] getCursors();
		string getDataStoreName();
		/// <summary>Copies the current row of the cursor into its buffers.</summary>
		void getResults(int cursor, IFieldGetter rslt, Object[] buf);
	}

	/// <summary>Base of the generated X__default helpers; a helper of another store overrides getDataStoreName.</summary>
	public abstract partial class DataStoreHelperBase
	{
		public virtual string getDataStoreName() => "DEFAULT";
	}

	/// <summary>Column values of the current row; columns count from 1.</summary>
	public partial interface IFieldGetter
	{
		string getVarchar(int column);
		bool wasNull(int column);
	}

	public partial interface ICursor
	{
	}

	public partial class CursorDef
	{
		public CursorDef(string name, string statement, bool hold, GxErrorMask errorMask, bool hasNested, IDataStoreHelper parent,
			Object[] parameters, int blockSize, GxCacheFrequency cacheFrequency, bool hasLob, bool isForFirst)
		{
			Statement = statement;
		}

		public string Statement { get; }
	}

	public abstract partial class Cursor : ICursor
	{
		protected readonly CursorDef def;

		protected Cursor(CursorDef def)
		{
			this.def = def;
		}

		/// <summary>0 while positioned on a row, 101 after the last one.</summary>
		internal int Status { get; set; } = 101;

		internal abstract void Execute(GxDataStore ds);
		internal virtual void ReadNext() { }
		internal virtual void Close() { }
	}

	/// <summary>
	/// A SELECT. Its rows are read whole at execute, so that cursors nested in its loop can run on the
	/// same connection (Npgsql keeps one open reader per connection).
	/// </summary>
	public partial class ForEachCursor : Cursor, IFieldGetter
	{
		List<object[]> rows;
		int row;

		public ForEachCursor(CursorDef def) : base(def)
		{
		}

		internal override void Execute(GxDataStore ds)
		{
			rows = new List<object[]>();
			using (NpgsqlCommand command = new NpgsqlCommand(ds.Db.Translate(def.Statement), ds.Connection.Opened()))
			using (NpgsqlDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					object[] values = new object[reader.FieldCount];
					reader.GetValues(values);
					rows.Add(values);
				}
			}
			row = -1;
			ReadNext();
		}

		internal override void ReadNext()
		{
			row++;
			Status = rows != null && row < rows.Count ? 0 : 101;
		}

		internal override void Close()
		{
			rows = null;
			Status = 101;
		}

		object Value(int column) => rows[row][column - 1];

		public bool wasNull(int column) => Value(column) is DBNull;

		public string getVarchar(int column) => wasNull(column) ? "" : Convert.ToString(Value(column));
	}

	public partial class DataStoreProvider : IDataStoreProvider
	{
		readonly IGxContext context;
		readonly IDataStoreHelper helper;
		readonly Object[][] buffers;
		readonly Cursor[] cursors;

		/// <param name="buffers">per cursor, the arrays its getResults fills</param>
		public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = Array.ConvertAll(helper.getCursors(), c => (Cursor)c);
		}

		public void execute(int cursor)
		{
			cursors[cursor].Execute((GxDataStore)context.GetDataStore(helper.getDataStoreName()));
			Fill(cursor);
		}

		public int getStatus(int cursor) => cursors[cursor].Status;

		public void readNext(int cursor)
		{
			cursors[cursor].ReadNext();
			Fill(cursor);
		}

		public void close(int cursor) => cursors[cursor].Close();

		void Fill(int cursor)
		{
			if (cursors[cursor].Status == 0)
				helper.getResults(cursor, (IFieldGetter)cursors[cursor], buffers[cursor]);
		}
	}
}
