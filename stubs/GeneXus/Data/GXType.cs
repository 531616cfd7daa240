// Stand-in for the GeneXus runtime (see shared/design.md): the kinds of the generated SQL's parameters,
// and the helpers the generated SQL builders call.
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace GeneXus.Data
{
	/// <summary>
	/// The declared kind of a parameter (ParDef). Values are bound by their .NET type; the kind only
	/// tells a BLOB (whose value is the path of a file) from the rest.
	/// </summary>
	public enum GXType
	{
		Int16, Int32, Int64, Number, Decimal, Numeric, Byte, UInt64, NInt8, Boolean,
		Char, NChar, VarChar, NVarChar, LongVarChar, NLongVarChar, Clob, NClob, NText,
		Date, NDate, DateTime, DateTime2, NDateTime, UniqueIdentifier, Image, Blob,
	}

	/// <summary>Cached queries: the program caches none (every cursor says OFF).</summary>
	public enum GxCacheFrequency
	{
		OFF = 0,
	}

	/// <summary>How long a cursor holds its locks, as a cursor helper names it (getCursorDefaultMaxHoldability*): here the statements' own lock hints decide.</summary>
	public static class DefaultConstants
	{
		public const short CURSOR_NO_HOLD = 0, CURSOR_RELEASE_LOCKS = 1;
	}

	/// <summary>The database kind of data stores that the generated code names as PostgreSQL.</summary>
	public partial class GxPostgreSql : GxSqlServer
	{
	}

	/// <summary>SQL text the generated SQL builders splice into dynamic statements.</summary>
	public partial class GxDbmsUtils
	{
		public GxDbmsUtils(GxDataRecord db)
		{
		}

		/// <summary>prefix + the items as SQL literals, separated by ", " + postfix (e.g. "[X] IN (" 1, 2 ")").</summary>
		public string ValueList(IEnumerable items, string prefix, string postfix)
		{
			StringBuilder sb = new StringBuilder(prefix);
			string separator = "";
			foreach (object item in items)
			{
				sb.Append(separator).Append(Literal(item));
				separator = ", ";
			}
			// No item: "IN ()" is no SQL, and no row's value is in an empty list.
			if (separator.Length == 0)
				return "1 = 0";
			return sb.Append(postfix).ToString();
		}

		static string Literal(object v)
		{
			switch (v)
			{
				case null: return "NULL";
				case string s: return "'" + s.Replace("'", "''") + "'";
				case bool b: return b ? "1" : "0";
				case DateTime d: return "'" + DataStoreValues.ToDb(d).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
				case Guid g: return "'" + g + "'";
			}
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}
	}

	/// <summary>How the program's empty values are stored: SQL Server's smallest date stands for the empty date.</summary>
	internal static class DataStoreValues
	{
		internal static readonly DateTime EmptyDate = new DateTime(1753, 1, 1);

		internal static DateTime ToDb(DateTime d) => d < EmptyDate ? EmptyDate : d;

		internal static DateTime FromDb(DateTime d) => d <= EmptyDate ? DateTime.MinValue : d;
	}
}
