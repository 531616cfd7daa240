/*
 * Collects cell-to-name mappings, number formats and ids to delete, then hands them with an XML
 * string to the library's spreadsheet generator, which writes fileOutput. The three lists live as
 * long as the instance and are never cleared, so a second GerarPlanilha call reuses every entry
 * added before it.
 */
using Migrate.Library.Planilhas;
using System.Collections.Generic;

namespace Migrate.Library.GeneXus.Planilhas
{
    public class GxPlanilhas
    {
        private Migrate.Library.Planilhas.Planilhas planilhas = new Migrate.Library.Planilhas.Planilhas();

        public GxPlanilhas()
        {
            Fields = new List<Field>();
            FieldsFormat = new List<FieldFormat>();
            FieldsDelete = new List<int>();
        }

        private List<Field> Fields { get; set; }
        private List<FieldFormat> FieldsFormat { get; set; }
        private List<int> FieldsDelete { get; set; }

        public void AddField(string cell, string name)
        {
            Fields.Add(new Field(cell, name));
        }

        public void AddFieldFormat(string cell, string numberFormat)
        {
            FieldsFormat.Add(new FieldFormat(cell, numberFormat));
        }

        public void AddFieldsDelete(int id)
        {
            FieldsDelete.Add(id);
        }

        public void GerarPlanilha(string xml, string worksheetsName, string fileOutput)
        {
            planilhas.GerarPlanilha(xml, Fields, FieldsFormat, FieldsDelete, worksheetsName, fileOutput);
        }


    }
}
