/*
 * Gives the provider one update cursor that sets CFEStatus on the TCFE001 rows matching a company,
 * receipt type, series and number. It returns no rows, so getResults has nothing to read.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statement of pnuc090 (which no part holds): P00902 sets a stored receipt's status, by its key.
   /// </summary>
   public class pnuc090__default : DataStoreHelperBase, IDataStoreHelper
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
            // Bound by position: the new status first, then the four key values in the order of
            // the WHERE. EmpCodigo is bound as Int64 here rather than Decimal.
            Object[] prmP00902;
            prmP00902 = new Object[] {
            new ParDef("@CFEStatus",GXType.Int16,2,0) ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            // A key with no matching row leaves the table unchanged.
            def= new CursorDef[] {
                new CursorDef("P00902", "UPDATE [TCFE001] SET [CFEStatus]=@CFEStatus  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00902)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
