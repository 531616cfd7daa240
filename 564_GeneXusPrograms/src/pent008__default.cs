/*
 * Builds six parameterized SQL Server reads once per process and hands them out as cursors, then
 * copies each fetched row into the caller's typed buffers. The reads fetch a company's EmpAmbiente
 * and RUC by its code, the single GALRORIO flag row, every company-product row that shares a RUC
 * together with that RUC's EmpResMes and EmpResAno, the first partner key for the RUC, and that
 * partner's SocProdutosBmsCore. getCursors must run before getResults. The cursor index given to
 * getResults is the position in the array getCursors returns, and each case fills buf in the
 * SELECT's column order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of 309's pent008 (a received envelope checked and handed to pent003), which stand in no
   /// web part (470's are the Windows program's, of another schema), written from the values it passes and
   /// the columns it reads: the company's environment and RUC by code (TNUC007Produtos, TNUC007), the
   /// installation's BMS Core switch (GALRORIO), the RUC's companies with their authorization month and year
   /// (TNUC007RUT) and environment, their partner key (as pnuc643 reads it, an inactive branch, status 3, left
   /// out) and the partner's BMS Core products (TNUC035).
   /// </summary>
   public class pent008__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is both the def index and the case number in getResults, so
      /// reordering one list without the other puts columns into the wrong buffers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills the shared def array on first use so the indexing below never meets null.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions; cursorDefinitions builds it on
      /// first use and never rebuilds it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only a call that finds def unset builds the definitions; every later call returns at
         // once.
         if ( def == null )
         {
            Object[] prmP006X2;
            // The company code is a decimal of 10 digits with no scale and is read back through
            // getLong, so a code such as 9999999999 still fits.
            prmP006X2 = new Object[] {
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP006X3;
            prmP006X3 = new Object[] {
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP006X4;
            prmP006X4 = new Object[] {
            };
            Object[] prmP006X5;
            prmP006X5 = new Object[] {
            new ParDef("@AV25EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP006X6;
            prmP006X6 = new Object[] {
            new ParDef("@AV25EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP006X7;
            prmP006X7 = new Object[] {
            new ParDef("@AV81EmpChaveParceiro",GXType.NVarChar,40,0)
            };
            // Each single-row read pairs TOP 1 with an ORDER BY so the row it picks is fixed: for
            // company 5 with products 2 and 7, P006X2 returns the EmpAmbiente of the product-2
            // row. Every read uses NOLOCK, so it takes no shared locks and may see uncommitted
            // rows. P006X5 is the only multi-row read, and its join to TNUC007RUT on RUC repeats
            // the same month and year on every company row of that RUC.
            def= new CursorDef[] {
                new CursorDef("P006X2", "SELECT TOP 1 [ProCodigo], [EmpCodigo], [EmpAmbiente] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006X2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006X3", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006X3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006X4", "SELECT TOP 1 [ParUseBMSCoreValidations], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006X4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006X5", "SELECT T1.[EmpCodigo], T2.[EmpRuc], T3.[EmpResMes], T3.[EmpResAno], T1.[EmpAmbiente], T1.[ProCodigo] FROM (([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [TNUC007RUT] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc]) WHERE T2.[EmpRuc] = @AV25EmpRuc ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006X5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P006X6", "SELECT TOP 1 T1.[EmpCodigo], T2.[EmpSucStatus], T2.[EmpRuc], T1.[EmpChaveParceiro], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV25EmpRuc) AND (T2.[EmpSucStatus] <> 3) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006X6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006X7", "SELECT TOP 1 [SocClaveSocio], [SocProdutosBmsCore], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV81EmpChaveParceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006X7,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the numbered cursor into one-element arrays inside buf, so the
      /// caller sees the values through arrays it owns; an index with no case leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // EmpRuc is read with a length of 12, matching the NChar(12) column and parameter.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // The flag column is read as variable-length text, not as a boolean.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Each nullable column is followed by its wasNull flag, so six columns need eight
               // slots: month in 2 with its flag in 3, and year in 4 with its flag in 5.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((long[]) buf[7])[0] = rslt.getLong(6);
                  return;
               // Rows with EmpSucStatus 3 never reach this case, yet the status is still returned
               // in buf[1].
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // SocProdutosBmsCore may be NULL, flagged in buf[2]; buf[0] echoes the partner key
               // the query filtered on.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
