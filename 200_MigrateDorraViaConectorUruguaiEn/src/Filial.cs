/*
 * Branch table entity: returns its directory set and offers lookups by Dorravia code, by holder
 * object, or of all branches. Lookups yield null when nothing matches, and GetAllFiliais yields
 * null rather than an empty list.
 */
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public class Filial : BaseFilial
    {
        /// <summary>
        /// Reotrna os objetos referentes aos diretorios de entrada, saida e arquivos
        /// </summary>
        /// <returns>Objeto ConjuntoDiretorios</returns>
        public ConjuntoDiretorios GetConjuntoDiretorios()
        {
            return new ConjuntoDiretorios(this.DiretorioEntrada, this.DiretorioSaida, this.DiretorioArquivos);
        }

        public static Filial GetFilialByCodigoDorravia(SQLiteConnection con, int codigoDorravia) {
            // Ignores the company, so when two companies have a branch with the same code, the
            // first row found is returned.
            return con.Table<Filial>().Where(x => x.CodigoDorravia == codigoDorravia).FirstOrDefault();
        }

        public static Filial GetFilialByCodigoDorravia(SQLiteConnection con, Empresa emp, int codigoDorravia) {
            // Scoping by emp.Id keeps codes repeated across companies apart.
            return con.Table<Filial>().Where(x => x.EmpresaId == emp.Id && x.CodigoDorravia == codigoDorravia).FirstOrDefault();
        }

        public static List<Filial> GetAllFiliais(SQLiteConnection con)
        {
            var table = con.Table<Filial>();
            // An empty table gives null, not an empty list.
            return table.Count() > 0 ? table.ToList<Filial>() : null;
        }

        /// <summary>
        /// Extrai um objeto Filial de um objeto que implemente a interface IPossuiFilial
        /// </summary>
        public static Filial ExtrairFilial( SQLiteConnection con, IPossuiFilial obj )
        {
            // Both ids must match, so a holder whose branch belongs to another company gets null.
            var tbl = con.Table<Filial>().Where(x => x.Id == obj.FilialId && x.EmpresaId == obj.EmpresaId);
            return tbl.Count() > 0 ? tbl.First() : null;
        }

    }
}
