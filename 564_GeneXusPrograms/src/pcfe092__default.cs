/*
 * Holds the statements the received-receipt procedure uses to read a company's active certificate
 * and to change a stored receipt in TCFE001. The full receipt row is read under an update lock,
 * and P00FL4 writes its status fields and barcode results for the same four-part key. A second
 * locked read, P00FL5, fetches only the acknowledgement status, which P00FL6 or P00FL7 then set.
 * getCursors hands out cursors in def order, and getResults uses the same position to unpack a
 * row, so both must stay in step with def. The definitions are built once into a static array
 * shared by all instances.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the received-receipt procedure: P00FL2 reads the company's active certificate,
   /// P00FL3 locks the stored receipt (TCFE001) and P00FL4 writes its new status, acknowledgement and
   /// barcode results, P00FL5 locks it again to accept it and P00FL6/P00FL7 set its acknowledgement.
   /// </summary>
   public class pcfe092__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions are: 0 for P00FL2, 1 for P00FL3, 2 for the P00FL4 update, 3 for P00FL5, and 4
      /// and 5 for the two acknowledgement updates. getResults has cases only for the read
      /// positions 0, 1 and 3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         };
      }

      /// <summary>
      /// Shared by every instance and filled only while it is null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00FL2;
            // Only the RUC is bound, as a fixed NChar(12). The active state 'A' is written into
            // the SQL as a literal, so every returned row has CerAtivoInativo equal to 'A'.
            prmP00FL2 = new Object[] {
            new ParDef("@AV179EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP00FL3;
            // These four values form the receipt's key, the same one used by P00FL5 and by the
            // WHERE clauses of all three updates.
            prmP00FL3 = new Object[] {
            new ParDef("@AV106EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV82CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV77CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV64CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00FL4;
            // Eight SET values come first, then the four key values, in the order the update text
            // names them. Only the change time and the three barcode fields are declared nullable,
            // so those four may be written as NULL. Status, acknowledgement, processing and the
            // sync flag are not declared nullable.
            prmP00FL4 = new Object[] {
            new ParDef("@CFEStatus",GXType.Int16,2,0) ,
            new ParDef("@CFEStatusAcuse",GXType.Int16,2,0) ,
            new ParDef("@CFEProcessamento",GXType.Int16,4,0) ,
            new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@CFEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFECodBarChkDigit",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFECodBarPrimera",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFECodBarSegunda",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00FL5;
            // Same key as P00FL3, but the statement returns only CFEStatusAcuse, so the row lock
            // is taken without fetching the 33 columns again.
            prmP00FL5 = new Object[] {
            new ParDef("@AV106EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV82CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV77CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV64CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00FL6;
            // The acknowledgement value comes first, then the key. P00FL7's array has identical
            // definitions.
            prmP00FL6 = new Object[] {
            new ParDef("@CFEStatusAcuse",GXType.Int16,2,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00FL7;
            prmP00FL7 = new Object[] {
            new ParDef("@CFEStatusAcuse",GXType.Int16,2,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            // P00FL3 and P00FL5 read WITH (UPDLOCK), which SQL Server holds until the transaction
            // ends, so no other session can update that receipt between the read and the following
            // update. P00FL4 writes eight of the 33 columns P00FL3 reads and leaves the rest
            // unchanged.
            def= new CursorDef[] {
                new CursorDef("P00FL2", "SELECT TOP 1 [CerAtivoInativo], [EmpRuc], [CerX509Certificate], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV179EmpRuc and [CerAtivoInativo] = 'A' ORDER BY [EmpRuc], [CerAtivoInativo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FL2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FL3", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatus], [CFEStatusAcuse], [CFEProcessamento], [CFERcpRazSocial], [CFERcpEmail], [CFEAdenda], [CFEEmpRuc], [CFEIDEmissor], [CFERcpTipDoc], [CFERcpNroDocumento], [CFEEmlArchivos], [CFECerSequencial], [CFEWebSincronizar], [CFEFchHorCambiado], [CFECodBarCasa], [CFECodBarTipDocumento], [CFECodBarNroDocumento], [CFECodBarCodEmpresa], [CFECodBarNroCliente], [CFECodBarFchVencimiento], [CFECodBarMoneda], [CFECodBarImpMinimo], [CFECodBarImpTotal], [CFECodBarCuenta], [CFECodBarMora], [CFECodBarCuota], [CFECodBarChkDigit], [CFECodBarPrimera], [CFECodBarSegunda] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV106EmpCodigo and [CFEtipo] = @AV82CFETipo and [CFESerie] = @AV77CFESerie and [CFENumero] = @AV64CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FL3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FL4", "UPDATE [TCFE001] SET [CFEStatus]=@CFEStatus, [CFEStatusAcuse]=@CFEStatusAcuse, [CFEProcessamento]=@CFEProcessamento, [CFEWebSincronizar]=@CFEWebSincronizar, [CFEFchHorCambiado]=@CFEFchHorCambiado, [CFECodBarChkDigit]=@CFECodBarChkDigit, [CFECodBarPrimera]=@CFECodBarPrimera, [CFECodBarSegunda]=@CFECodBarSegunda  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FL4)
               ,new CursorDef("P00FL5", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatusAcuse] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV106EmpCodigo and [CFEtipo] = @AV82CFETipo and [CFESerie] = @AV77CFESerie and [CFENumero] = @AV64CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FL5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FL6", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FL6)
               ,new CursorDef("P00FL7", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FL7)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a select cursor into the caller's buffers. Each buffer entry is
      /// a typed array whose first element receives the value, and a bool slot records whether the
      /// column held NULL.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The certificate state and the certificate text may be null. The RUC is read back
               // as exactly 12 characters, matching its NChar(12) parameter.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  return;
               // Columns 1 to 12 are copied without null flags, and CFEAdenda (column 10) is read
               // as long text. From column 13 on, each value is followed by its flag, so column 13
               // fills buf[12] and buf[13]. Column 17 (CFEWebSincronizar) is a bool with no flag,
               // so from column 18 on a column n lands at buf[2n-15]. For example, column 33
               // (CFECodBarSegunda) sits at buf[51] with its flag at buf[52].
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getLongVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getString(11, 12);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  ((short[]) buf[12])[0] = rslt.getShort(13);
                  ((bool[]) buf[13])[0] = rslt.wasNull(13);
                  ((string[]) buf[14])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[15])[0] = rslt.wasNull(14);
                  ((short[]) buf[16])[0] = rslt.getShort(15);
                  ((bool[]) buf[17])[0] = rslt.wasNull(15);
                  ((long[]) buf[18])[0] = rslt.getLong(16);
                  ((bool[]) buf[19])[0] = rslt.wasNull(16);
                  ((bool[]) buf[20])[0] = rslt.getBool(17);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(18);
                  ((bool[]) buf[22])[0] = rslt.wasNull(18);
                  ((string[]) buf[23])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[24])[0] = rslt.wasNull(19);
                  ((short[]) buf[25])[0] = rslt.getShort(20);
                  ((bool[]) buf[26])[0] = rslt.wasNull(20);
                  ((int[]) buf[27])[0] = rslt.getInt(21);
                  ((bool[]) buf[28])[0] = rslt.wasNull(21);
                  ((string[]) buf[29])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[30])[0] = rslt.wasNull(22);
                  ((int[]) buf[31])[0] = rslt.getInt(23);
                  ((bool[]) buf[32])[0] = rslt.wasNull(23);
                  ((DateTime[]) buf[33])[0] = rslt.getGXDate(24);
                  ((bool[]) buf[34])[0] = rslt.wasNull(24);
                  ((short[]) buf[35])[0] = rslt.getShort(25);
                  ((bool[]) buf[36])[0] = rslt.wasNull(25);
                  ((decimal[]) buf[37])[0] = rslt.getDecimal(26);
                  ((bool[]) buf[38])[0] = rslt.wasNull(26);
                  ((decimal[]) buf[39])[0] = rslt.getDecimal(27);
                  ((bool[]) buf[40])[0] = rslt.wasNull(27);
                  ((int[]) buf[41])[0] = rslt.getInt(28);
                  ((bool[]) buf[42])[0] = rslt.wasNull(28);
                  ((short[]) buf[43])[0] = rslt.getShort(29);
                  ((bool[]) buf[44])[0] = rslt.wasNull(29);
                  ((short[]) buf[45])[0] = rslt.getShort(30);
                  ((bool[]) buf[46])[0] = rslt.wasNull(30);
                  ((short[]) buf[47])[0] = rslt.getShort(31);
                  ((bool[]) buf[48])[0] = rslt.wasNull(31);
                  ((string[]) buf[49])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[50])[0] = rslt.wasNull(32);
                  ((string[]) buf[51])[0] = rslt.getVarchar(33);
                  ((bool[]) buf[52])[0] = rslt.wasNull(33);
                  return;
               // P00FL5 returns the key and the acknowledgement status, none of them flagged, so
               // the five values fill buf[0] through buf[4].
               case 3 :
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
