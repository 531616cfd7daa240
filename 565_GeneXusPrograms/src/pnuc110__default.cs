/*
 * Defines two one-row reads that each return a single web synchronization flag: one without
 * parameters, and one filtered by a 12-character RUC. getCursors builds the shared definitions
 * once and returns them as cursors 0 and 1. getResults writes the flag of either into buf[0] of
 * the buffers the caller registered for that cursor.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   /// <summary>
   /// The statements of pnuc110 (565): the installation's web synchronization switch (GALRORIO's first
   /// row, as PCFE004 reads it) and a company's own (TNUC007 by its RUC).
   /// </summary>
   public class pnuc110__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Empty because the first statement has no WHERE clause; it takes the row with the
            // lowest ParCodigo.
            Object[] prmP00WS2;
            prmP00WS2 = new Object[] {
            };
            Object[] prmP00WS3;
            prmP00WS3 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00WS2", "SELECT TOP 1 [ParWebSincronizar], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WS2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00WS3", "SELECT TOP 1 [EmpWebSincronizar], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WS3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Both cases copy only the first column, the flag, read as a bool. The code column in
         // each SELECT decides which row TOP 1 returns through the ORDER BY.
         switch ( cursor )
         {
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  return;
               case 1 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  return;
         }
      }

   }

}
