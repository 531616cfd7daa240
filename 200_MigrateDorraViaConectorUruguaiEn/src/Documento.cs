/*
 * Looks up stored documents in SQLite, always scoped to a branch through its company and branch
 * ids, plus their type, series and number. Type and number are held as strings, so integer inputs
 * are turned into text before querying. Documents with the Sincronizar flag set form the offline
 * set, which can be counted, read whole, or read up to a limit.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public class Documento: BaseDocumento
    {
        public static Documento GetFilialDocumento(SQLiteConnection con, Filial filial, string tipo, string serie, string numero) {
            return con.Table<Documento>().Where
                (
                    doc =>
                    doc.FilialId == filial.Id &&
                    doc.EmpresaId == filial.EmpresaId &&
                    doc.Tipo == tipo &&
                    doc.Serie == serie &&
                    doc.Numero == numero
                ).FirstOrDefault();
        }

        public static IEnumerable<Documento> GetAllDocs(SQLiteConnection con, Filial f) {
            // Returns the query unrun; rows are read from the connection only when the caller
            // enumerates it.
            return con.Table<Documento>().Where(doc => doc.EmpresaId == f.EmpresaId && doc.FilialId == f.Id);
        }
    

        public static Documento GetDocumento(SQLiteConnection con, Filial f, int tipo, string serie, int numero)
        {
            if (con == null || f == null)
                return null;

            var empresaId = f.EmpresaId;
            var filialId = f.Id;
            // Tipo and Numero are string columns, so 5 and 120 are matched as "5" and "120"; the
            // values sit in locals so the query compares plain values.
            var tipoStr = tipo.ToString();
            var numeroStr = numero.ToString();

            Documento d = con.Table<Documento>().Where(x => x.EmpresaId == empresaId && x.FilialId == filialId && x.Tipo == tipoStr && x.Serie == serie && x.Numero == numeroStr).FirstOrDefault();
            if (d != null) {
                return d;
            }
            return null;
        }


        public static int CountAllOffline(SQLiteConnection con)
        {
            // Counts only rows whose Sincronizar flag is true.
            return con.Table<Documento>().Where(x => x.Sincronizar).Count();
        }

        public static IEnumerable<Documento> GetAllOffline(SQLiteConnection con)
        {
            return con.Table<Documento>().Where(x => x.Sincronizar);
        }
        public static IEnumerable<Documento> GetAllOffline(SQLiteConnection con, int limit)
        {
            // Besides the flag, skips rows lacking number, series or type, and Take caps the rows
            // read, so a limit of 50 yields at most 50 documents.
            return con.Table<Documento>()
                .Where(x => x.Sincronizar && x.Numero != null && x.Serie != null&& x.Tipo != null)
                .Take(limit);
        }

        public static Documento VerificaDuplicado(SQLiteConnection con, string tipo, string serie, int numero, int codFilialDorraVia) {
            // The branch is found by its Dorravia code alone; when no branch has that code the
            // result is null.
            Filial filial = con.Table<Filial>().Where(x => x.CodigoDorravia == codFilialDorraVia).FirstOrDefault();

            // With no branch for the code there is nothing to compare against, so the method falls
            // through to null.
            if (filial != null) {
                return con.Table<Documento>().Where(x =>
                   x.FilialId == filial.Id &&
                   x.Tipo == tipo &&
                   x.Serie == serie &&
                   x.Numero.Equals(numero)).FirstOrDefault();
            }

            return null;
        }

    }
}
