/*
 * Gathers what signing and sending a receipt reads and writes. Three lookups fetch the company's
 * settings, its active certificate and the receiver tied to a document number. Four read-and-write
 * pairs then act on one TCFE001 row. In each pair, a select takes the row WITH (UPDLOCK) under its
 * full key (company, type, series, number), then an UPDATE on the same key writes the new values.
 * The update lock lasts until the transaction ends, so no other update of that row can come
 * between the two steps. getCursors returns read cursors for the selects and update cursors for
 * the UPDATEs.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the receipt signing and sending: P00122 reads the company's print and XML settings
   /// (TNUC007), P00123 its active certificate, P00124 the electronic receiver of the document's RUC
   /// (TNUC016), and the pairs P00125/P00126, P00128/P00129, P001210/P001211 and P001213/P001214 lock the
   /// stored receipt (TCFE001) and write its signature, status and barcode, web sync flag and
   /// acknowledgement (P00127, P001212 and P001215 repeat those writes).
   /// </summary>
   public class pcfe009__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position in this array is the cursor number: reads sit at 0 to 3, 6, 8 and 11, and writes
      /// at 4, 5, 7, 9, 10, 12 and 13. getResults has cases only for the read positions because an
      /// UPDATE returns no row to copy.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         };
      }

      /// <summary>
      /// Static and built on first use, so all instances share the fourteen definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds def; later calls keep the array already stored.
         if ( def == null )
         {
            Object[] prmP00122;
            prmP00122 = new Object[] {
            new ParDef("@AV134EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00123;
            prmP00123 = new Object[] {
            new ParDef("@AV223EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP00124;
            // The receiver lookup is keyed on a document number passed as an NVarChar of up to 20
            // characters.
            prmP00124 = new Object[] {
            new ParDef("@AV241SDTCFE001__Cfercpnrodocumento",GXType.NVarChar,20,0)
            };
            // The four locking selects share this key layout: company as Decimal 10, type as
            // Int16, series as NVarChar 2, number as Int32.
            Object[] prmP00125;
            prmP00125 = new Object[] {
            new ParDef("@AV134EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV122CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV54CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV42CFENumero",GXType.Int32,7,0)
            };
            // An UPDATE binds its SET values first and the four key columns last, in the order
            // they appear in the statement. The fields marked Nullable are the ones whose columns
            // getResults reads with a null flag for P00125; the signing date is not nullable there
            // or here.
            Object[] prmP00126;
            prmP00126 = new Object[] {
            new ParDef("@CFEHASH",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFEDatAssinatura",GXType.DateTime,8,5) ,
            new ParDef("@CFEDatHorAssinatura",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFECerSequencial",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00127;
            prmP00127 = new Object[] {
            new ParDef("@CFEHASH",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFEDatAssinatura",GXType.DateTime,8,5) ,
            new ParDef("@CFEDatHorAssinatura",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFECerSequencial",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00128;
            prmP00128 = new Object[] {
            new ParDef("@AV134EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV122CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV54CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV42CFENumero",GXType.Int32,7,0)
            };
            // P00128 reads the full barcode set, but only five values are written back: status,
            // processing, check digit and the two text lines. Status and processing are not
            // nullable.
            Object[] prmP00129;
            prmP00129 = new Object[] {
            new ParDef("@CFEStatus",GXType.Int16,2,0) ,
            new ParDef("@CFEProcessamento",GXType.Int16,4,0) ,
            new ParDef("@CFECodBarChkDigit",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFECodBarPrimera",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFECodBarSegunda",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP001210;
            prmP001210 = new Object[] {
            new ParDef("@AV134EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV122CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV54CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV42CFENumero",GXType.Int32,7,0)
            };
            // The web sync flag is a non-nullable Boolean, while the change timestamp may be
            // written as null.
            Object[] prmP001211;
            prmP001211 = new Object[] {
            new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@CFEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP001212;
            prmP001212 = new Object[] {
            new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@CFEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP001213;
            prmP001213 = new Object[] {
            new ParDef("@AV134EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV122CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV54CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV42CFENumero",GXType.Int32,7,0)
            };
            // The acknowledgement status is a non-nullable two-digit Int16 and the only value this
            // write sets.
            Object[] prmP001214;
            prmP001214 = new Object[] {
            new ParDef("@CFEStatusAcuse",GXType.Int16,2,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP001215;
            prmP001215 = new Object[] {
            new ParDef("@CFEStatusAcuse",GXType.Int16,2,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            // Reads 0 to 2 use NOLOCK and TOP 1, so a missing company, active certificate or
            // receiver gives no row. P00124 picks the lowest RecCodigo among receivers sharing the
            // number. The selects passing true as the third argument are exactly the UPDLOCK ones.
            // The UPDATE definitions use the shorter constructor without a row figure.
            def= new CursorDef[] {
                new CursorDef("P00122", "SELECT TOP 1 [EmpCodigo], [EmpImpTipo], [EmpDirPDF], [EmpGerDirPDF], [EmpFrmRetXMLEE], [EmpDirXML] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV134EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00122,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00123", "SELECT TOP 1 [CerAtivoInativo], [EmpRuc], [CerX509Certificate], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV223EmpRuc and [CerAtivoInativo] = 'A' ORDER BY [EmpRuc], [CerAtivoInativo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00123,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00124", "SELECT TOP 1 [RecRUC], [RecEmail], [RecWsvURL], [RecCodigo] FROM [TNUC016] WITH (NOLOCK) WHERE [RecRUC] = @AV241SDTCFE001__Cfercpnrodocumento ORDER BY [RecCodigo], [RecRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00124,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00125", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEHASH], [CFEDatAssinatura], [CFEDatHorAssinatura], [CFECerSequencial] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV134EmpCodigo and [CFEtipo] = @AV122CFETipo and [CFESerie] = @AV54CFESerie and [CFENumero] = @AV42CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00125,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00126", "UPDATE [TCFE001] SET [CFEHASH]=@CFEHASH, [CFEDatAssinatura]=@CFEDatAssinatura, [CFEDatHorAssinatura]=@CFEDatHorAssinatura, [CFECerSequencial]=@CFECerSequencial  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00126)
               ,new CursorDef("P00127", "UPDATE [TCFE001] SET [CFEHASH]=@CFEHASH, [CFEDatAssinatura]=@CFEDatAssinatura, [CFEDatHorAssinatura]=@CFEDatHorAssinatura, [CFECerSequencial]=@CFECerSequencial  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00127)
               ,new CursorDef("P00128", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatus], [CFEProcessamento], [CFECodBarCasa], [CFECodBarTipDocumento], [CFECodBarNroDocumento], [CFECodBarCodEmpresa], [CFECodBarNroCliente], [CFECodBarFchVencimiento], [CFECodBarMoneda], [CFECodBarImpMinimo], [CFECodBarImpTotal], [CFECodBarCuenta], [CFECodBarMora], [CFECodBarCuota], [CFECodBarImpImponible], [CFECodBarPagoEletronico], [CFECodBarChkDigit], [CFECodBarPrimera], [CFECodBarSegunda] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV134EmpCodigo and [CFEtipo] = @AV122CFETipo and [CFESerie] = @AV54CFESerie and [CFENumero] = @AV42CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00128,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00129", "UPDATE [TCFE001] SET [CFEStatus]=@CFEStatus, [CFEProcessamento]=@CFEProcessamento, [CFECodBarChkDigit]=@CFECodBarChkDigit, [CFECodBarPrimera]=@CFECodBarPrimera, [CFECodBarSegunda]=@CFECodBarSegunda  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00129)
               ,new CursorDef("P001210", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEWebSincronizar], [CFEFchHorCambiado] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV134EmpCodigo and [CFEtipo] = @AV122CFETipo and [CFESerie] = @AV54CFESerie and [CFENumero] = @AV42CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001210,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001211", "UPDATE [TCFE001] SET [CFEWebSincronizar]=@CFEWebSincronizar, [CFEFchHorCambiado]=@CFEFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001211)
               ,new CursorDef("P001212", "UPDATE [TCFE001] SET [CFEWebSincronizar]=@CFEWebSincronizar, [CFEFchHorCambiado]=@CFEFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001212)
               ,new CursorDef("P001213", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatusAcuse] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV134EmpCodigo and [CFEtipo] = @AV122CFETipo and [CFESerie] = @AV54CFESerie and [CFENumero] = @AV42CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001213,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001214", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001214)
               ,new CursorDef("P001215", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001215)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into the caller's one-element buffers by 1-based
      /// column position. Each wasNull right after a getter stores that column's null state in the
      /// next slot, so slot numbers run ahead of column numbers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00122: every setting after the code carries a null flag, so six columns fill
               // eleven slots; the XML folder lands in buf[9] and its flag in buf[10].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  return;
               // P00123: the status and the certificate text carry null flags, the RUC is fixed at
               // 12 characters, and the sequential in buf[5] has no flag.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  return;
               // P00124: the receiver RUC comes back as a fixed 12-character string; the e-mail
               // and web service address each carry a null flag.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  return;
               // P00125: the hash, signing dates and certificate sequential that P00126 sets, read
               // under the update lock. The signing date has no null flag and the others do, so
               // eight columns fill eleven slots.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((long[]) buf[9])[0] = rslt.getLong(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  return;
               // P00128: 23 columns fill 40 slots, since columns 7 to 23 each carry a null flag.
               // For example, the second barcode line, column 23, lands in buf[38] with its flag
               // in buf[39]. The due date in column 12 is read with getGXDate, the only date-only
               // read in this cursor.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((int[]) buf[10])[0] = rslt.getInt(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((string[]) buf[12])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((int[]) buf[14])[0] = rslt.getInt(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((short[]) buf[18])[0] = rslt.getShort(13);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(15);
                  ((bool[]) buf[23])[0] = rslt.wasNull(15);
                  ((int[]) buf[24])[0] = rslt.getInt(16);
                  ((bool[]) buf[25])[0] = rslt.wasNull(16);
                  ((short[]) buf[26])[0] = rslt.getShort(17);
                  ((bool[]) buf[27])[0] = rslt.wasNull(17);
                  ((short[]) buf[28])[0] = rslt.getShort(18);
                  ((bool[]) buf[29])[0] = rslt.wasNull(18);
                  ((decimal[]) buf[30])[0] = rslt.getDecimal(19);
                  ((bool[]) buf[31])[0] = rslt.wasNull(19);
                  ((string[]) buf[32])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[33])[0] = rslt.wasNull(20);
                  ((short[]) buf[34])[0] = rslt.getShort(21);
                  ((bool[]) buf[35])[0] = rslt.wasNull(21);
                  ((string[]) buf[36])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[37])[0] = rslt.wasNull(22);
                  ((string[]) buf[38])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[39])[0] = rslt.wasNull(23);
                  return;
               // P001210: the sync flag is read with getBool and has no null flag, while the
               // change timestamp does.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               // P001213: the key columns plus the acknowledgement status, which has no null flag;
               // P001214 writes that status back under the same key.
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
         }
      }

   }

}
