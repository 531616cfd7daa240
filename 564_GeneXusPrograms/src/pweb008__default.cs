/*
 * Defines the two SQL Server statements behind pweb008's data store and copies their columns into
 * its buffers. Cursor 0 lists the EmpCodigo of every TNUC007 row for a RUC; cursor 1 reads the
 * stored receipt data of one TWEB001 row identified by RUC, type, series and number. The
 * definitions are built once into the static def array and reused by every instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pweb008: P00AM2 the companies (TNUC007) of a tax id, P00AM3 the web store's copy of
   /// a receipt (TWEB001) by its key.
   /// </summary>
   public class pweb008__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor numbers follow def: 0 is P00AM2 and 1 is P00AM3.
      /// </summary>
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
            Object[] prmP00AM2;
            prmP00AM2 = new Object[] {
            new ParDef("@AV8WebEmpRuc",GXType.Char,12,0)
            };
            Object[] prmP00AM3;
            // Declared in WHERE order: the 12-character RUC, a type of up to 3 digits, a series of
            // up to 2 characters and a number of up to 7 digits.
            prmP00AM3 = new Object[] {
            new ParDef("@AV8WebEmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV9WebCFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV10WebCFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV11WebCFENumero",GXType.Int32,7,0)
            };
            // P00AM2 has no TOP, so a RUC with several branches returns one row per branch in
            // EmpCodigo order. P00AM3 matches the full four-column key and takes at most one row.
            def= new CursorDef[] {
                new CursorDef("P00AM2", "SELECT [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV8WebEmpRuc ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AM2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00AM3", "SELECT TOP 1 [WebCFEDatos] FROM [TWEB001] WITH (NOLOCK) WHERE [WebEmpRuc] = @AV8WebEmpRuc and [WebCFETipo] = @AV9WebCFETipo and [WebCFESerie] = @AV10WebCFESerie and [WebCFENumero] = @AV11WebCFENumero ORDER BY [WebEmpRuc], [WebCFETipo], [WebCFESerie], [WebCFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AM3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only EmpCodigo is read, into buf[0].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // WebCFEDatos is read as long text, into buf[0].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                  return;
         }
      }

   }

}
