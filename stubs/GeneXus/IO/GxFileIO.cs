// Stand-in for the GeneXus runtime: the context's delimited file reader and writer (dfropen /
// dfrnext / dfrgtxt / dfrclose, dfwopen / dfwptxt / dfwnext / dfwclose). With an empty field
// delimiter a record is one line and its one field is the whole line. Every call answers 0 when it
// worked; the callers hand any other value to their error descriptions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GeneXus.Utils
{
	public partial class GxFileIO
	{
		public const short OK = 0, END = 1, NOT_OPEN = -1, IO_ERROR = -2;
		StreamReader reader;
		Queue<string> fields = new Queue<string>();
		string readDelimiter = "";
		StreamWriter writer;
		List<string> record = new List<string>();
		string writeDelimiter = "";

		static Encoding EncodingOf(string name) => string.IsNullOrWhiteSpace(name) ? new UTF8Encoding(false) : Encoding.GetEncoding(name.Trim());

		public short dfropen(string fileName, int recordLength, string fieldDelimiter, string stringDelimiter, string encoding)
		{
			dfrclose();
			try { reader = new StreamReader(fileName.Trim(), EncodingOf(encoding)); }
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException) { return IO_ERROR; }
			readDelimiter = fieldDelimiter ?? "";
			return OK;
		}

		/// <summary>Reads the next record: 0, or 1 at the end of the file.</summary>
		public short dfrnext()
		{
			if (reader == null) return NOT_OPEN;
			string line = reader.ReadLine();
			fields.Clear();
			if (line == null) return END;
			foreach (string f in readDelimiter.Length == 0 ? new[] { line } : line.Split(new[] { readDelimiter }, StringSplitOptions.None))
				fields.Enqueue(f);
			return OK;
		}

		/// <summary>The next field of the record as text (length 0: the whole field).</summary>
		public short dfrgtxt(out string value, int length)
		{
			value = "";
			if (reader == null) return NOT_OPEN;
			if (fields.Count == 0) return END;
			value = fields.Dequeue();
			if (length > 0 && value.Length > length) value = value.Substring(0, length);
			return OK;
		}

		public short dfrclose()
		{
			if (reader == null) return NOT_OPEN;
			reader.Dispose(); reader = null; fields.Clear();
			return OK;
		}

		/// <summary>Opens a file for writing; append 1 adds to it, 0 replaces it.</summary>
		public short dfwopen(string fileName, string fieldDelimiter, string stringDelimiter, int append, string encoding)
		{
			dfwclose();
			try { writer = new StreamWriter(fileName.Trim(), append == 1, EncodingOf(encoding)); }
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException) { return IO_ERROR; }
			writeDelimiter = fieldDelimiter ?? "";
			return OK;
		}

		/// <summary>Adds a text field to the record (length 0: the whole text).</summary>
		public short dfwptxt(string value, int length)
		{
			if (writer == null) return NOT_OPEN;
			value = value ?? "";
			record.Add(length > 0 && value.Length > length ? value.Substring(0, length) : value);
			return OK;
		}

		/// <summary>Writes the record as one line.</summary>
		public short dfwnext()
		{
			if (writer == null) return NOT_OPEN;
			writer.WriteLine(string.Join(writeDelimiter, record));
			record.Clear();
			return OK;
		}

		public short dfwclose()
		{
			if (writer == null) return NOT_OPEN;
			writer.Dispose(); writer = null; record.Clear();
			return OK;
		}
	}
}
