/*
 * Queries authorization ranges, either by company, branch and emission authorization, or by their
 * Dorravia id. The list queries run lazily when enumerated, while GetFaixaByDorraviaId returns one
 * row or null.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public class FaixaAutorizacao: BaseFaixaAutorizacao
    {
        public static IEnumerable<FaixaAutorizacao> GetByAutorizacao(SQLiteConnection sql, int empId, int filialId, int autEmisId)
        {
            return sql.Table<FaixaAutorizacao>().Where(x => x.EmpresaId == empId && x.FilialId == filialId && x.AutorizacaoEmissaoId == autEmisId);
        }


        public static IEnumerable<FaixaAutorizacao> GetByIdDorraVia(SQLiteConnection sql, int fxaCodigo) {
            // Not restricted to a company or branch, so ranges from several branches that share a
            // Dorravia id all come back.
            return sql.Table<FaixaAutorizacao>().Where(x => x.IdDorravia == fxaCodigo);
        }

        public static FaixaAutorizacao GetFaixaByDorraviaId(SQLiteConnection con, Filial f, int autorizacaoId, int dorraviaId) {
            return con.Table<FaixaAutorizacao>().Where(x => x.EmpresaId == f.EmpresaId && x.FilialId == f.Id && x.AutorizacaoEmissaoId == autorizacaoId && x.IdDorravia == dorraviaId).FirstOrDefault();
        }
    }
}
