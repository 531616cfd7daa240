/*
 * Defines the one read statement behind pnuc100 and copies each fetched row into that program's
 * buffers. getCursors builds the shared definitions once and wraps statement 0 in a read cursor.
 * getResults then moves columns 1 to 9 into buf[0] to buf[8], the arrays pnuc100.initialize
 * registered in the same order.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   /// <summary>
   /// The statement of pnuc100 (565): a RUC's mail settings in TNUC007RUT, the columns pnuc372 reads for a
   /// company's own account.
   /// </summary>
   public class pnuc100__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on the first call and shared by every instance of
      /// this helper.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00WT2;
            // The RUC parameter is a fixed-length 12-character Unicode value.
            prmP00WT2 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00WT2", "SELECT TOP 1 [EmpEmailHost], [EmpEmailPort], [EmpEmailSSL], [EmpEmailUser], [EmpEmailRemetente], [EmpEmailTimeout], [EmpEmailNombreRemetente], [EmpEmailAutenticaServer], [EmpEmailSenha], [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WT2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column n goes to buf[n-1], and only columns 1 to 9 are copied; the tenth selected
               // column, EmpRuc, stays in the SQL for its filter and order.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  return;
         }
      }

   }

}
