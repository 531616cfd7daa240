/*
 * Nine cursor positions are served from eight statically held definitions, built on first use.
 * Reads are wrapped as ForEachCursor and the UPDATE and INSERT as UpdateCursor. getResults unpacks
 * the rows of the six reads into the caller's single-element buffers by position. For the receipt,
 * the positions run from an unlocked read that matches the issuer id, to a read under an update
 * lock by the five-part key, to the UPDATE on that same key. The rejection-sequence read sits just
 * before the INSERT that uses the same key plus a sequential.
 */
using GeneXus.Data.NTier;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pact003 (the acceptance or rejection of received receipts), written from the
   /// values it passes and the columns it reads and sets: the company by code or by RUC (TNUC007,
   /// TNUC007RUT), the received receipt (TENT001) read and its answer stored, the next rejection
   /// reason's sequence and its insert (TENT001MotivosRechazo), and the company's inter-send e-mail
   /// flag. Position 5 (P005H7) is run by neither build of pact003 and has no statement.
   /// </summary>
   public class pact003__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // From the empty slot on, a cursor position is one ahead of its def index: position 6
         // wraps def[5] (P005H8), 7 wraps def[6] (P005H9) and 8 wraps def[7] (P005H10). getResults
         // therefore handles P005H8 as case 6 and P005H10 as case 8.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,null
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         };
      }

      /// <summary>
      /// Static, so every instance shares the eight definitions once they exist.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built only on the first call; afterwards the same definitions are returned.
         if ( def == null )
         {
            Object[] prmP005H2;
            prmP005H2 = new Object[] {
            new ParDef("@AV17EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP005H3;
            prmP005H3 = new Object[] {
            new ParDef("@AV58EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP005H4;
            // Six values in placeholder order. Besides the five-part receipt key, it also matches
            // EntIdEmisor, a filter that P005H5 does not apply to the same table.
            prmP005H4 = new Object[] {
            new ParDef("@AV58EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV54SDTENTAceptacion_ACKCFE__Entrucemi",GXType.NChar,12,0) ,
            new ParDef("@AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det__Enttipo",GXType.Int16,3,0) ,
            new ParDef("@AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entnumero",GXType.Int32,7,0) ,
            new ParDef("@AV54SDTENTAceptacion_ACKCFE__Entidemisor",GXType.Decimal,10,0)
            };
            Object[] prmP005H5;
            // The five key values of P005H5 come from separate variables (AV93EntRutEmi,
            // AV12EntTipo, AV11EntSerie, AV10EntNumero), not from the message fields bound into
            // P005H4.
            prmP005H5 = new Object[] {
            new ParDef("@AV58EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV93EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@AV12EntTipo",GXType.Int16,3,0) ,
            new ParDef("@AV11EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV10EntNumero",GXType.Int32,7,0)
            };
            Object[] prmP005H6;
            // The SET values come first and the five key columns after them, the order in which
            // the UPDATE's placeholders appear. EntEstRespuesta and EntFchHorRespuesta may be
            // bound as null; EntEstRespondido may not.
            prmP005H6 = new Object[] {
            new ParDef("@EntEstRespuesta",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@EntFchHorRespuesta",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EntEstRespondido",GXType.Boolean,4,0) ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,7,0)
            };
            Object[] prmP005H8;
            // The same five key values as P005H4 but without the issuer id, because P005H8 filters
            // only on the key columns.
            prmP005H8 = new Object[] {
            new ParDef("@AV58EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV54SDTENTAceptacion_ACKCFE__Entrucemi",GXType.NChar,12,0) ,
            new ParDef("@AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det__Enttipo",GXType.Int16,3,0) ,
            new ParDef("@AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entnumero",GXType.Int32,7,0)
            };
            Object[] prmP005H9;
            // Ten values in the INSERT's column order. Only EntRchDetalle and EntRchNivel may be
            // null; the key, sequential, reason code and text must all be set.
            prmP005H9 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,7,0) ,
            new ParDef("@EntRchSecuencial",GXType.Decimal,10,0) ,
            new ParDef("@EntRchMotivo",GXType.NVarChar,3,0) ,
            new ParDef("@EntRchGlosa",GXType.NVarChar,50,0) ,
            new ParDef("@EntRchDetalle",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@EntRchNivel",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmP005H10;
            prmP005H10 = new Object[] {
            new ParDef("@AV58EmpRuc",GXType.NChar,12,0)
            };
            // P005H4 is the only read without TOP 1, so it may return more than one row. P005H5
            // reads TENT001 WITH (UPDLOCK), which keeps the matched receipt row under an update
            // lock until the transaction ends. Another updater therefore cannot change it between
            // that read and the UPDATE P005H6 on the same key.
            def= new CursorDef[] {
                new CursorDef("P005H2", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpNomSucursal], T1.[EmpRuc], T2.[EmpRazSocial], T2.[EmpEmailResponsavelRUT] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV17EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005H2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P005H3", "SELECT TOP 1 [EmpRuc], [EmpRazSocial], [EmpEmailResponsavelRUT] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV58EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005H3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P005H4", "SELECT [EntIdEmisor], [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntEmiRazSocial], [EntEmiRemCorreo], [EntEmiCorreo], [EntEstSobre], [EntIdRespuesta], [EntTotMntTotal], [EntTotMntTotRetenido], [EntTotMntPagar], [EntFchHorFirma], [EntHASH], [EntCodigoSeguridad] FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @AV58EmpRuc and [EntRutEmi] = @AV54SDTENTAceptacion_ACKCFE__Entrucemi and [EntTipo] = @AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det__Enttipo and [EntSerie] = @AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entserie and [EntNumero] = @AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entnumero and [EntIdEmisor] = @AV54SDTENTAceptacion_ACKCFE__Entidemisor ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005H4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P005H5", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntEstRespuesta], [EntFchHorRespuesta], [EntEstRespondido] FROM [TENT001] WITH (UPDLOCK) WHERE [EmpRuc] = @AV58EmpRuc and [EntRutEmi] = @AV93EntRutEmi and [EntTipo] = @AV12EntTipo and [EntSerie] = @AV11EntSerie and [EntNumero] = @AV10EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005H5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P005H6", "UPDATE [TENT001] SET [EntEstRespuesta]=@EntEstRespuesta, [EntFchHorRespuesta]=@EntFchHorRespuesta, [EntEstRespondido]=@EntEstRespondido  WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP005H6)
               ,new CursorDef("P005H8", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntRchSecuencial] FROM [TENT001MotivosRechazo] WITH (NOLOCK) WHERE [EmpRuc] = @AV58EmpRuc and [EntRutEmi] = @AV54SDTENTAceptacion_ACKCFE__Entrucemi and [EntTipo] = @AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det__Enttipo and [EntSerie] = @AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entserie and [EntNumero] = @AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det__Entnumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRchSecuencial] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005H8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P005H9", "INSERT INTO [TENT001MotivosRechazo]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRchSecuencial], [EntRchMotivo], [EntRchGlosa], [EntRchDetalle], [EntRchNivel]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntRchSecuencial, @EntRchMotivo, @EntRchGlosa, @EntRchDetalle, @EntRchNivel)", GxErrorMask.GX_NOMASK,prmP005H9)
               ,new CursorDef("P005H10", "SELECT TOP 1 [EmpRuc], [EmpInterEnvEmail] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV58EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005H10,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Only the six read positions have a case. Positions 4 and 7 are writes, and a call with
      /// them leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P005H2: EmpRuc is read as a fixed 12 characters, like its NChar(12) parameter.
               // Only EmpEmailResponsavelRUT, the fifth column, may be null, and its flag lands in
               // buf[5] right after it.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P005H3: the same RUT-level fields without the branch, so three columns and one
               // null flag make four buffers in all.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // P005H4: 17 columns fill 22 buffers, because each nullable column (EntIdEmisor,
               // EntEmiCorreo, EntIdRespuesta, EntHASH, EntCodigoSeguridad) is followed by its
               // wasNull flag. For example, column 11 goes to buf[12] and its flag to buf[13], and
               // the three amounts are read as decimals into buf[14] to buf[16].
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 12);
                  ((string[]) buf[6])[0] = rslt.getString(6, 12);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((string[]) buf[11])[0] = rslt.getVarchar(10);
                  ((long[]) buf[12])[0] = rslt.getLong(11);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(12);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(13);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(14);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(15);
                  ((string[]) buf[18])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[19])[0] = rslt.wasNull(16);
                  ((string[]) buf[20])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[21])[0] = rslt.wasNull(17);
                  return;
               // P005H5: EntEstRespuesta and EntFchHorRespuesta each get a null flag right after
               // them, while EntEstRespondido is read with getBool and has none, so eight columns
               // fill ten buffers.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((bool[]) buf[9])[0] = rslt.getBool(8);
                  return;
               // P005H8: buf[5] receives the highest EntRchSecuencial of the receipt, because of
               // the DESC order and TOP 1; for example, reasons 1, 2 and 3 give 3. A receipt
               // without reasons returns no row, so nothing is written here.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
               // P005H10: EmpInterEnvEmail is read as a string and may be null; its flag is in
               // buf[2].
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
