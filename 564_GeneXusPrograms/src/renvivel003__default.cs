/*
 * Holds the three SQL statements behind one receipt view and hands them out as cursors. The
 * statements are built once into a static table. getCursors wraps each one in a fresh for-each
 * cursor, and getResults copies every fetched row into the caller's one-element buffers, picking
 * the layout by cursor index. Cursor 0 returns every envelope row of one receipt. Cursors 1 and 2
 * return at most one row each: a sale clause by its code, and the latest task row of kind 2 for
 * the receipt.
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
   /// Statements of a receipt's General tab (renvivel003), from the buffers its Start reads and the
   /// values it passes: H00222 the envelopes (TCFE002) that carried the receipt (TCFE002CFEs), H00223
   /// the export sale clause (TNUC028), H00224 the receipt's task of communication between companies
   /// (TNUC021, FilTipoTarefa 2, as the program's other reading of that task has it), for its count of
   /// sending attempts.
   /// </summary>
   public class renvivel003__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// A cursor's position in the returned array is the number the caller later passes to
      /// getResults. This order must stay in step with def and with the cases below.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Shared by every instance and filled on first use. Each statement's parameters and column
      /// order are fixed here and read back by position in getResults.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built only once; later calls reuse the same CursorDef objects.
         if ( def == null )
         {
            // The ParDef names must match the @ markers in H00222's text. The company code is
            // declared as Decimal(10,0) but is read back from column 4 as a long.
            Object[] prmH00222 = new Object[] {
            new ParDef("@AV23SDTCFE001__Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV37CFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV25CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV24CFEtipo",GXType.Int16,3,0)
            };
            Object[] prmH00223 = new Object[] {
            new ParDef("@AV34CFEExpClaVenta",GXType.VarChar,3,0)
            };
            // These four values are the receipt key, in the same order as the WHERE clause:
            // company, type, series, number.
            Object[] prmH00224 = new Object[] {
            new ParDef("@AV23SDTCFE001__Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV23SDTCFE001__Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV23SDTCFE001__Cfeserie",GXType.VarChar,2,0) ,
            new ParDef("@AV23SDTCFE001__Cfenumero",GXType.Int32,7,0)
            };
            // H00222 joins each receipt-in-envelope row to its envelope header and sorts by
            // envelope code descending, so the highest LotCodigo is fetched first. H00223 and
            // H00224 use TOP 1 with their ORDER BY to pick a single row; for H00224 that is the
            // highest FilSequencial. WITH (NOLOCK) reads without shared locks, so rows still being
            // written can be seen.
            def= new CursorDef[] {
                new CursorDef("H00222", "SELECT T1.[LotCFETipo], T1.[LotCFESerie], T1.[LotCFENumero], T1.[EmpCodigo], T2.[LotDtaHoraConsulta], T2.[LotIDReceptor], T2.[LotSituacao], T2.[LotToken], T1.[LotCodigo] FROM ([TCFE002CFEs] T1 WITH (NOLOCK) INNER JOIN [TCFE002] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[LotCodigo] = T1.[LotCodigo]) WHERE T1.[EmpCodigo] = @AV23SDTCFE001__Empcodigo and T1.[LotCFENumero] = @AV37CFENumero and T1.[LotCFESerie] = @AV25CFESerie and T1.[LotCFETipo] = @AV24CFEtipo ORDER BY T1.[EmpCodigo], T1.[LotCodigo] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00222,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00223", "SELECT TOP 1 [IctClaVenta], [IctClaDetalle], [IctClaGlosa], [IctClaDescripcion] FROM [TNUC028] WITH (NOLOCK) WHERE [IctClaVenta] = @AV34CFEExpClaVenta ORDER BY [IctClaVenta] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00223,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00224", "SELECT TOP 1 [FilSequencial], [CFENumero], [CFESerie], [CFEtipo], [FilTipoTarefa], [EmpCodigo], [FilEnvIntentos] FROM [TNUC021] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV23SDTCFE001__Empcodigo and [CFEtipo] = @AV23SDTCFE001__Cfetipo and [CFESerie] = @AV23SDTCFE001__Cfeserie and [CFENumero] = @AV23SDTCFE001__Cfenumero) AND ([FilTipoTarefa] = 2) ORDER BY [EmpCodigo], [FilSequencial] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00224,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Nine columns go into nine buffers in SELECT order, with no null flags. LotToken
               // is read with getLongVarchar.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  return;
               // Each optional column is followed by a null flag in the next buffer. The flag
               // comes from wasNull on the same column number, called right after the value is
               // read. IctClaVenta, the matched key, has no flag.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getLongVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               // Seven columns fill eleven buffers, because CFENumero, CFESerie, CFEtipo and
               // FilEnvIntentos each add a flag. For example, FilEnvIntentos is column 7, so it
               // lands in buf[9] and its flag in buf[10].
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((long[]) buf[9])[0] = rslt.getLong(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
         }
      }

   }

}
