/*
 * Defines renvivel002's six static SQL Server statements and copies their columns into its
 * buffers; the definitions are built once into the shared def array. Cursors 0 and 1 select the
 * same TCFE001RetornosDGI columns and share one getResults branch. They differ in the E06 filter
 * and in the variable that supplies the company code. Cursors 2 and 3 take at most one row;
 * cursors 4 and 5 may return many. Each case writes columns to buf in SELECT order, with a wasNull
 * flag after each column treated as nullable.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of renvivel002 (which no part holds), from the buffers its refresh and events read
   /// and the values they pass: H00202 a DGI return of the receipt with reason E06 (the annulled
   /// receipt's, as 564's other reading of TCFE001RetornosDGI names it), H00203 a DGI return of the
   /// receipt (the reason of "montos no habituales" is not shown: any return counts), H00204 the
   /// exchange receiver of a RUC (TNUC016), H00205 a receipt of the issuer that references this one
   /// (TCFE001Refer with its receipt's issuer RUC), H00206 the company's catalogue items (TNUC019),
   /// H00207 the repository file whose range holds the receipt (TNUC009).
   /// </summary>
   public class renvivel002__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor numbers follow def order: 0 is H00202 and 5 is H00207.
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
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first call and shared by every instance
    /// afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00202;
          // Declared in WHERE order: company code, receipt type, series and number.
          prmH00202 = new Object[] {
          new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV10CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@AV9CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@AV8CFENumero",GXType.Int32,7,0)
          };
          Object[] prmH00203;
          // Same shape as H00202, but the company code comes from AV62SDTC_1Empcodigo instead of
          // AV11EmpCodigo.
          prmH00203 = new Object[] {
          new ParDef("@AV62SDTC_1Empcodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV10CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@AV9CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@AV8CFENumero",GXType.Int32,7,0)
          };
          Object[] prmH00204;
          // A document number is matched against RecRUC, both as 12-character text.
          prmH00204 = new Object[] {
          new ParDef("@AV62SDTC_2Cfercpnrodocumento",GXType.NChar,12,0)
          };
          Object[] prmH00205;
          // The receipt's own type, series and number are matched against the reference columns of
          // other receipts, then narrowed to the issuer RUC through the join.
          prmH00205 = new Object[] {
          new ParDef("@AV10CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@AV9CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@AV8CFENumero",GXType.Int32,7,0) ,
          new ParDef("@AV31EmpRuc",GXType.NChar,12,0)
          };
          Object[] prmH00206;
          prmH00206 = new Object[] {
          new ParDef("@AV31EmpRuc",GXType.NChar,12,0)
          };
          Object[] prmH00207;
          // The number parameter is declared once but serves both range bounds. For example, a row
          // with RepCFENumIni 100 and RepCFENumFim 200 matches number 150 but not 201.
          prmH00207 = new Object[] {
          new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV8CFENumero",GXType.Int32,7,0) ,
          new ParDef("@AV9CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@AV10CFEtipo",GXType.Int16,3,0)
          };
          // H00202 trims and upper-cases the reason before comparing, so " e06 " also matches.
          // With TOP 1 and the ORDER BY ending in CFERetSecuencial, H00202, H00203 and H00205
          // return the lowest-sequence match.
          def= new CursorDef[] {
              new CursorDef("H00202", "SELECT TOP 1 [CFERetSecuencial], [CFERetRchMotivo], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001RetornosDGI] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV10CFEtipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero) AND (UPPER(RTRIM(LTRIM([CFERetRchMotivo]))) = 'E06') ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00202,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00203", "SELECT TOP 1 [CFERetSecuencial], [CFERetRchMotivo], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001RetornosDGI] WITH (NOLOCK) WHERE [EmpCodigo] = @AV62SDTC_1Empcodigo and [CFEtipo] = @AV10CFEtipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00203,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00204", "SELECT TOP 1 [RecCodigo], [RecRUC], [RecWsvURL] FROM [TNUC016] WITH (NOLOCK) WHERE [RecRUC] = @AV62SDTC_2Cfercpnrodocumento ORDER BY [RecCodigo], [RecRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00204,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00205", "SELECT TOP 1 T1.[CFERefSeq], T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero], T1.[CFERefNro], T1.[CFERefSerie], T1.[CFERefTipDoc], T2.[CFEEmpRuc] FROM ([TCFE001Refer] T1 WITH (NOLOCK) INNER JOIN [TCFE001] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[CFEtipo] = T1.[CFEtipo] AND T2.[CFESerie] = T1.[CFESerie] AND T2.[CFENumero] = T1.[CFENumero]) WHERE (T1.[CFERefTipDoc] = @AV10CFEtipo and T1.[CFERefSerie] = @AV9CFESerie and T1.[CFERefNro] = @AV8CFENumero) AND (T2.[CFEEmpRuc] = @AV31EmpRuc) ORDER BY T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero], T1.[CFERefSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00205,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00206", "SELECT [CadIteCodigo], [CadIteReciboElectronico], [EmpRuc] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @AV31EmpRuc ORDER BY [EmpRuc], [CadIteCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00206,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00207", "SELECT [RepTipCFE], [RepCFESerie], [RepCFENumFim], [RepCFENumIni], [EmpCodigo], [RepTipo], [RepCodigo] FROM [TNUC009] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV11EmpCodigo) AND ([RepCFENumIni] <= @AV8CFENumero and [RepCFENumFim] >= @AV8CFENumero) AND ([RepCFESerie] = @AV9CFESerie) AND ([RepTipCFE] = @AV10CFEtipo) ORDER BY [RepCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00207,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Both cursors share this branch, so the buffers for cursors 0 and 1 must have the
             // same seven-slot layout: sequence, reason with its null flag, number, series, type,
             // company.
             case 0 :
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((long[]) buf[6])[0] = rslt.getLong(6);
                return;
             // Receiver code, its 12-character RUC, and the web service URL with its null flag.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // Reference row: sequence, company, type, series and number of the referencing
             // receipt, then the referenced number, series and type, and the issuer RUC from
             // TCFE001.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((string[]) buf[8])[0] = rslt.getString(9, 12);
                return;
             // Item code, the electronic-receipt indicator read as bool with its null flag, then
             // the RUC.
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.getBool(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 12);
                return;
             // The range columns, type, series, end, start and company, each get a null flag;
             // RepTipo and RepCodigo do not.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getVarchar(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((int[]) buf[4])[0] = rslt.getInt(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((int[]) buf[6])[0] = rslt.getInt(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((long[]) buf[8])[0] = rslt.getLong(5);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((short[]) buf[10])[0] = rslt.getShort(6);
                ((long[]) buf[11])[0] = rslt.getLong(7);
                return;
       }
    }

 }

}
