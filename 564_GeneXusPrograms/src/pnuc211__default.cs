/*
 * Declares the seven SQL Server statements a CAE registration step runs, and copies their rows
 * into the caller's buffers. getCursors builds the cursor array in a fixed order, so cursor
 * indexes 0 to 6 stand for P00MB2 to P00MB8, and getResults switches on the same index to decide
 * which columns to copy. The definitions live in a static array that is built on the first
 * getCursors call and reused afterwards. Every read uses NOLOCK and filters on a bound company
 * code, RUC, CAE sequence, authorization number or cause code.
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
   /// The cursors of pnuc211 (016, the CAE range's check and store), which no part holds over the
   /// reorganization's tables (071's pnuc211_gx.cs names another schema's), written from its
   /// statements: P00MB2 the company's RUC (TNUC007), P00MB3 the companies of that RUC, P00MB4 the
   /// branch ranges of a stored CAE (TCAE001RangosSucursales with its TCAE001Empresas range), P00MB5
   /// a CAE of the RUC with the same authorization (TCAE001), P00MB6 a branch of the RUC, P00MB7 a
   /// branch's environment (TNUC007Produtos), P00MB8 the special cause (TNUC033).
   /// </summary>
   public class pnuc211__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The definitions are built first because each cursor wraps an entry of def. The array order
      /// is the index contract with getResults and with the caller, so inserting or moving an entry
      /// shifts every later cursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         };
      }

      private void cursorDefinitions( )
      {
         // def is static, so the parameter lists and statements are built only on the first call
         // for any instance; later calls leave the existing array as it is.
         if ( def == null )
         {
            Object[] prmP00MB2;
            // Each ParDef names a parameter of its statement with its database type and size;
            // Decimal 10,0 holds whole-number codes of up to ten digits.
            prmP00MB2 = new Object[] {
            new ParDef("@AV9SDTRegistroCAE__Encabezado__Empcodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP00MB3;
            prmP00MB3 = new Object[] {
            new ParDef("@AV11EmpRuc",GXType.Char,12,0)
            } ;
            Object[] prmP00MB4;
            prmP00MB4 = new Object[] {
            new ParDef("@AV12CAESeq",GXType.Decimal,10,0)
            } ;
            Object[] prmP00MB5;
            // P00MB5 binds two values: the RUC as a 12-character Char, and the authorization
            // number as an 11-digit whole decimal, matching CAERuc and CAEId.
            prmP00MB5 = new Object[] {
            new ParDef("@AV11EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV9SDTRegistroCAE__Cae__Caenroautorizacion",GXType.Decimal,11,0)
            } ;
            Object[] prmP00MB6;
            prmP00MB6 = new Object[] {
            new ParDef("@AV22SDTRegistroCAE_Sucursal__Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11EmpRuc",GXType.Char,12,0)
            } ;
            Object[] prmP00MB7;
            prmP00MB7 = new Object[] {
            new ParDef("@AV39FsuEmpCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP00MB8;
            prmP00MB8 = new Object[] {
            new ParDef("@AV9SDTRegistroCAE__Cae__Caecodcausal",GXType.Decimal,10,0)
            } ;
            // Statements with TOP 1 are single-row lookups and pass 1 where the multi-row ones
            // pass 100. NOLOCK reads without taking shared locks, so a read may see rows that
            // other transactions have not committed.
            def= new CursorDef[] {
                new CursorDef("P00MB2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9SDTRegistroCAE__Encabezado__Empcodigo ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MB2, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MB3", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV11EmpRuc ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MB3, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00MB4", "SELECT T1.[FxaCodigo], T1.[CAESeq], T1.[FsuEmpCodigo], T2.[EmpCAENroIni], T2.[EmpCAENroFim], T2.[FxaApelido], T2.[EmpCAETpoEmissao] FROM ([TCAE001RangosSucursales] T1 WITH (NOLOCK) INNER JOIN [TCAE001Empresas] T2 WITH (NOLOCK) ON T2.[CAESeq] = T1.[CAESeq] AND T2.[FxaCodigo] = T1.[FxaCodigo]) WHERE T1.[CAESeq] = @AV12CAESeq ORDER BY T1.[CAESeq], T1.[FxaCodigo], T1.[FsuEmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MB4, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00MB5", "SELECT TOP 1 [CAEId], [CAERuc], [CAESeq] FROM [TCAE001] WITH (NOLOCK) WHERE [CAERuc] = @AV11EmpRuc and [CAEId] = @AV9SDTRegistroCAE__Cae__Caenroautorizacion ORDER BY [CAESeq] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MB5, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MB6", "SELECT TOP 1 [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV22SDTRegistroCAE_Sucursal__Empcodigo and [EmpRuc] = @AV11EmpRuc ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MB6, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MB7", "SELECT TOP 1 [ProCodigo], [EmpCodigo], [EmpAmbiente] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV39FsuEmpCodigo ORDER BY [EmpCodigo], [ProCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MB7, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MB8", "SELECT TOP 1 [CCECodigo], [CCEDescricao] FROM [TNUC033] WITH (NOLOCK) WHERE [CCECodigo] = @AV9SDTRegistroCAE__Cae__Caecodcausal ORDER BY [CCECodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MB8, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, one single-element array per output
      /// slot, in the statement's column order. The caller must supply arrays of the matching
      /// element type, or the casts throw InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00MB2: EmpRuc is read with length 12, the width of the Char parameter that
               // P00MB3, P00MB5 and P00MB6 bind it to.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     return;
               case 1 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
               // P00MB4: the range bounds EmpCAENroIni and EmpCAENroFim come back as int. Slot 7
               // records whether EmpCAETpoEmissao was NULL, since getShort alone cannot show that.
               case 2 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((string[]) buf[5])[0] = rslt.getVarchar(6);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     ((bool[]) buf[7])[0] = rslt.wasNull(7);
                     return;
               case 3 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     return;
               case 4 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
               // P00MB7: EmpAmbiente is read as a short with no null flag.
               case 5 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     return;
               // P00MB8: a NULL CCEDescricao is reported through slot 2.
               case 6 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     return;
         }
      }

      /// <summary>
      /// Shared by every instance; null until cursorDefinitions first runs.
      /// </summary>
      private static CursorDef[] def;
   }

}
