// Stand-in for the GeneXus runtime (see shared/design.md): the cursors a generated X__default helper
// defines (a SELECT, a write, a stored procedure call), run on PostgreSQL through Npgsql.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using GeneXus.Data.ADO;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data.NTier.ADO
{
	/// <summary>
	/// A statement of a helper. The generator versions pass their settings in several orders (hold,
	/// mask, nesting, the helper, the parameters, the block size, the cache, ...): the error mask and
	/// the parameter list (ParDefs, or { "@name", SqlDbType, size, scale } arrays) are taken by
	/// their type, the rest decide nothing here. The statement "scmdbuf" is built at run time by the
	/// helper's getDynamicStatement.
	/// </summary>
	public partial class CursorDef
	{
		readonly object[] parameters;
		ParDef[] defs;

		public CursorDef(string name, string statement, params object[] settings)
		{
			Name = name;
			Statement = statement;
			foreach (object s in settings)
			{
				if (s is GxErrorMask mask)
					ErrorMask = mask;
				else if (s is object[] p && !(s is ICursor[]) && parameters == null)
					parameters = p;
			}
		}

		public string Name { get; }
		public string Statement { get; }
		public GxErrorMask ErrorMask { get; }
		/// <summary>The data store the statement runs on, where the definition names one (else the helper's).</summary>
		public string Target { get; protected set; }
		internal bool IsDynamic => Statement == "scmdbuf";

		internal ParDef[] Defs => defs ?? (defs = Array.ConvertAll(parameters ?? new object[0], ToDef));

		static ParDef ToDef(object p)
		{
			if (p is ParDef d)
				return d;
			object[] o = (object[])p;
			return o[1] is SqlDbType t ? new ParDef((string)o[0], t, 0, 0) : new ParDef((string)o[0], (GXType)Convert.ToInt32(o[1]), 0, 0);
		}
	}

	/// <summary>The definition of an UPDATE, INSERT or DELETE, as some generated files name it.</summary>
	public partial class UpdateCursorDef : CursorDef
	{
		public UpdateCursorDef(string name, string statement, params object[] settings) : base(name, statement, settings)
		{
		}
	}

	/// <summary>The definition of a SELECT that a ForEachCursor runs, as some generated files name it.</summary>
	public partial class ForEachCursorDef : CursorDef
	{
		public ForEachCursorDef(string name, string statement, params object[] settings) : base(name, statement, settings)
		{
		}
	}

	/// <summary>
	/// A cursor: its parameters as the program binds them (by position from 1, each position being the
	/// next ParDef that is in the statement) and the values it read (columns from 1).
	/// </summary>
	public abstract partial class Cursor : ICursor, IFieldGetter, IFieldSetter
	{
		sealed class Slot
		{
			public object Value;
			public bool Out, NotSent;
		}

		readonly List<Slot> slots = new List<Slot>();
		short[] skip;
		string statement, lastStatement, lastText;
		protected object[] row;
		int lastColumn = 1;

		protected Cursor(CursorDef def)
		{
			Def = def;
		}

		internal CursorDef Def { get; }
		internal int Status { get; set; } = 101;
		protected string Statement => statement;

		internal void Prepare(string statement, short[] skip)
		{
			this.statement = statement;
			this.skip = skip;
			slots.Clear();
			Status = 0;
		}

		internal abstract void Execute(GxDataStore ds);

		internal virtual void ReadNext()
		{
			Status = 101;
		}

		internal virtual void Close()
		{
			row = null;
		}

		/// <summary>The ParDefs that are in this run's statement (a dynamic one may leave some out).</summary>
		protected List<ParDef> ActiveDefs()
		{
			List<ParDef> active = new List<ParDef>();
			for (int i = 0; i < Def.Defs.Length; i++)
				if ((skip == null || i >= skip.Length || skip[i] == 0) && !(i > 0 && Def.Defs[i - 1].Name == "@" + Def.Defs[i].Name))
					active.Add(Def.Defs[i]);
			return active;
		}

		/// <summary>Binds the program's values to the ParDefs in order; parms starts with the skip flags of a dynamic statement.</summary>
		internal void BindDefs(object[] parms)
		{
			int p = skip?.Length ?? 0, k = 0;
			ParDef[] defs = Def.Defs;
			for (int i = 0; i < defs.Length && p < parms.Length; i++)
			{
				// Some generator versions list a nullable parameter twice, "@name" then "name": the
				// first takes its null flag, the second its value, and the statement has one placeholder.
				bool pair = i + 1 < defs.Length && defs[i].Name.StartsWith("@") && defs[i + 1].Name == defs[i].Name.Substring(1);
				bool isNull = (defs[i].Nullable || pair) && (bool)parms[p++];
				object value = p < parms.Length ? parms[p++] : null;
				if (skip == null || i >= skip.Length || skip[i] == 0)
					Set(++k, isNull ? null : value);
				if (pair)
					i++;
			}
		}

		Slot At(int index)
		{
			while (slots.Count < index)
				slots.Add(new Slot());
			return slots[index - 1];
		}

		void Set(int index, object value) => At(index).Value = value;

		protected int SlotCount => slots.Count;
		protected bool IsOutput(int index, ParDef d) => (d != null && (d.Out || d.InOut)) || (index <= slots.Count && slots[index - 1].Out);
		protected bool IsSent(int index, ParDef d) => !(d != null && d.Out) && !(index <= slots.Count && slots[index - 1].NotSent);
		protected object SlotValue(int index) => index <= slots.Count ? slots[index - 1].Value : null;

		/// <summary>The statement in PostgreSQL's dialect (the last translation is kept: most cursors run one text).</summary>
		protected string Text(GxDataStore ds, string sql)
		{
			if (sql != lastStatement)
			{
				lastText = ds.Db.Translate(sql);
				lastStatement = sql;
			}
			return lastText;
		}

		/// <summary>The command with the bound values: by name (the ParDefs'), or by position when the text has $1, $2, ...</summary>
		protected NpgsqlCommand Command(string text, NpgsqlConnection c, NpgsqlTransaction tx)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(text, c, tx);
			List<ParDef> active = ActiveDefs();
			bool positional = text.Contains("$1");
			// A cursor declared without parameter definitions binds its values to the statement's
			// @names in the order they first appear.
			List<string> names = new List<string>();
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(text, @"(?<![@\w])@(\w+)"))
				if (!names.Contains(m.Groups[1].Value))
					names.Add(m.Groups[1].Value);
			for (int k = 0; k < slots.Count; k++)
			{
				ParDef d = k < active.Count ? active[k] : null;
				NpgsqlParameter p = Parameter(slots[k].Value, d);
				string name = d != null ? d.Name.TrimStart('@', ':') : (k < names.Count ? names[k] : null);
				if (!positional && name != null)
				{
					p.ParameterName = name;
					if (cmd.Parameters.Contains(p.ParameterName))
						continue;
				}
				cmd.Parameters.Add(p);
			}
			return cmd;
		}

		/// <summary>
		/// A value as PostgreSQL takes it: text goes untyped (the server takes the column's type, so
		/// char columns compare blank-insensitively), a boolean as 0 or 1, the empty date as SQL
		/// Server's smallest date, a BLOB's file path as the file's bytes.
		/// </summary>
		protected static NpgsqlParameter Parameter(object v, ParDef d)
		{
			NpgsqlParameter p = new NpgsqlParameter();
			switch (v)
			{
				case null:
					p.Value = DBNull.Value;
					p.NpgsqlDbType = NpgsqlDbType.Unknown;
					break;
				case string s when d != null && (d.Type == GXType.Blob || d.Type == GXType.Image):
					p.Value = File.Exists(s) ? File.ReadAllBytes(s) : (object)DBNull.Value;
					p.NpgsqlDbType = NpgsqlDbType.Bytea;
					break;
				case string s:
					p.Value = s;
					p.NpgsqlDbType = NpgsqlDbType.Unknown;
					break;
				case DateTime t:
					p.Value = DateTime.SpecifyKind(DataStoreValues.ToDb(t), DateTimeKind.Unspecified);
					p.NpgsqlDbType = NpgsqlDbType.Timestamp;
					break;
				case bool b:
					p.Value = (short)(b ? 1 : 0);	// SQL Server's bit is a number here too (see TSqlToPostgres)
					break;
				case byte b:
					p.Value = (short)b;
					break;
				case ulong u:
					p.Value = (decimal)u;
					break;
				default:
					p.Value = v;
					break;
			}
			return p;
		}

		// IFieldSetter: the older helpers bind by position.
		public void SetParameter(int index, object value) => Set(index, value);
		public void setParameter(int index, object value) => Set(index, value);
		public void SetParameterDatetime(int index, DateTime value) => Set(index, value);
		public void setDateTime(int index, DateTime value, bool onlyTime) => Set(index, value);
		public void setDateTime(int index, DateTime value, bool onlyTime, bool hasMilliseconds) => Set(index, value);
		public void setVarchar(int index, string value, int length) => Set(index, value);
		public void setShort(int index, short value) => Set(index, value);
		public void setLong(int index, long value) => Set(index, value);
		public void setString(int index, string value, int length) => Set(index, value);
		public void setNull(int index, SqlDbType type) => Set(index, null);
		public void SetParameterNull(int index) => Set(index, null);

		public void SetParameterNull(int index, bool isNull)
		{
			if (isNull)
				Set(index, null);
		}

		public void RegisterInOutParameter(int index, SqlDbType type) => At(index).Out = true;

		public void RegisterOutParameter(int index, SqlDbType type)
		{
			At(index).Out = true;
			At(index).NotSent = true;
		}

		// IFieldGetter: the current row.
		object Value(int column)
		{
			lastColumn = column;
			object v = row[column - 1];
			return v is DBNull ? null : v;
		}

		public bool wasNull(int column) => Value(column) == null;
		public bool wasNull() => wasNull(lastColumn);
		public string getString(int column, int length) => getVarchar(column);
		public string getVarchar(int column) => Convert.ToString(Value(column) ?? "", CultureInfo.InvariantCulture);
		public string getLongVarchar(int column) => getVarchar(column);
		public short getShort(int column) => Convert.ToInt16(Value(column) ?? 0, CultureInfo.InvariantCulture);
		public int getInt(int column) => Convert.ToInt32(Value(column) ?? 0, CultureInfo.InvariantCulture);
		public long getLong(int column) => Convert.ToInt64(Value(column) ?? 0, CultureInfo.InvariantCulture);
		public decimal getDecimal(int column) => Convert.ToDecimal(Value(column) ?? 0, CultureInfo.InvariantCulture);
		public double getDouble(int column) => Convert.ToDouble(Value(column) ?? 0, CultureInfo.InvariantCulture);
		public bool getBool(int column) => Convert.ToBoolean(Value(column) ?? false, CultureInfo.InvariantCulture);

		public Guid getGuid(int column)
		{
			object v = Value(column);
			return v == null ? Guid.Empty : v is Guid g ? g : Guid.Parse(v.ToString());
		}

		public DateTime getGXDate(int column) => getDateTime(column).Date;
		public DateTime getGXDateTime(int column) => getDateTime(column);
		public DateTime getGXDateTime(int column, bool hasMilliseconds) => getDateTime(column);
		public DateTime getDateTime(int column) => Value(column) is DateTime d ? DataStoreValues.FromDb(d) : DateTime.MinValue;

		public string getBLOBFile(int column) => getBLOBFile(column, "tmp", "");

		public string getBLOBFile(int column, string extension, string name)
		{
			if (!(Value(column) is byte[] bytes))
				return "";
			string file = (string.IsNullOrEmpty(name) ? Guid.NewGuid().ToString("N") : Path.GetFileNameWithoutExtension(name)) + "." + (string.IsNullOrEmpty(extension) ? "tmp" : extension);
			string dir = Path.Combine(Path.GetTempPath(), "gxblob", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			File.WriteAllBytes(Path.Combine(dir, file), bytes);
			return Path.Combine(dir, file);
		}

		/// <summary>The column's bytes as a file named after uri's file, else uri itself.</summary>
		public string getMultimediaFile(int column, string uri)
		{
			if (!(Value(column) is byte[]))
				return uri;
			string name = Path.GetFileName(uri ?? "");
			return getBLOBFile(column, Path.GetExtension(name).TrimStart('.'), name);
		}
	}

	/// <summary>
	/// A SELECT. Its rows are read whole at execute, so that cursors nested in its loop can run on the
	/// same connection (Npgsql keeps one open reader per connection). A locking read (WITH (UPDLOCK),
	/// now FOR UPDATE) starts the connection's transaction; others run in the one that is open, if any.
	/// </summary>
	public partial class ForEachCursor : Cursor
	{
		List<object[]> rows;
		int next;

		public ForEachCursor(CursorDef def) : base(def)
		{
		}

		/// <summary>A cursor with its definition in line (settings as CursorDef takes them).</summary>
		public ForEachCursor(string name, string statement, params object[] settings) : base(new CursorDef(name, statement, settings))
		{
		}

		internal override void Execute(GxDataStore ds)
		{
			string text = Text(ds, Statement);
			rows = ds.Connection.Run(text.Contains("FOR UPDATE"), (c, tx) =>
			{
				List<object[]> read = new List<object[]>();
				using (NpgsqlCommand command = Command(text, c, tx))
				using (NpgsqlDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						object[] values = new object[reader.FieldCount];
						reader.GetValues(values);
						read.Add(values);
					}
				}
				return read;
			});
			next = 0;
			ReadNext();
		}

		internal override void ReadNext()
		{
			row = rows != null && next < rows.Count ? rows[next++] : null;
			Status = row != null ? 0 : 101;
		}

		internal override void Close()
		{
			base.Close();
			rows = null;
		}
	}

	/// <summary>An INSERT, UPDATE or DELETE, run in the connection's transaction; an UPDATE or DELETE that meets no row gives status 101.</summary>
	public partial class UpdateCursor : Cursor
	{
		/// <summary>
		/// Set where the statement is to take no lock of its own (its rows are held by an earlier
		/// cursor). Nothing to do here: the statement is sent with no lock hint, and PostgreSQL locks
		/// only the rows it changes.
		/// </summary>
		public bool SkipLock { get; set; }

		public UpdateCursor(CursorDef def) : base(def)
		{
		}

		public UpdateCursor(string name, string statement, params object[] settings) : base(new CursorDef(name, statement, settings))
		{
		}

		internal override void Execute(GxDataStore ds)
		{
			string text = Text(ds, Statement);
			int count = ds.Connection.Run(true, (c, tx) =>
			{
				using (NpgsqlCommand command = Command(text, c, tx))
					return command.ExecuteNonQuery();
			});
			string verb = text.TrimStart().Split(' ', '\t', '\r', '\n')[0].ToUpperInvariant();
			Status = count == 0 && (verb == "UPDATE" || verb == "DELETE") ? 101 : 0;
		}
	}

	/// <summary>
	/// A call of a stored procedure, which PostgreSQL holds as a function: SELECT * FROM name(the
	/// parameters that are sent), whose one row holds the InOut and Out parameters in order. The
	/// program reads the parameters back by their position (getLongVarchar(7) is the 7th).
	/// </summary>
	public partial class CallCursor : Cursor
	{
		public CallCursor(CursorDef def) : base(def)
		{
		}

		internal override void Execute(GxDataStore ds)
		{
			ParDef[] defs = Def.Defs;
			int count = Math.Max(defs.Length, SlotCount);
			List<string> args = new List<string>();
			List<int> outputs = new List<int>();
			for (int i = 1; i <= count; i++)
			{
				ParDef d = i <= defs.Length ? defs[i - 1] : null;
				if (IsSent(i, d))
					args.Add("$" + (args.Count + 1));
				if (IsOutput(i, d))
					outputs.Add(i);
			}
			string text = "SELECT * FROM " + Text(ds, Statement).Trim() + "(" + string.Join(", ", args) + ")";
			object[] result = ds.Connection.Run(true, (c, tx) =>
			{
				using (NpgsqlCommand command = new NpgsqlCommand(text, c, tx))
				{
					for (int i = 1; i <= count; i++)
						if (IsSent(i, i <= defs.Length ? defs[i - 1] : null))
							command.Parameters.Add(Parameter(SlotValue(i), i <= defs.Length ? defs[i - 1] : null));
					using (NpgsqlDataReader reader = command.ExecuteReader())
					{
						object[] values = new object[reader.FieldCount];
						if (reader.Read())
							reader.GetValues(values);
						return values;
					}
				}
			});
			row = new object[count];
			for (int i = 1; i <= count; i++)
				row[i - 1] = SlotValue(i);
			for (int k = 0; k < outputs.Count && k < result.Length; k++)
				row[outputs[k] - 1] = result[k];
		}
	}
}
