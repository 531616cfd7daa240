using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using SQLite;
using System.Collections.Generic;
using System.Linq;
namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    /// <summary>
    /// Query helpers over the issuing-authorization table, always reading through the connection
    /// passed in.
    /// </summary>
    public class AutorizacaoEmissao : BaseAutorizacaoEmissao
    {
        /// <summary>
        /// Retorna uma AutorizacaoEmissao apartir do seu identificador na Dorravia
        /// </summary>
        public static AutorizacaoEmissao GetByDorraviaId(SQLiteConnection db, Empresa emp, int dorraviaId)
        {
            // Matches on both the company and the Dorravia id, so the same Dorravia id under
            // another company is never returned; yields null when absent.
            return db.Table<AutorizacaoEmissao>().Where(aut => aut.EmpresaId == emp.Id && aut.IdDorravia == dorraviaId).FirstOrDefault();
        }

        public static List<AutorizacaoEmissao> GetAllAutorizacaoEmissao(SQLiteConnection db)
        {
            var retorno = db.Table<AutorizacaoEmissao>();
            // Returns null rather than an empty list when the table has no rows, so callers must
            // check for null.
            return retorno.Count() > 0 ? retorno.ToList() : null;
        }

        /// <summary>
        /// Extrai um objecto AutorizacaoEmissao que se encontra dentro de um objecot que possua AutorizacaoEmissaoId
        /// </summary>
        public static AutorizacaoEmissao ExtrairAutorizacaoEmissao(SQLiteConnection db, IPossuiAutorizacaoEmissao obj)
        {
            // Returns null when no authorization has the object's AutorizacaoEmissaoId.
            return db.Table<AutorizacaoEmissao>().Where(aut => aut.Id == obj.AutorizacaoEmissaoId).FirstOrDefault();
        }
    }
}
