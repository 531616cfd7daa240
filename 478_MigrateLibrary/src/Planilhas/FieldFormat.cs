/*
 * Pairs a column letter with a number format GerarPlanilha applies from row two down.
 */
using DocumentFormat.OpenXml.Spreadsheet;

namespace Migrate.Library.Planilhas
{
	public class FieldFormat
	{
		public FieldFormat(string cell, string numberFormat)
		{
			Cell = cell;
			NumberFormat = numberFormat;
		}

		public string Cell { get; set; }
		public string NumberFormat { get; set; }
	}
}
