/*
 * Supplies pnuc352's database layer: nineteen cursor definitions, each an SQL statement with an
 * ordered parameter list, and getResults, which copies a fetched row's columns into the buffer
 * arrays pnuc352 registered. pnuc352 refers to cursors only by number, so each cursor must keep
 * the same position in def, in getCursors and in the getResults switch. That position must also
 * match its buffer array's position in pnuc352.initialize. SELECT cursors are read row by row,
 * while UPDATE cursors run once per call and return no rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds no state of its own beyond the shared static def array.
   /// </summary>
   public class pnuc352__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed and wraps each one. SELECT statements go in a
      /// ForEachCursor, which pnuc352 steps through with readNext until status 101. UPDATE
      /// statements go in an UpdateCursor, which pnuc352 executes and closes at once.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
       };
    }

    /// <summary>
    /// Static, so all instances share one set of definitions, built on the first getCursors call
    /// and reused after that.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // P00W72 reads every Parametros row and takes no parameter.
          Object[] prmP00W72;
          prmP00W72 = new Object[] {
          };
          Object[] prmP00W73;
          // Bound to the Empcodigo of the branch pnuc352 is processing; P00W76, P00W712 and
          // P00W719 use the same shape.
          prmP00W73 = new Object[] {
          new ParDef("@AV10SDTWizard__Empcodigo",GXType.Int64,10,0)
          };
          Object[] prmP00W74;
          // The wizard RUC, up to 12 characters, which matches how pnuc352 pads RUCs to 12.
          prmP00W74 = new Object[] {
          new ParDef("@AV9SDTWizard__Empruc",GXType.NVarChar,12,0)
          };
          // Six parameters, yet pnuc352 passes seven values, because a Nullable parameter takes a
          // null flag followed by the value, so n1549EmpDatSolLicenca comes before the date. The
          // SET columns come first, then EmpCodigo and ProCodigo for the WHERE clause.
          Object[] prmP00W75;
          prmP00W75 = new Object[] {
          new ParDef("@EmpStatusLicenca",GXType.NChar,1,0) ,
          new ParDef("@EmpLic",GXType.LongVarChar,2097152,0) ,
          new ParDef("@EmpDadRelevantes",GXType.LongVarChar,2097152,0) ,
          new ParDef("@EmpDatSolLicenca",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@ProCodigo",GXType.Int64,10,0)
          };
          Object[] prmP00W76;
          prmP00W76 = new Object[] {
          new ParDef("@AV10SDTWizard__Empcodigo",GXType.Int64,10,0)
          };
          // Same rule: the caller passes the null flag, the model number, then the two key values,
          // four values for three parameters.
          Object[] prmP00W77;
          prmP00W77 = new Object[] {
          new ParDef("@EmpModComercial",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@ProCodigo",GXType.Int64,10,0)
          };
          // P00W78 repeats P00W79's statement and parameter; pnuc352 runs cursor 7, which is
          // P00W79.
          Object[] prmP00W78;
          prmP00W78 = new Object[] {
          new ParDef("@AV9SDTWizard__Empruc",GXType.VarChar,12,0)
          };
          Object[] prmP00W79;
          prmP00W79 = new Object[] {
          new ParDef("@AV9SDTWizard__Empruc",GXType.VarChar,12,0)
          };
          // Five Nullable SET parameters plus the two keys, so pnuc352 passes twelve values: a
          // flag and a value for each nullable column, then EmpRuc and CerSequencial. P00W711
          // below has the identical layout.
          Object[] prmP00W710;
          prmP00W710 = new Object[] {
          new ParDef("@CerAtivoInativo",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("@CerRequerenteDoc",GXType.NVarChar,18,0){Nullable=true} ,
          new ParDef("@CerFchVencimiento",GXType.DateTime,13,5){Nullable=true} ,
          new ParDef("@CerIssuerName",GXType.NVarChar,254,0){Nullable=true} ,
          new ParDef("@CerSerialNumber",GXType.NVarChar,254,0){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NVarChar,12,0) ,
          new ParDef("@CerSequencial",GXType.Int64,10,0)
          };
          Object[] prmP00W711;
          prmP00W711 = new Object[] {
          new ParDef("@CerAtivoInativo",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("@CerRequerenteDoc",GXType.NVarChar,18,0){Nullable=true} ,
          new ParDef("@CerFchVencimiento",GXType.DateTime,13,5){Nullable=true} ,
          new ParDef("@CerIssuerName",GXType.NVarChar,254,0){Nullable=true} ,
          new ParDef("@CerSerialNumber",GXType.NVarChar,254,0){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NVarChar,12,0) ,
          new ParDef("@CerSequencial",GXType.Int64,10,0)
          };
          Object[] prmP00W712;
          prmP00W712 = new Object[] {
          new ParDef("@AV10SDTWizard__Empcodigo",GXType.Int64,10,0)
          };
          // A flag and value for the partner key, then UsrCodigo; 254 characters are accepted
          // here, while getResults reads the column with length 60.
          Object[] prmP00W713;
          prmP00W713 = new Object[] {
          new ParDef("@UsrChaveParceiro",GXType.NVarChar,254,0){Nullable=true} ,
          new ParDef("@UsrCodigo",GXType.Int64,10,0)
          };
          // The partner key from the wizard, matched exactly against SocClaveSocio.
          Object[] prmP00W714;
          prmP00W714 = new Object[] {
          new ParDef("@AV9SDTWizard__Datossolic",GXType.NVarChar,254,0)
          };
          // The partner sequence found through P00W714.
          Object[] prmP00W715;
          prmP00W715 = new Object[] {
          new ParDef("@AV49AuxSocSequencial",GXType.Int64,10,0)
          };
          Object[] prmP00W716;
          prmP00W716 = new Object[] {
          new ParDef("@AV50AuxModComSequenc",GXType.Int64,10,0)
          };
          // Repository code from the certificate row; because the join is an INNER JOIN, a row
          // comes back only when TNUC003_20079 has a matching RepCodigo.
          Object[] prmP00W717;
          prmP00W717 = new Object[] {
          new ParDef("@AV37CerRepCodigo",GXType.Int64,10,0)
          };
          // Model number from the snapshot row, used to fetch its sigla.
          Object[] prmP00W718;
          prmP00W718 = new Object[] {
          new ParDef("@AV63AuxEmpModComerci",GXType.Int64,10,0)
          };
          Object[] prmP00W719;
          prmP00W719 = new Object[] {
          new ParDef("@AV10SDTWizard__Empcodigo",GXType.Int64,10,0)
          };
          // A flag and value for each address, then EmpCodigo: five values from S181 for three
          // parameters.
          Object[] prmP00W720;
          prmP00W720 = new Object[] {
          new ParDef("@EmpEndDorraviaWeb",GXType.NVarChar,254,0){Nullable=true} ,
          new ParDef("@EmpHstRetLinks",GXType.NVarChar,254,0){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Int64,10,0)
          };
          // Order here is the cursor number pnuc352 uses: 0 is P00W72 and 18 is P00W720. Each
          // UPDATE sits between SAVEPOINT gxupdate and RELEASE SAVEPOINT gxupdate and names the
          // full key in its WHERE clause. The parameterised SELECTs order by the column they
          // filter on and carry OPTIMIZE FOR 1 ROW.
          def= new CursorDef[] {
              new CursorDef("P00W72", "SELECT ParSolicitaLicensaBMS, ParCodigo FROM Parametros ORDER BY ParCodigo  OPTIMIZE FOR 1 ROW",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00W72,0,0,false,false )
             ,new CursorDef("P00W73", "SELECT ProCodigo, EmpCodigo, EmpModComercial, EmpAmbiente, EmpChaveParceiro, EmpSucStatus, EmpStatusLicenca FROM TNUC007 WHERE EmpCodigo = @AV10SDTWizard__Empcodigo ORDER BY EmpCodigo  OPTIMIZE FOR 1 ROW",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00W73,0,0,true,false )
             ,new CursorDef("P00W74", "SELECT EmpCodigo, EmpRuc, EmpStatusLicenca, EmpLic, EmpDadRelevantes, EmpDatSolLicenca, ProCodigo FROM TNUC007Produtos WHERE EmpRuc = @AV9SDTWizard__Empruc ORDER BY EmpCodigo  OPTIMIZE FOR 1 ROW FOR UPDATE NOLOCK",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00W74,0,0,true,false )
             ,new CursorDef("P00W75", "SAVEPOINT gxupdate;UPDATE TNUC007Produtos SET EmpStatusLicenca=@EmpStatusLicenca, EmpLic=@EmpLic, EmpDadRelevantes=@EmpDadRelevantes, EmpDatSolLicenca=@EmpDatSolLicenca  WHERE EmpCodigo = @EmpCodigo AND ProCodigo = @ProCodigo;RELEASE SAVEPOINT gxupdate",GxErrorMask.GX_NOMASK,prmP00W75)
             ,new CursorDef("P00W76", "SELECT ProCodigo, EmpCodigo, EmpModComercial FROM TNUC007Produtos WHERE EmpCodigo = @AV10SDTWizard__Empcodigo ORDER BY EmpCodigo  OPTIMIZE FOR 1 ROW FOR UPDATE NOLOCK",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00W76,0,0,true,false )
             ,new CursorDef("P00W77", "SAVEPOINT gxupdate;UPDATE TNUC007Produtos SET EmpModComercial=@EmpModComercial  WHERE EmpCodigo = @EmpCodigo AND ProCodigo = @ProCodigo;RELEASE SAVEPOINT gxupdate",GxErrorMask.GX_NOMASK,prmP00W77)
             ,new CursorDef("P00W78", "SELECT CerAtivoInativo, EmpRuc, CerRequerenteDoc, CerRepCodigo, EmpSenhaCert, CerFchVencimiento, CerIssuerName, CerSerialNumber, CerSequencial FROM TNUC007Certificados WHERE EmpRuc = @AV9SDTWizard__Empruc ORDER BY EmpRuc  OPTIMIZE FOR 1 ROW FOR UPDATE NOLOCK",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W78,0,0,true,false )
             ,new CursorDef("P00W79", "SELECT CerAtivoInativo, EmpRuc, CerRequerenteDoc, CerRepCodigo, EmpSenhaCert, CerFchVencimiento, CerIssuerName, CerSerialNumber, CerSequencial FROM TNUC007Certificados WHERE EmpRuc = @AV9SDTWizard__Empruc ORDER BY EmpRuc  OPTIMIZE FOR 1 ROW FOR UPDATE NOLOCK",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W79,0,0,true,false )
             ,new CursorDef("P00W710", "SAVEPOINT gxupdate;UPDATE TNUC007Certificados SET CerAtivoInativo=@CerAtivoInativo, CerRequerenteDoc=@CerRequerenteDoc, CerFchVencimiento=@CerFchVencimiento, CerIssuerName=@CerIssuerName, CerSerialNumber=@CerSerialNumber  WHERE EmpRuc = @EmpRuc AND CerSequencial = @CerSequencial;RELEASE SAVEPOINT gxupdate",GxErrorMask.GX_NOMASK,prmP00W710)
             ,new CursorDef("P00W711", "SAVEPOINT gxupdate;UPDATE TNUC007Certificados SET CerAtivoInativo=@CerAtivoInativo, CerRequerenteDoc=@CerRequerenteDoc, CerFchVencimiento=@CerFchVencimiento, CerIssuerName=@CerIssuerName, CerSerialNumber=@CerSerialNumber  WHERE EmpRuc = @EmpRuc AND CerSequencial = @CerSequencial;RELEASE SAVEPOINT gxupdate",GxErrorMask.GX_NOMASK,prmP00W711)
             ,new CursorDef("P00W712", "SELECT UsrCodigo, UsrTipo, EmpCodigo, UsrChaveParceiro FROM TNUC002 WHERE EmpCodigo = @AV10SDTWizard__Empcodigo ORDER BY EmpCodigo  OPTIMIZE FOR 1 ROW FOR UPDATE NOLOCK",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00W712,0,0,true,false )
             ,new CursorDef("P00W713", "SAVEPOINT gxupdate;UPDATE TNUC002 SET UsrChaveParceiro=@UsrChaveParceiro  WHERE UsrCodigo = @UsrCodigo;RELEASE SAVEPOINT gxupdate",GxErrorMask.GX_NOMASK,prmP00W713)
             ,new CursorDef("P00W714", "SELECT SocClaveSocio, SocSequencial FROM TNUC006 WHERE SocClaveSocio = @AV9SDTWizard__Datossolic ORDER BY SocClaveSocio  OPTIMIZE FOR 1 ROW FOR UPDATE NOLOCK",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00W714,0,0,true,false )
             ,new CursorDef("P00W715", "SELECT ModComSigla, SocSequencial, ModComSequencial FROM TPNUC004 WHERE SocSequencial = @AV49AuxSocSequencial ORDER BY SocSequencial  OPTIMIZE FOR 1 ROW",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00W715,0,0,true,false )
             ,new CursorDef("P00W716", "SELECT ModComSequencial FROM TPNUC003 WHERE ModComSequencial = @AV50AuxModComSequenc ORDER BY ModComSequencial  OPTIMIZE FOR 1 ROW FOR UPDATE NOLOCK",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00W716,0,0,true,false )
             ,new CursorDef("P00W717", "SELECT T1.RepCodigo, T1.RepNome, T1.RepExtArquivo, T1.ReqArqBase64, T1.RepTipo, T2.RepArquivo FROM (TNUC003 T1 INNER JOIN TNUC003_20079 T2 ON T2.RepCodigo = T1.RepCodigo) WHERE T1.RepCodigo = @AV37CerRepCodigo ORDER BY T1.RepCodigo  OPTIMIZE FOR 1 ROW",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00W717,0,0,false,false )
             ,new CursorDef("P00W718", "SELECT ModComSequencial, ModComSigla FROM TPNUC003 WHERE ModComSequencial = @AV63AuxEmpModComerci ORDER BY ModComSequencial  OPTIMIZE FOR 1 ROW",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00W718,0,0,true,false )
             ,new CursorDef("P00W719", "SELECT EmpCodigo, EmpEndDorraviaWeb, EmpHstRetLinks FROM TNUC007 WHERE EmpCodigo = @AV10SDTWizard__Empcodigo ORDER BY EmpCodigo  OPTIMIZE FOR 1 ROW FOR UPDATE NOLOCK",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00W719,0,0,true,false )
             ,new CursorDef("P00W720", "SAVEPOINT gxupdate;UPDATE TNUC007 SET EmpEndDorraviaWeb=@EmpEndDorraviaWeb, EmpHstRetLinks=@EmpHstRetLinks  WHERE EmpCodigo = @EmpCodigo;RELEASE SAVEPOINT gxupdate",GxErrorMask.GX_NOMASK,prmP00W720)
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf, the array pnuc352 registered for that
    /// cursor. Each buffer has one slot, and columns are read by their 1-based position. The
    /// wasNull flag for a nullable column goes into the slot right after its value.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cases without a body belong to statements that return no rows.
       switch ( cursor )
       {
             // Column 1 is read as a 1-character string and column 2 as a long.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // Matches P00W73's eight buffers: EmpModComercial with its null flag, then ambiente,
             // a 254-character partner key, status, and a 1-character license status.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 254);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((string[]) buf[7])[0] = rslt.getString(7, 1);
                return;
             // EmpLic and EmpDadRelevantes are read as long text, and EmpDatSolLicenca as a date
             // with its null flag.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((long[]) buf[7])[0] = rslt.getLong(7);
                return;
             // Update cursors, and cursor 6, read nothing.
             case 3 :
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             case 5 :
                return;
             case 6 :
                return;
             // Sixteen slots for P00W79: every column except EmpRuc and CerSequencial is followed
             // by its null flag, and the 18-character CerRequerenteDoc width matches the update
             // parameter.
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 12);
                ((string[]) buf[3])[0] = rslt.getString(3, 18);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((long[]) buf[5])[0] = rslt.getLong(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getString(5, 254);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((string[]) buf[11])[0] = rslt.getString(7, 254);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((string[]) buf[13])[0] = rslt.getString(8, 254);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((long[]) buf[15])[0] = rslt.getLong(9);
                return;
             case 8 :
                return;
             case 9 :
                return;
             // UsrTipo is read as 1 character, and UsrChaveParceiro as up to 60 with its null
             // flag.
             case 10 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 11 :
                return;
             // SocClaveSocio is read as 60 characters, then SocSequencial.
             case 12 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // ModComSigla is read as 3 characters; S131 compares it with the branch model.
             case 13 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // Only the model number, which S131 needs to find the row in TPNUC003.
             case 14 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // Slot 8 is filled by getBLOBFile from column 6, using the extension in column 3 and
             // the name in column 2. S151 puts that value into GxFile.Source when no base64 text
             // is stored.
             case 15 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 5);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getLongVarchar(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(5);
                ((string[]) buf[8])[0] = rslt.getBLOBFile(6, rslt.getString(3, 5), rslt.getVarchar(2));
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                return;
             // Model number and 3-character sigla for S161.
             case 16 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                return;
             // EmpCodigo and both address columns with their null flags; S181 then overwrites the
             // address columns.
             case 17 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 254);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 254);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
