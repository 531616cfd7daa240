/*
 * Pairs a cell address with text that GerarPlanilha writes into that cell.
 */
using DocumentFormat.OpenXml.Spreadsheet;

namespace Migrate.Library.Planilhas
{
	public class Field
	{
		public Field(string cell, string name)
		{
			Cell = cell;
			Name = name;
		}

		public string Cell { get; set; }
		public string Name { get; set; }
	}
}
