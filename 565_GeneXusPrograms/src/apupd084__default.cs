/*
 * Defines the four SQL Server queries of apupd084 and how their rows are copied out. getCursors
 * wraps each definition in a ForEachCursor in the same order as def, and getResults fills the
 * caller's one-element buffers for the cursor at that index. The definitions are built once and
 * shared by all instances through the static def. Every query reads WITH (NOLOCK), so it can see
 * rows that are not yet committed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the volume report load: P00KZ2 lists the active companies (branch status 1) of the
   /// production environment, P00KZ3 a company's signed documents (TCFE001, status 2, as the signing
   /// step counts them) of the period, P00KZ4 the released RUCs (TNUC007RUT, status 1) and P00KZ5 a
   /// RUC's authorised received documents (TENT001, state 5) imported in the period; their WHERE
   /// follows the temporary indexes apupd084 creates for them.
   /// </summary>
   public class apupd084__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // This must run before def is indexed; every call after the first finds def already set
         // and does nothing.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         };
      }

      /// <summary>
      /// Static, so one set of definitions serves every instance; positions 0 to 3 are the cursor
      /// numbers that getResults switches on.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00KZ3;
            // The parameter order follows the placeholders in P00KZ3: the company code as a
            // 10-digit decimal, then the first and last day of the period, and both bounds are
            // inclusive.
            prmP00KZ3 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV21DtaInicial",GXType.Date,8,0) ,
            new ParDef("@AV22DtaFim",GXType.Date,8,0)
            };
            Object[] prmP00KZ5;
            // Same layout as P00KZ3, but keyed by the 12-character RUC, which matches the Char(12)
            // reads of EmpRuc.
            prmP00KZ5 = new Object[] {
            new ParDef("@EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV21DtaInicial",GXType.Date,8,0) ,
            new ParDef("@AV22DtaFim",GXType.Date,8,0)
            };
            // P00KZ2 and P00KZ4 take no parameters, so each gets an empty parameter array.
            def= new CursorDef[] {
                new CursorDef("P00KZ2", "SELECT T1.[EmpCodigo], T2.[EmpSucStatus], T1.[EmpAmbiente], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpSucStatus] = 1) AND (T1.[EmpAmbiente] = 3) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00KZ3", "SELECT [EmpCodigo], [CFEStatus], [CFEDatAssinatura], [CFEEmpRuc], [CFEEmpCodDGISucursal], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (NOLOCK) WHERE ([EmpCodigo] = @EmpCodigo and [CFEStatus] = 2) AND ([CFEDatAssinatura] >= @AV21DtaInicial and [CFEDatAssinatura] <= @AV22DtaFim) ORDER BY [EmpCodigo], [CFEStatus], [CFEDatAssinatura] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KZ3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00KZ4", "SELECT [EmpRuc], [EmpStatus] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpStatus] = 1 ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00KZ5", "SELECT [EmpRuc], [EntEstado], [EntDtaHraImportacao], [EntTipo], [EntRutEmi], [EntSerie], [EntNumero] FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @EmpRuc and [EntEstado] = 5) AND ([EntDtaHraImportacao] >= @AV21DtaInicial and [EntDtaHraImportacao] <= @AV22DtaFim) ORDER BY [EmpRuc], [EntEstado], [EntDtaHraImportacao] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KZ5,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // buf holds one single-element array per output, in SELECT column order, and rslt columns
         // are 1-based, so column n goes to buf[n-1] unless null flags come before it. A cursor
         // number outside 0 to 3 writes nothing.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               // CFEEmpRuc is read as a fixed 12-character string and CFESerie as a varchar.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Null flags follow EntEstado and EntDtaHraImportacao and shift the later columns
               // by two: column 4 (EntTipo) lands in buf[5] and column 7 (EntNumero) lands in
               // buf[8].
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 12);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((int[]) buf[8])[0] = rslt.getInt(7);
                  return;
         }
      }

   }

}
