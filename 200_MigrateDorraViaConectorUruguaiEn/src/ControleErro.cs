/*
 * Reads the stored error-control rows, either all of them as a list or the first one recorded for
 * a given file name.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public class ControleErro : BaseControleErro
    {
        public static List<ControleErro> GetAllErros(SQLiteConnection con)
        {
            return con.Table<ControleErro>().ToList<ControleErro>();
        }

        public static ControleErro GetErroByNome(SQLiteConnection con, string nome)
        {
            // The file name must match exactly; when no row has it the result is null.
            return con.Table<ControleErro>().Where(x => x.NomeArquivo == nome).FirstOrDefault();
        }
    }
}
