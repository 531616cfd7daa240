/*
 * Finds the branch's DGI code rows by branch id and deletes them one row at a time, building the
 * delete on the same lookup.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public class CodigoFilialDgi : BaseCodigoFilialDgi
    {
        public static void DeleteByIdFilial(SQLiteConnection sql, int filialId)
        {
            // Loads the matching rows first, then deletes each one by its primary key; a branch
            // with no rows deletes nothing.
            GetByIdFilial(sql, filialId).ForEach(x => sql.Delete<CodigoFilialDgi>(x.Id)); ;
        }

        public static List<CodigoFilialDgi> GetByIdFilial(SQLiteConnection sql, int filialId)
        {
            return sql.Table<CodigoFilialDgi>().Where(x => x.FilialId == filialId).ToList();
        }
    }

}
