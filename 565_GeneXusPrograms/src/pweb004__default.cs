/*
 * Defines the four read-only queries of one export run and maps their rows into the caller's
 * buffers. getCursors builds the shared statement list on its first call and wraps each entry in a
 * ForEachCursor, so the array position is the cursor number that getResults switches on. The first
 * query reads one company by its code. The other three keep only rows whose sync bit is 1. Every
 * read uses NOLOCK, so it takes no shared locks and can see rows that other transactions have not
 * yet committed.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   /// <summary>
   /// The statements of pweb004 (565): the company (TNUC007 by its code), its RUC's pending row
   /// (TNUC007RUT), the pending users that hold rights on the company (TNUC002 through TNUC004) and the
   /// pending white labels (TNUC030); the columns are the package's SDT fields, and the pending flags
   /// are the ones pweb005 clears.
   /// </summary>
   public class pweb004__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new cursor array on every call, but all of them share the static definitions.
      /// The order of this array must match the case numbers in getResults, or rows land in the
      /// wrong buffers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      /// <summary>
      /// Static and filled once by cursorDefinitions, so the SQL text and parameter lists stay
      /// fixed for the life of the process and are shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Non-null after the first call, so later calls of getCursors skip the build entirely.
         if ( def == null )
         {
            Object[] prmP00WB2;
            prmP00WB2 = new Object[] {
            new ParDef("@AV8pEmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00WB3;
            // A 12-character NChar, the fixed-width shape of the RUC column; cursor 0 reads that
            // same EmpRuc column into buf[34].
            prmP00WB3 = new Object[] {
            new ParDef("@AV12EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP00WB4;
            // Same name and shape as the P00WB2 parameter, because P00WB4 filters users by the
            // same company code.
            prmP00WB4 = new Object[] {
            new ParDef("@AV8pEmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00WB5;
            // Empty because P00WB5 takes no filter value: it returns every white label whose
            // WLbWebSincronizar is 1, whatever the company.
            prmP00WB5 = new Object[] {
            };
            // P00WB2 returns the company whether its sync flag is set or not, and TOP 1 caps it at
            // one row; P00WB3, P00WB4 and P00WB5 require their sync bit to be 1. P00WB4 narrows
            // users through an IN subquery on TNUC004, so a user linked to the company twice still
            // appears once, and a user with no TNUC004 row for that company is never returned.
            def= new CursorDef[] {
                new CursorDef("P00WB2", "SELECT TOP 1 [EmpBase64PDF], [EmpBase64QRCode], [EmpCFEDatosAvanzados], [EmpChaveAcesso], [EmpCidade], [EmpCodDGISucursal], [EmpCodigo], [EmpDepartamento], [EmpDirPDF], [EmpDirXML], [EmpDomFiscal], [EmpEmailResponsavel], [EmpEmiInfAdicional], [EmpEndDorraviaWeb], [EmpFormaEnvio], [EmpFrmRetXMLEE], [EmpGerDirPDF], [EmpHstInvWeb], [EmpImpColCodigo], [EmpImpDadosEmissor], [EmpImpEmail], [EmpImpIndFaturacao], [EmpImpNvoFormato], [EmpImpParceiro], [EmpImpParSoftware], [EmpImpSitio], [EmpImpTipo], [EmpLimiteCAE], [EmpLogo], [EmpLogoTipo], [EmpNomComercial], [EmpNomSucursal], [EmpRepImpLogo], [EmpRepImpLogoTipo], [EmpRuc], [EmpSucEmlImpressao], [EmpTelefone], [EmpTelefone2], [EmpTxtLimiteCAE], [EmpValidarDadosV15], [EmpWebCodigo], [EmpWebLogo], [EmpWebLogoTipo], [EmpWebRepCodLogo], [EmpWebRepCodRepImpLogo], [EmpWebRepCodWebLogo], [EmpWebSincronizar], [EmpWebSncBoleta], [EmpWebSncFactura], [EmpWebSncRemito], [EmpWebSncResguardo], [EmpWebSncTicket] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8pEmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WB2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00WB3", "SELECT [EmpEmailRemetente], [EmpEmailResponsavelRUT], [EmpEmlAssAceptacion], [EmpEmlAssAcsRecibo], [EmpEmlAssAnulacion], [EmpEmlAssCFEEntEmpresas], [EmpEmlAssCFERepImpresa], [EmpEmlAssCFEXMLPDF], [EmpEmlAssPDFRecibo], [EmpEmlAssXMLPDFRecibo], [EmpEmlAssXMLRecibo], [EmpEmlTplAceptacion], [EmpEmlTplAcsRecibo], [EmpEmlTplAnulacion], [EmpEmlTplCFEEntEmpresas], [EmpEmlTplCFERepImpresa], [EmpEmlTplCFEXMLPDF], [EmpEmlTplPDFRecibo], [EmpEmlTplXMLPDFRecibo], [EmpEmlTplXMLRecibo], [EmpEsqCodigo], [EmpGirMonEmissor], [EmpRazSocial], [EmpResAno], [EmpResNumero], [EmpRuc], [EmpSite] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV12EmpRuc and [RutWebSincronizar] = CONVERT(BIT, 1) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WB3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00WB4", "SELECT [UsrAtivo], [UsrAutenticacao], [UsrChaveParceiro], [UsrCodigo], [UsrEmail], [UsrNome], [UsrSal], [UsrSenha], [UsrWebCodigo], [UsrWebEliminar] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrWebSincronizar] = CONVERT(BIT, 1) and [UsrCodigo] IN (SELECT [UsrCodigo] FROM [TNUC004] WHERE [EmpCodigo] = @AV8pEmpCodigo) ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WB4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00WB5", "SELECT [WLbAppDominio], [WLbCabCorLinha], [WLbCabCorTexto], [WLbCabRepCodigo], [WLbCabRepTipo], [WLbChaveParceiro], [WLbCodigo], [WLbDireccion], [WLbIconRepCodigo], [WLbIconRepTipo], [WLbLogoRepCodigo], [WLbLogoRepTipo], [WLbMenuCorNormal], [WLbMenuCorSelecionado], [WLbMenuCorSobre], [WLbMenuCorTxtNormal], [WLbMenuCorTxtSelecionado], [WLbPorta], [WLbProtocolo], [WLbStatus], [WLbWebCabRepCodigo], [WLbWebCodigo], [WLbWebIconRepCodigo], [WLbWebLogoRepCodigo], [WLbWebSincronizar] FROM [TNUC030] WITH (NOLOCK) WHERE [WLbWebSincronizar] = CONVERT(BIT, 1) ORDER BY [WLbCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WB5,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into the caller's buffers. rslt columns are
      /// 1-based and buf slots 0-based, so column n goes to buf[n-1]. Each slot must be a
      /// one-element array of exactly the cast type, or the cast throws InvalidCastException. A
      /// cursor number outside 0 to 3 matches no case and leaves buf unchanged.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00WB2 row, 52 columns in SELECT order. For example, column 7, EmpCodigo, is read
               // with getLong into buf[6]; column 28, EmpLimiteCAE, is the only int and goes to
               // buf[27]; columns 47 to 52 go to buf[46] through buf[51] as bool. Adding a column
               // to the SELECT shifts every later index here. No wasNull flags are read for this
               // or any cursor of this file.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((string[]) buf[13])[0] = rslt.getVarchar(14);
                  ((string[]) buf[14])[0] = rslt.getVarchar(15);
                  ((string[]) buf[15])[0] = rslt.getVarchar(16);
                  ((string[]) buf[16])[0] = rslt.getVarchar(17);
                  ((string[]) buf[17])[0] = rslt.getVarchar(18);
                  ((string[]) buf[18])[0] = rslt.getVarchar(19);
                  ((string[]) buf[19])[0] = rslt.getVarchar(20);
                  ((string[]) buf[20])[0] = rslt.getVarchar(21);
                  ((string[]) buf[21])[0] = rslt.getVarchar(22);
                  ((string[]) buf[22])[0] = rslt.getVarchar(23);
                  ((string[]) buf[23])[0] = rslt.getVarchar(24);
                  ((string[]) buf[24])[0] = rslt.getVarchar(25);
                  ((string[]) buf[25])[0] = rslt.getVarchar(26);
                  ((short[]) buf[26])[0] = rslt.getShort(27);
                  ((int[]) buf[27])[0] = rslt.getInt(28);
                  ((long[]) buf[28])[0] = rslt.getLong(29);
                  ((short[]) buf[29])[0] = rslt.getShort(30);
                  ((string[]) buf[30])[0] = rslt.getVarchar(31);
                  ((string[]) buf[31])[0] = rslt.getVarchar(32);
                  ((long[]) buf[32])[0] = rslt.getLong(33);
                  ((short[]) buf[33])[0] = rslt.getShort(34);
                  ((string[]) buf[34])[0] = rslt.getVarchar(35);
                  ((string[]) buf[35])[0] = rslt.getVarchar(36);
                  ((string[]) buf[36])[0] = rslt.getVarchar(37);
                  ((string[]) buf[37])[0] = rslt.getVarchar(38);
                  ((string[]) buf[38])[0] = rslt.getVarchar(39);
                  ((string[]) buf[39])[0] = rslt.getVarchar(40);
                  ((long[]) buf[40])[0] = rslt.getLong(41);
                  ((long[]) buf[41])[0] = rslt.getLong(42);
                  ((short[]) buf[42])[0] = rslt.getShort(43);
                  ((long[]) buf[43])[0] = rslt.getLong(44);
                  ((long[]) buf[44])[0] = rslt.getLong(45);
                  ((long[]) buf[45])[0] = rslt.getLong(46);
                  ((bool[]) buf[46])[0] = rslt.getBool(47);
                  ((bool[]) buf[47])[0] = rslt.getBool(48);
                  ((bool[]) buf[48])[0] = rslt.getBool(49);
                  ((bool[]) buf[49])[0] = rslt.getBool(50);
                  ((bool[]) buf[50])[0] = rslt.getBool(51);
                  ((bool[]) buf[51])[0] = rslt.getBool(52);
                  return;
               // P00WB3 row: the first 20 columns are strings in buf[0] to buf[19]. The first
               // non-string is EmpEsqCodigo, a long in buf[20]; EmpResAno is a short in buf[23].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((string[]) buf[13])[0] = rslt.getVarchar(14);
                  ((string[]) buf[14])[0] = rslt.getVarchar(15);
                  ((string[]) buf[15])[0] = rslt.getVarchar(16);
                  ((string[]) buf[16])[0] = rslt.getVarchar(17);
                  ((string[]) buf[17])[0] = rslt.getVarchar(18);
                  ((string[]) buf[18])[0] = rslt.getVarchar(19);
                  ((string[]) buf[19])[0] = rslt.getVarchar(20);
                  ((long[]) buf[20])[0] = rslt.getLong(21);
                  ((string[]) buf[21])[0] = rslt.getVarchar(22);
                  ((string[]) buf[22])[0] = rslt.getVarchar(23);
                  ((short[]) buf[23])[0] = rslt.getShort(24);
                  ((long[]) buf[24])[0] = rslt.getLong(25);
                  ((string[]) buf[25])[0] = rslt.getVarchar(26);
                  ((string[]) buf[26])[0] = rslt.getVarchar(27);
                  return;
               // P00WB4 user row: UsrSal is read as a Guid into buf[6], so that slot must be a
               // Guid[]. UsrCodigo, the sort key, is a long in buf[3].
               case 2 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((Guid[]) buf[6])[0] = rslt.getGuid(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  ((bool[]) buf[9])[0] = rslt.getBool(10);
                  return;
               // P00WB5 row of 25 columns. WLbPorta, column 18, is the only int (buf[17]). The
               // last column is the sync flag itself, in buf[24]; it is always true here, because
               // the WHERE keeps only 1.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  ((long[]) buf[10])[0] = rslt.getLong(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((string[]) buf[13])[0] = rslt.getVarchar(14);
                  ((string[]) buf[14])[0] = rslt.getVarchar(15);
                  ((string[]) buf[15])[0] = rslt.getVarchar(16);
                  ((string[]) buf[16])[0] = rslt.getVarchar(17);
                  ((int[]) buf[17])[0] = rslt.getInt(18);
                  ((short[]) buf[18])[0] = rslt.getShort(19);
                  ((string[]) buf[19])[0] = rslt.getVarchar(20);
                  ((long[]) buf[20])[0] = rslt.getLong(21);
                  ((long[]) buf[21])[0] = rslt.getLong(22);
                  ((long[]) buf[22])[0] = rslt.getLong(23);
                  ((long[]) buf[23])[0] = rslt.getLong(24);
                  ((bool[]) buf[24])[0] = rslt.getBool(25);
                  return;
         }
      }

   }

}
