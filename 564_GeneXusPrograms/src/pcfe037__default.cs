/*
 * Defines six read-only SQL Server queries and copies each fetched row into typed buffers.
 * getCursors builds the statement table once and wraps each entry in a ForEachCursor in the same
 * order, so the cursor index later passed to getResults always refers to the same position in def.
 * Parameter values are bound by position against the ParDef lists. getResults writes each column
 * of the current row into slot [0] of a buffer array and, for nullable columns, a wasNull flag
 * into the array that follows. Every query reads WITH (NOLOCK), so it can see rows that are not
 * yet committed.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the answer to the sender: P002K2 reads the company's settings (TNUC007 with its RUC
   /// in TNUC007RUT), P002K3 its licence environment (TNUC007Produtos), P002K4 each returned document
   /// (TCFE001), P002K5 the document's stored answers from the tax office (TCFE001RetornosDGI), P002K6
   /// the document's CAE with its special-cause description (TCAE001, TNUC033) and P002K7 that cause.
   /// </summary>
   public class pcfe037__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed; the first call fills the static table and later calls
         // reuse it.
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
      /// Static, so one statement table is shared by every instance of the helper once it has been
      /// built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check means the ParDef and CursorDef objects are built only on the first call.
         if ( def == null )
         {
            Object[] prmP002K2;
            // Company code, sent as a 10-digit decimal with no scale.
            prmP002K2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP002K3;
            prmP002K3 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP002K4;
            // The four key values of one document: company, type, series of up to 2 characters and
            // number; the type and number sizes here differ from those declared for P002K5.
            prmP002K4 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV49SDTE_1Cfetipo",GXType.Int16,4,0) ,
            new ParDef("@AV49SDTE_2Cfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV49SDTE_3Cfenro",GXType.Int32,9,0)
            };
            Object[] prmP002K5;
            prmP002K5 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP002K6;
            prmP002K6 = new Object[] {
            new ParDef("@AV76CAESeq",GXType.Decimal,10,0)
            };
            Object[] prmP002K7;
            // Nullable=true lets the cause code be sent as NULL; with NULL the SQL equality test
            // matches no row.
            prmP002K7 = new Object[] {
            new ParDef("@CAECCECodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // The number after each parameter array is the fetch block size: 1 for the TOP 1
            // lookups and 100 for P002K5, which can return several answers per document in
            // ascending CFERetSecuencial order. P002K6 uses a LEFT JOIN, so a CAE with no matching
            // TNUC033 row is still returned, with null cause columns.
            def= new CursorDef[] {
                new CursorDef("P002K2", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpRuc], T1.[EmpBase64PDF], T1.[EmpBase64QRCode], T1.[EmpFrmRetXMLEE], T1.[EmpDirXML], T1.[EmpCFEDatosAvanzados], T1.[EmpEndDorraviaWeb], T2.[EmpResNumero], T2.[EmpResAno], T2.[EmpResMes] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002K2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P002K3", "SELECT TOP 1 [EmpCodigo], [ProCodigo], [EmpAmbiente] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002K3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P002K4", "SELECT TOP 1 [EmpCodigo], [CFENumero], [CFESerie], [CFEtipo], [CFEHASH], [CFETotMntPagar], [CFEDatAssinatura], [CFEDatHorAssinatura], [CAESeq], [CFECodBarCasa], [CFECodBarPrimera], [CFECodBarSegunda], [CFEStatus], [CFEIDEmissor], [CFEStatusAcuse] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CFEtipo] = @AV49SDTE_1Cfetipo and [CFESerie] = @AV49SDTE_2Cfeserie and [CFENumero] = @AV49SDTE_3Cfenro ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002K4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P002K5", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetOrigem], [CFERetFchHora], [CFERetErrCodigo], [CFERetRchMotivo], [CFERetErrDescricao], [CFERetRchDetalle], [CFERetSecuencial] FROM [TCFE001RetornosDGI] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002K5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P002K6", "SELECT TOP 1 T2.[CCECodigo], T1.[CAECCECodigo], T1.[CAESeq], T1.[CAEId], T1.[CAENroIni], T1.[CAENroFim], T1.[CAEDtaVencimento], T1.[CAEEspecial], T2.[CCEDescricao] AS CAECCEDescricao FROM ([TCAE001] T1 WITH (NOLOCK) LEFT JOIN [TNUC033] T2 WITH (NOLOCK) ON T2.[CCECodigo] = T1.[CAECCECodigo]) WHERE T1.[CAESeq] = @AV76CAESeq ORDER BY T1.[CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002K6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P002K7", "SELECT TOP 1 [CCECodigo] FROM [TNUC033] WITH (NOLOCK) WHERE [CCECodigo] = @CAECCECodigo ORDER BY [CCECodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002K7,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // An index outside 0 to 5 matches no case and leaves the buffers untouched.
         switch ( cursor )
         {
               // P002K2: column numbers are 1-based in SELECT order. For example, EmpBase64PDF is
               // column 3, goes to buf[2], and its null flag goes to buf[3]. EmpRuc is read as a
               // fixed 12-character string. Column 7 gets no null flag, so the following columns
               // shift to buf[11] onward.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((long[]) buf[13])[0] = rslt.getLong(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((short[]) buf[15])[0] = rslt.getShort(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((short[]) buf[17])[0] = rslt.getShort(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  return;
               // P002K3: company, product code and environment; none of them gets a null flag.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // P002K4: CFEHASH is column 5 and goes to buf[4], with its flag in buf[5]. Both
               // signature dates are read as date-times, but only the second has a null flag
               // (buf[9]). CAESeq, column 9, lands in buf[10], and the last three columns end at
               // buf[19].
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(6);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((long[]) buf[10])[0] = rslt.getLong(9);
                  ((string[]) buf[11])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  ((string[]) buf[13])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[14])[0] = rslt.wasNull(11);
                  ((string[]) buf[15])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[16])[0] = rslt.wasNull(12);
                  ((short[]) buf[17])[0] = rslt.getShort(13);
                  ((long[]) buf[18])[0] = rslt.getLong(14);
                  ((short[]) buf[19])[0] = rslt.getShort(15);
                  return;
               // P002K5: one answer per fetch. The error code (column 7) is a short with a null
               // flag, and the sequence number closes the row in buf[14].
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((string[]) buf[12])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((long[]) buf[14])[0] = rslt.getLong(11);
                  return;
               // P002K6: the CAE's cause code is column 2, with its null flag in buf[2]. The
               // expiry date is read as a date only, and the joined description ends in buf[10]
               // with its flag in buf[11].
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(7);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  return;
               // P002K7 returns only the cause code, so a fetched row just confirms that the code
               // exists in TNUC033.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
