/*
 * Reads company information values stored per company under a key string; GetInfo returns the
 * first row for that company and key, or null.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using SQLite;
using System.Linq;
using System.Security.Cryptography;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public class InformacaoEmpresa : BaseInformacaoEmpresa
    {
        public const string UruguayAnoResolucao = "UruguayAnoResolucao";
        public const string UruguayNumeroResolucao = "UruguayNumeroResolucao";
        public const string _ck = "YOUR_CK_PLACEHOLDER";
        public const string _pk = "YOUR_PK_PLACEHOLDER";
        public static InformacaoEmpresa GetInfo(SQLiteConnection con, Empresa emp, string chave)
        {
            // The company id keeps keys shared by several companies apart.
            return con.Table<InformacaoEmpresa>()
                .Where(x => x.EmpresaId == emp.Id && x.ChaveInformacao == chave)
                .FirstOrDefault();
        }
    }
}
