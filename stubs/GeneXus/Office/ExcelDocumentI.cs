// Stand-in for the GeneXus runtime: the spreadsheet object of the generated reports (ExcelDocumentI),
// an .xlsx workbook read and written through ClosedXML.
using System;
using System.IO;
using ClosedXML.Excel;
using GeneXus.Application;

namespace GeneXus.Office
{
	public class ExcelDocumentI
	{
		XLWorkbook book;
		IXLWorksheet sheet;
		string path;
		string dateFormat = "dd/MM/yy HH:mm";

		public short ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";
		/// <summary>1: the columns take the width of their contents when the workbook is saved.</summary>
		public short AutoFit { get; set; }

		/// <summary>Opens the workbook at this path (a name without extension takes ".xlsx"), or starts a new one with one
		/// sheet where no file stands there.</summary>
		public short Open(string fileName)
		{
			path = Path.HasExtension(fileName) ? fileName : fileName + ".xlsx";
			return Run(() =>
			{
				book = File.Exists(path) ? new XLWorkbook(path) : new XLWorkbook();
				sheet = book.Worksheets.Count > 0 ? book.Worksheet(1) : book.Worksheets.Add("Sheet1");
			});
		}

		/// <summary>Empties the current sheet.</summary>
		public short Clear()
		{
			return Run(() => sheet.Clear());
		}

		public short RenameSheet(string name)
		{
			return Run(() => sheet.Name = name.Length > 31 ? name.Substring(0, 31) : name);
		}

		/// <summary>Makes the sheet of this name the current one, adding it where the workbook has none.</summary>
		public short SelectSheet(string name)
		{
			return Run(() => sheet = book.Worksheets.TryGetWorksheet(name, out IXLWorksheet found) ? found : book.Worksheets.Add(name));
		}

		/// <summary>The format of the dates written: date length 8 (two-digit year) or 10, the time length (0 none, 5 hh:mm, 8 hh:mm:ss), 12 or 24 hours, the date order (1 MDY, 2 YMD, else DMY) and the separators.</summary>
		public void SetDateFormat(IGxContext context, int dateLength, int timeLength, int ampm, int order, string dateSep, string timeSep, string dateTimeSep)
		{
			string y = dateLength >= 10 ? "yyyy" : "yy";
			string date = order == 1 ? "MM" + dateSep + "dd" + dateSep + y : order == 2 ? y + dateSep + "MM" + dateSep + "dd" : "dd" + dateSep + "MM" + dateSep + y;
			string hour = ampm == 1 ? "hh" : "HH";
			string time = timeLength >= 8 ? hour + timeSep + "mm" + timeSep + "ss" : timeLength >= 5 ? hour + timeSep + "mm" : timeLength >= 2 ? hour : "";
			dateFormat = time.Length == 0 ? date : date + dateTimeSep + time + (ampm == 1 ? " AM/PM" : "");
		}

		public ExcelCells get_Cells(int row, int column, int height, int width)
		{
			return new ExcelCells(this, sheet.Range(row, column, row + Math.Max(height, 1) - 1, column + Math.Max(width, 1) - 1));
		}

		/// <summary>The same cells, from the long row and column counters that some reports keep.</summary>
		public ExcelCells get_Cells(long row, long column, int height, int width) => get_Cells((int)row, (int)column, height, width);

		/// <summary>Writes the workbook to the path it was opened with.</summary>
		public short Save()
		{
			return Run(() =>
			{
				if (AutoFit == 1)
					sheet.Columns().AdjustToContents();
				book.SaveAs(path);
			});
		}

		public short Close()
		{
			return Run(() => { book?.Dispose(); book = null; sheet = null; });
		}

		short Run(Action action)
		{
			ErrCode = 0;
			ErrDescription = "";
			try
			{
				if (book == null && path == null)
					throw new InvalidOperationException("The document is not open");
				action();
			}
			catch (Exception e)
			{
				ErrCode = 1;
				ErrDescription = e.Message;
			}
			return ErrCode;
		}

		/// <summary>A block of cells: reading takes its first cell, writing sets every cell.</summary>
		public class ExcelCells
		{
			readonly ExcelDocumentI document;
			readonly IXLRange range;

			internal ExcelCells(ExcelDocumentI document, IXLRange range)
			{
				this.document = document;
				this.range = range;
			}

			IXLCell First => range.FirstCell();

			void Each(Action<IXLCell> set)
			{
				foreach (IXLCell cell in range.Cells())
					set(cell);
			}

			public string Text
			{
				get { return First.GetFormattedString(); }
				set { Each(c => c.SetValue(value ?? "")); }
			}

			public string Value
			{
				get { return First.Value?.ToString() ?? ""; }
				set { Each(c => c.Value = value); }
			}

			public double Number
			{
				get { return First.TryGetValue(out double d) ? d : 0; }
				set { Each(c => c.SetValue(value)); }
			}

			public DateTime Date
			{
				get { return First.TryGetValue(out DateTime d) ? d : DateTime.MinValue; }
				set { Each(c => { c.SetValue(value); c.Style.DateFormat.Format = document.dateFormat; }); }
			}

			public short Bold
			{
				get { return (short)(First.Style.Font.Bold ? 1 : 0); }
				set { range.Style.Font.Bold = value == 1; }
			}

			public short Italic
			{
				get { return (short)(First.Style.Font.Italic ? 1 : 0); }
				set { range.Style.Font.Italic = value == 1; }
			}

			public double Size
			{
				get { return First.Style.Font.FontSize; }
				set { range.Style.Font.FontSize = value; }
			}
		}
	}
}
