using System;
using System.Collections.Generic;
using System.Text;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml;
using System.Data;
using System.IO;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Migrate.Library.Planilhas
{
	public class Planilhas
	{
		/// <summary>
		/// Each table in the XML gets its own sheet; the first uses the given name and later ones
		/// add a sequence number to it.
		/// </summary>
		public void GerarPlanilha(string xml, List<Field> Fields, List<FieldFormat> FieldsFormat, List<int> FieldsDelete, string worksheetsName, string fileOutput)
		{
			using (var workbook = new XLWorkbook())
			{
				var xmlBytes = Encoding.UTF8.GetBytes(xml);
				var memoryStream = new MemoryStream(xmlBytes);

				var ds = new DataSet();
				ds.ReadXml(memoryStream);

				foreach (System.Data.DataTable table in ds.Tables)
				{
					var sheetName = workbook.Worksheets.Count == 0 ? worksheetsName : worksheetsName + " " + (workbook.Worksheets.Count + 1);
					var worksheet = workbook.Worksheets.Add(sheetName);
					worksheet.Cell(1, 1).InsertTable(table);

					foreach (var delete in FieldsDelete)
					{
						// Deleting shifts later columns left, so each index refers to the layout
						// after the previous deletions.
						worksheet.Column(delete).Delete();
					}

					foreach (var f in Fields)
					{
						worksheet.Cell(f.Cell).Value = f.Name;
					}

					foreach (var f in FieldsFormat)
					{
						//Para formatar o tipo de dados de uma coluna, devemos começar a contar a partir da linha 2.
						String customRange = f.Cell + 2 + ":" + worksheet.Column(f.Cell).LastCellUsed().Address;

						worksheet.Range(customRange).SetDataType(XLDataType.Number);
						worksheet.Range(customRange).Style.NumberFormat.Format = f.NumberFormat;
					}

					worksheet.Columns().AdjustToContents();
				}

				workbook.SaveAs(fileOutput);

			}
		}
	}
}
