/*
 * Defines a single update statement and no row reads. getCursors wraps the one definition in an
 * UpdateCursor, built once into the static def array. The flag parameter is nullable, so it can
 * store NULL, and every TNUC007Produtos row with the bound company code gets the same value.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor of pnuc213: P006A2 writes the company's white-label flag on its licensing rows.
   /// </summary>
   public class pnuc213__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP006A2;
            prmP006A2 = new Object[] {
            new ParDef("@EmpWLAtivo",GXType.VarChar,1,0){Nullable=true} ,
            new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P006A2", "UPDATE [TNUC007Produtos] SET [EmpWLAtivo]=@EmpWLAtivo  WHERE [EmpCodigo] = @AV9EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006A2)
            };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an update that returns no rows to copy.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
