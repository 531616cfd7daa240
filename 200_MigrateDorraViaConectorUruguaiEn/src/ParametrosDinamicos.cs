/*
 * Looks up one dynamic parameter by its type, key and field together, returning null when none
 * matches.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using SQLite;
using System;
using System.Linq;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public class ParametrosDinamicos: BaseParametrosDinamicos
    {
        public static ParametrosDinamicos GetParametro(SQLiteConnection db, int tipo, string chave, string campo) {
            var parametro = db.Table<ParametrosDinamicos>().Where(x => x.Tipo == tipo && x.Campo == campo && x.Chave == chave);
            // Count and First run two queries; with duplicates, the first row found is returned.
            if (parametro.Count() > 0)
            {
                return parametro.First();
            }
            else
            {
                return null;
            }
        }
    }
}
