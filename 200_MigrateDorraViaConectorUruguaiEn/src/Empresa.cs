/*
 * Company table entity: supplies a display text for its status, its input, output and file
 * directories, its branches, and lookups by national id or primary key. The list and lookup
 * methods return null instead of an empty result, so callers must check for null. NovaEmpresa
 * inserts a company and its main branch together inside one transaction.
 */
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public class Empresa : BaseEmpresa
    {
        /// <summary>
        /// Descrição do StatusEmpresa que será mostrado ao usuario.
        /// </summary>
        public string StatusDescription {
            get {
                // Maps the Status value to text through the StatusEmpresa extension in
                // EnumDescriptions.
                return EnumDescriptions.GetDescription(this.Status);
            }
        }

        #region Metodos
        public ConjuntoDiretorios GetConjuntoDiretorios() {
            return new ConjuntoDiretorios(this.DiretorioEntrada, this.DiretorioSaida, this.DiretorioArquivos);
        }

        public static Empresa GetEmpresaByIdNacional(SQLiteConnection con, string idNacional) {
            return con.Table<Empresa>().Where(x => x.IdentificacaoNacional == idNacional).FirstOrDefault();
        }

        public List<Filial> GetFiliais(SQLiteConnection db) {
            return db.Table<Filial>().Where(x => x.EmpresaId == this.Id).ToList();
        }

        public static List<Empresa> GetAllEmpresas(SQLiteConnection db) {
            var retorno = db.Table<Empresa>();
            // Counts first and returns null when the table is empty, so an empty table never
            // yields an empty list.
            return retorno.Count() > 0 ? retorno.ToList() : null;
        }

        /// <summary>
        /// Extrai um objeto Empresa que esteja em um objeto que implemente IPossuiEmpresa
        /// </summary>
        /// <param name="db">Connection do banco para executar a consulta.</param>
        public static Empresa ExtrairEmpresa(SQLiteConnection db, IPossuiEmpresa obj) {

            // A null holder yields null before its company id is read.
            if(obj == null)
                return null;

            var idTemp = obj.EmpresaId;
            var emprObj = db.Table<Empresa>().Where(x => x.Id == idTemp);
            // Count and First each run a query; a missing id yields null.
            return emprObj.Count() > 0 ? emprObj.First() : null;
        }

        /// <summary>
        /// Extrai um obejto empresa apartir do Id
        /// </summary>
        public static Empresa ExtrairEmpresa(SQLiteConnection db, int empresaId) {
            var emprObj = db.Table<Empresa>().Where(x => x.Id == empresaId);
            return emprObj.Count() > 0 ? emprObj.First() : null;
        }

        public static bool NovaEmpresa(SQLiteConnection con, Empresa e, Filial filialPrincipal) {
           
            // The transaction groups both inserts so a failure leaves neither the company nor the
            // branch stored.
            con.BeginTransaction();

            bool result = false;

            try {

                int e1 = con.Insert(e);

                // The company must be inserted first: the branch is linked through e.Id as read
                // after that insert.
                filialPrincipal.EmpresaId = e.Id;

                int e2 = con.Insert(filialPrincipal);

                // Insert returns the number of rows added, so a zero from either insert rolls back
                // both.
                if (e1 != 0 && e2 != 0) {
                    result = true;
                    con.Commit();
                }
                else {
                    result = false;
                    con.Rollback();
                }
            }
            catch (Exception) {
                // Any exception is swallowed here; the caller only sees false, with the
                // transaction rolled back.
                result = false;
                con.Rollback();
            }

            return result;
        }

        #endregion
    }
}
