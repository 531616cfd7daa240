/*
 * Branch information entries stored under a key string and scoped to a company and branch; they
 * are built from a Filial and read back by the same three values.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using SQLite;
using System.Linq;
using System.Security.Cryptography;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public class InformacaoFilial : BaseInformacaoFilial
    {
        public const string DorraViaWebUruguai = "DorraViaWebUruguai";
        public const string PdfBase64 = "PdfBase64";
        public const string QRCode = "QRCode";

        /// <summary>
        /// Copies both ids from the branch so the row can later be found by GetInformacaoFilial.
        /// </summary>
        public InformacaoFilial(Filial f)
        {
            this.EmpresaId = f.EmpresaId;
            this.FilialId = f.Id;
        }

        /// <summary>
        /// Table&lt;InformacaoFilial&gt;() requires a parameterless constructor to build rows read
        /// from the database.
        /// </summary>
        public InformacaoFilial() { }

        public static InformacaoFilial GetInformacaoFilial(SQLiteConnection con, Filial f, string chave) {
            return con.Table<InformacaoFilial>().Where(x => x.EmpresaId == f.EmpresaId && x.FilialId == f.Id && x.ChaveInformacao == chave).FirstOrDefault();
        }
    }
}
