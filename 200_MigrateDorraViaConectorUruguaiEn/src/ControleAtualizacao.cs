/*
 * Reads every stored update-control row from the SQLite connection into a list, which is empty
 * rather than null when the table has none.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public class ControleAtualizacao : BaseControleAtualizacao
    {
        public static List<ControleAtualizacao> GetAllErrosAtualizacao(SQLiteConnection con)
        {
            return con.Table<ControleAtualizacao>().ToList<ControleAtualizacao>();
        }
    }
}
