/*
 * Routines of one web page that lists electronic documents. S272 works out whether any search
 * filter is set and stores that in AV150isFiltrando before calling S292. S112 fills or clears the
 * page's warning labels: company status, file directory, certificate, DGI status and e-mail
 * confirmation. S202 turns the filter object into lists and date ranges, then loads a page of
 * documents through pnuc327 and sets AV231TotalCFE. S212 turns AV231TotalCFE and the page size
 * AV108Mostrando2 into AV118TotalPaginas, so it depends on S202 having run first. Each value the
 * client must see is pushed with AssignAttri or AssignProp right after it changes.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class pelnora130 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Derives AV150isFiltrando from the current filter fields; every branch only ever sets it to
      /// true, so the order of the checks does not change the result. S202 reads this flag in its
      /// recent-documents mode to decide whether the user filter applies.
      /// </summary>
      protected void S272( )
      {
         /* 'FILTRANDO' Routine */
         returnInSub = false;
         // Reset first so that clearing every filter turns the flag off again; without it a
         // previous true would stick.
         AV150isFiltrando = false;
         AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         // Text filters count only when something other than spaces is left after RTrim, so a
         // field holding only blanks counts as empty.
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV204filtro_CFERcpRazSocial)) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV205filtro_CFERcpNroDocumento)) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV197filtro_CFESerie)) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         // Numeric filters treat 0 as not set, so any non-zero value counts, a negative one
         // included.
         if ( ! (0==AV198filtro_CFENumeroInicial) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( ! (0==AV199filtro_CFENumeroFim) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( ! (0==AV206filtro_CFEPdeCodigo) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         // Each status checkbox counts only when it holds its own code: AV41 must be 1, AV42 must
         // be 2, and so on up to AV46 = 6. If AV44 held 1 instead of 4, it would not count.
         if ( AV41filtro_StatusCFE1 == 1 )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV42filtro_StatusCFE2 == 2 )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV43filtro_StatusCFE3 == 3 )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV44filtro_StatusCFE4 == 4 )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV45filtro_StatusCFE5 == 5 )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV46filtro_StatusCFE6 == 6 )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         // A plain boolean filter: set means filtering.
         if ( AV35Filtro_NecessitaInteracao )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         // The status 9 box follows the same own-code rule as the boxes above.
         if ( AV48filtro_StatusCFE9 == 9 )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         // The acknowledgement boxes use the same rule with their own codes 1, 2, 3, 4, 5 and 7,
         // checked one by one below.
         if ( AV37filtro_StatusAcuseEnviado == 1 )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV39filtro_StatusAcuseRecebidoPorReceptor == 2 )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV36filtro_StatusAcuseConfirmado == 3 )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV40filtro_StatusAcuseRejeitado == 4 )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV38filtro_StatusAcuseNaoEnviado == 5 )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV142filtro_StatusAcuseNaoEnviadoSemEmail == 7 )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         // Amount bounds are compared as decimals with zero. A range left at 0 to 0 is treated as
         // no filter, and so is a bound that is exactly 0.
         if ( ! ( Convert.ToDecimal(0) == AV208filtro_CFETotMntGridInicial ) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( ! ( Convert.ToDecimal(0) == AV209filtro_CFETotMntGridFinal ) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV210filtro_CFETotTipMoeda)) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( ! (0==AV200filtro_CFENumReferencia) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         // Document-type checkboxes are booleans, so any ticked box makes the search count as
         // filtered.
         if ( AV69filtro_TpComprovante_eTicket_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV54filtro_TpComprovante_eFactura_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV61filtro_TpComprovante_eRemito_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV66filtro_TpComprovante_eResguardo_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV132filtro_tpComprovante_eBoleta_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV96filtro_TpComprovante_Normal_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV276filtro_TpComprovante_Normal_NC_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV277filtro_TpComprovante_Normal_ND_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV50filtro_TpComprovante_Contingencia_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV270filtro_TpComprovante_Contingencia_NC_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV271filtro_TpComprovante_Contingencia_ND_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV74filtro_TpComprovante_Exportacion_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV274filtro_TpComprovante_Exportacion_NC_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV275filtro_TpComprovante_Exportacion_ND_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV52filtro_TpComprovante_CuentaAjena_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV272filtro_TpComprovante_CuentaAjena_NC_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV273filtro_TpComprovante_CuentaAjena_ND_Tela )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV354filtro_tpComprovante_reciboEletronico_Tela_MF )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         // Origin filters follow the numeric rule: any non-zero value counts.
         if ( ! (0==AV211filtro_TipIntWebService) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( ! (0==AV219filtro_TipIntCBD) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( ! (0==AV214filtro_TipIntDigitacao) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( ! (0==AV215filtro_TipIntEmissaoOffline) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( ! (0==AV216filtro_TipIntImportado) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         if ( ! (0==AV348filtro_TipIntMobile) )
         {
            AV150isFiltrando = true;
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
         }
         // S292 is called only after every check above, so it always sees the final value of the
         // flag.
         S292 ();
      }

      /// <summary>
      /// Sets the caption of each warning label on the page. Each label is either given the output
      /// of pnuc037 or pnuc418 or set to an empty string, so a label shown on one run is cleared on
      /// the next if its condition is gone.
      /// </summary>
      protected void S112( )
      {
         /* 'INITIALIZESTATIC' Routine */
         returnInSub = false;
         AV109MsgTexto = "";
         // Status 2 shows the "blocked" text and status 3 the "inactive" text, each passed to
         // pnuc037 with code 2. Any other status clears the label.
         if ( AV32EmpSucStatus == 2 )
         {
            AV109MsgTexto = "!Esta empresa está BLOQUEADA! Sólo los procesos automáticos están ejecutando.";
            GXt_char4 = "";
            new pnuc037(context ).execute(  AV109MsgTexto,  2,  "", out  GXt_char4) ;
            lblTxtempblockinativa_Caption = GXt_char4;
            AssignProp("", false, lblTxtempblockinativa_Internalname, "Caption", lblTxtempblockinativa_Caption, true);
         }
         else if ( AV32EmpSucStatus == 3 )
         {
            AV109MsgTexto = "!Esta empresa está INACTIVA! Todos los procesos automáticos están suspendidos.";
            GXt_char4 = "";
            new pnuc037(context ).execute(  AV109MsgTexto,  2,  "", out  GXt_char4) ;
            lblTxtempblockinativa_Caption = GXt_char4;
            AssignProp("", false, lblTxtempblockinativa_Internalname, "Caption", lblTxtempblockinativa_Caption, true);
         }
         else
         {
            AV109MsgTexto = "";
            lblTxtempblockinativa_Caption = "";
            AssignProp("", false, lblTxtempblockinativa_Internalname, "Caption", lblTxtempblockinativa_Caption, true);
         }
         // The out value of pnuc303 goes through the temporary GXt_boolean1 and is then copied
         // into AV157isExistDirXsd.
         GXt_boolean1 = AV157isExistDirXsd;
         new pnuc303(context ).execute( out  GXt_boolean1) ;
         AV157isExistDirXsd = GXt_boolean1;
         // The directory warning appears only when pnuc303 reports false and the user type is
         // exactly "A". Users of every other type get an empty label even when the directory is
         // missing.
         if ( ! AV157isExistDirXsd && ( StringUtil.StrCmp(AV192UsrTipo, "A") == 0 ) )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "¡Identificamos que la ruta configurada en el campo \"Directorio de Archivos\" de los \"Parámetros\" está incorrecta o no existe. Acceda a la opción y revise. También es importante revisar la ruta de los esquemas en la opción \"Listado de esquemas\".",  4,  "", out  GXt_char4) ;
            lblTxtmsgdirxsd_Caption = GXt_char4;
            AssignProp("", false, lblTxtmsgdirxsd_Internalname, "Caption", lblTxtmsgdirxsd_Caption, true);
         }
         else
         {
            lblTxtmsgdirxsd_Caption = "";
            AssignProp("", false, lblTxtmsgdirxsd_Internalname, "Caption", lblTxtmsgdirxsd_Caption, true);
         }
         // Cleared before the certificate check so the label stays empty unless a mismatch is
         // found below, including when the check throws.
         lblTxtmsgcert_Caption = "";
         AssignProp("", false, lblTxtmsgcert_Internalname, "Caption", lblTxtmsgcert_Caption, true);
         GXt_boolean1 = AV193isTemSucursalProducao;
         // pnuc269 decides from the company RUC whether the certificate check runs at all; when it
         // returns false the label stays empty.
         new pnuc269(context ).execute(  AV31EmpRuc, out  GXt_boolean1) ;
         AV193isTemSucursalProducao = GXt_boolean1;
         // Any exception from the cursor, the string work or pnuc037 is swallowed here. The
         // certificate label then keeps whatever it held when the exception was thrown, usually
         // the empty text set above.
         try
         {
            if ( AV193isTemSucursalProducao )
            {
               AV168isTemCert = false;
               /* Using cursor H00EH3 */
               pr_default.execute(1, new Object[] {AV31EmpRuc});
               // Reads at most the first row of cursor H00EH3 and then leaves through the break. A
               // status of 101 ends the loop before any row is read, and AV168isTemCert then stays
               // false.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A180CerAtivoInativo = H00EH3_A180CerAtivoInativo[0];
                  n180CerAtivoInativo = H00EH3_n180CerAtivoInativo[0];
                  A156EmpRuc = H00EH3_A156EmpRuc[0];
                  A1602CerRequerenteDoc = H00EH3_A1602CerRequerenteDoc[0];
                  n1602CerRequerenteDoc = H00EH3_n1602CerRequerenteDoc[0];
                  A1066CerIssuerName = H00EH3_A1066CerIssuerName[0];
                  n1066CerIssuerName = H00EH3_n1066CerIssuerName[0];
                  AV167CerRequerenteDoc = A1602CerRequerenteDoc;
                  // The RUC is taken as up to 12 characters from position 4 of the requester
                  // document, then left-padded with zeros to 12. For example "XYZ12345" gives
                  // "12345", which becomes "000000012345".
                  AV164auxRUC = StringUtil.Substring( AV167CerRequerenteDoc, 4, 12);
                  AV164auxRUC = StringUtil.PadL( AV164auxRUC, 12, "0");
                  AV166CerIssuerName = A1066CerIssuerName;
                  AV168isTemCert = true;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               // The warning needs both a found certificate and a mismatch with the company RUC
               // held in AV121VariaveisGlobais. The isTemCert test keeps a leftover AV164auxRUC
               // from producing a message when no row was read.
               if ( ( StringUtil.StrCmp(AV164auxRUC, AV121VariaveisGlobais.gxTpr_Rucempresa) != 0 ) && AV168isTemCert )
               {
                  AV165auxMsg = "El certificado digital fue emitido para un numero de documento diferente del RUT de la empresa. Por favor, importe un certificado digital válido [Documento del certificado: %1 - Nome: %2]";
                  // %1 receives the full requester document and %2 the issuer name. The remaining
                  // empty arguments fill no placeholders.
                  AV165auxMsg = StringUtil.Format( AV165auxMsg, AV167CerRequerenteDoc, AV166CerIssuerName, "", "", "", "", "", "", "");
                  GXt_char4 = "";
                  new pnuc037(context ).execute(  AV165auxMsg,  4,  "", out  GXt_char4) ;
                  lblTxtmsgcert_Caption = GXt_char4;
                  AssignProp("", false, lblTxtmsgcert_Internalname, "Caption", lblTxtmsgcert_Caption, true);
               }
            }
         }
         catch ( Exception )
         {
         }
         // When AV140StatusDGI is 2, message 761 is fetched through pcfe025 and passed through
         // pnuc037 with code 4. Any other value clears the label.
         if ( AV140StatusDGI == 2 )
         {
            GXt_char4 = AV141MsgErrorDsc;
            new pcfe025(context ).execute(  761,  0, out  GXt_char4) ;
            AV141MsgErrorDsc = GXt_char4;
            GXt_char4 = "";
            new pnuc037(context ).execute(  AV141MsgErrorDsc,  4,  "", out  GXt_char4) ;
            lblTxtdgioffline_Caption = GXt_char4;
            AssignProp("", false, lblTxtdgioffline_Internalname, "Caption", lblTxtdgioffline_Caption, true);
         }
         else
         {
            lblTxtdgioffline_Caption = "";
            AssignProp("", false, lblTxtdgioffline_Internalname, "Caption", lblTxtdgioffline_Caption, true);
         }
         // buscaestado is called with 7 and the logged-in user, and the result decides whether the
         // e-mail confirmation notice is handled at all. When it is false the label is cleared.
         new GeneXus.Programs.funcionalidades.interfacebd(context).gxep_buscaestado( 7,  "",  0,  AV121VariaveisGlobais.gxTpr_Usuariologado, out  AV361isFuncAtivo) ;
         if ( AV361isFuncAtivo )
         {
            if ( ! AV121VariaveisGlobais.gxTpr_Usremailconfirmado )
            {
               // A deadline equal to DateTime.MinValue is treated as no deadline, and the text
               // then carries no date. Otherwise the date is written with the mask "99/99/99
               // 99:99".
               if ( DateTime.MinValue == AV121VariaveisGlobais.gxTpr_Usremaillimitelogin )
               {
                  AV360AuxMessage = "¡Solicitamos que haga la confirmación de su e-mail! Revise su casilla de correo o ponga un {{{click aquí}}} para reenviar el correo de confirmación.";
               }
               else
               {
                  AV360AuxMessage = "¡Solicitamos que haga la confirmación de su e-mail hasta el " + context.localUtil.Format( AV121VariaveisGlobais.gxTpr_Usremaillimitelogin, "99/99/99 99:99") + "! Revise su casilla de correo o ponga un {{{click aquí}}} para reenviar el correo de confirmación.";
               }
               GXt_char4 = "";
               // The link to pelnora170.aspx carries five comma-separated, URL-encoded values:
               // user code, e-mail, user name, AV359ErrorDsc and AV341Exception. A 6-character
               // checksum is appended, and the whole string is encrypted with the site key.
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora170.aspx"+UrlEncode(StringUtil.LTrimStr(AV121VariaveisGlobais.gxTpr_Usuariologado,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV121VariaveisGlobais.gxTpr_Usremail)) + "," + UrlEncode(StringUtil.RTrim(AV121VariaveisGlobais.gxTpr_Nomeusuariologado)) + "," + UrlEncode(StringUtil.RTrim(AV359ErrorDsc)) + "," + UrlEncode(StringUtil.RTrim(AV341Exception));
               // pnuc418 receives the message with its {{{click aquí}}} marker together with the
               // encrypted link, and its output becomes the caption.
               new pnuc418(context ).execute(  AV360AuxMessage,  4,  "",  formatLink("pelnora170.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey),  false, out  GXt_char4) ;
               lblTxtmsgusrconf_Caption = GXt_char4;
               AssignProp("", false, lblTxtmsgusrconf_Internalname, "Caption", lblTxtmsgusrconf_Caption, true);
               // A non-empty AV359ErrorDsc replaces the confirmation caption. A non-empty
               // AV341Exception below then replaces it again, so the last non-empty one of the
               // three is what the user sees.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV359ErrorDsc)) )
               {
                  GXt_char4 = "";
                  new pnuc037(context ).execute(  AV359ErrorDsc,  3,  "", out  GXt_char4) ;
                  lblTxtmsgusrconf_Caption = GXt_char4;
                  AssignProp("", false, lblTxtmsgusrconf_Internalname, "Caption", lblTxtmsgusrconf_Caption, true);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV341Exception)) )
               {
                  GXt_char4 = "";
                  new pnuc037(context ).execute(  AV341Exception,  3,  "", out  GXt_char4) ;
                  lblTxtmsgusrconf_Caption = GXt_char4;
                  AssignProp("", false, lblTxtmsgusrconf_Internalname, "Caption", lblTxtmsgusrconf_Caption, true);
               }
            }
            else
            {
               lblTxtmsgusrconf_Caption = "";
               AssignProp("", false, lblTxtmsgusrconf_Internalname, "Caption", lblTxtmsgusrconf_Caption, true);
            }
         }
         else
         {
            lblTxtmsgusrconf_Caption = "";
            AssignProp("", false, lblTxtmsgusrconf_Internalname, "Caption", lblTxtmsgusrconf_Caption, true);
         }
      }

      /// <summary>
      /// Loads the document grid. It makes sure the page number is at least 1 and builds the
      /// status, origin, acknowledgement and type lists from AV117SDTFiltros. It then chooses which
      /// date pair the filter range fills and queries pnuc327, once in recent-documents mode or
      /// twice otherwise.
      /// </summary>
      protected void S202( )
      {
         /* 'BUSCADOCUMENTOSGRID' Routine */
         returnInSub = false;
         // Page numbers start at 1, so an unset page of 0 becomes 1 before any query uses it.
         if ( (0==AV114PagAtual) || ( AV114PagAtual == 0 ) )
         {
            AV114PagAtual = 1;
            AssignAttri("", false, "AV114PagAtual", StringUtil.LTrimStr( (decimal)(AV114PagAtual), 8, 0));
         }
         new pnuc333(context ).execute(  AV117SDTFiltros, out  AV223CFEStatusLista) ;
         new pnuc334(context ).execute(  AV117SDTFiltros, out  AV224CFEOrigemLista) ;
         new pnuc335(context ).execute(  AV117SDTFiltros, out  AV225CFEStatusAcuseLista) ;
         new pnuc368(context ).execute(  AV117SDTFiltros, out  AV217CFETipoLista) ;
         // All four dates are reset so that only the pair chosen below carries the range. An
         // AV34FilDatEmiAss of 1 filters by emission date, and any other value filters by
         // signature date.
         AV226CFEDatAssinaturaInicial = DateTime.MinValue;
         AV227CFEDatAssinaturaFinal = DateTime.MinValue;
         AV228CFEDatEmissInicial = DateTime.MinValue;
         AV229CFEDatEmissFinal = DateTime.MinValue;
         AV356Empty_CFERcpIsEmailInvalido = "";
         if ( AV34FilDatEmiAss == 1 )
         {
            AV228CFEDatEmissInicial = AV201filtro_DataInicial;
            AV229CFEDatEmissFinal = AV202filtro_DataFinal;
         }
         else
         {
            AV226CFEDatAssinaturaInicial = AV201filtro_DataInicial;
            AV227CFEDatAssinaturaFinal = AV202filtro_DataFinal;
         }
         // Without this access flag the user filter is forced to 0. The signed hash field binds
         // the value sent to the client to a token, so the page can detect a changed value.
         if ( ! AV105isTemAcessoFENMERO_USU )
         {
            AV207filtro_CFEUsrCodigo = 0;
            AssignAttri("", false, "AV207filtro_CFEUsrCodigo", StringUtil.LTrimStr( (decimal)(AV207filtro_CFEUsrCodigo), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vFILTRO_CFEUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV207filtro_CFEUsrCodigo), "ZZZZZZZZZ9"), context));
         }
         AV357EmptyDateTime = DateTime.MinValue;
         // Recent-documents mode makes a single query with a fixed page size of 50 and hides the
         // page-size combo. The user filter is passed only when S272 reported filtering; otherwise
         // 0 is passed.
         if ( AV244isDocumentosRecentes )
         {
            AV280AuxFiltro_CFEUsrCodigo = AV207filtro_CFEUsrCodigo;
            if ( ! AV150isFiltrando )
            {
               AV280AuxFiltro_CFEUsrCodigo = 0;
            }
            AV108Mostrando2 = 50;
            AssignAttri("", false, "AV108Mostrando2", StringUtil.LTrimStr( (decimal)(AV108Mostrando2), 3, 0));
            GXt_int6 = 0;
            new pnuc327(context ).execute(  AV30EmpCodigo,  AV31EmpRuc,  AV217CFETipoLista,  AV197filtro_CFESerie,  AV198filtro_CFENumeroInicial,  AV199filtro_CFENumeroFim,  AV200filtro_CFENumReferencia,  AV226CFEDatAssinaturaInicial,  AV227CFEDatAssinaturaFinal,  AV228CFEDatEmissInicial,  AV229CFEDatEmissFinal,  AV357EmptyDateTime,  AV357EmptyDateTime,  AV223CFEStatusLista,  AV205filtro_CFERcpNroDocumento,  AV204filtro_CFERcpRazSocial,  AV356Empty_CFERcpIsEmailInvalido,  AV225CFEStatusAcuseLista,  AV224CFEOrigemLista,  AV35Filtro_NecessitaInteracao,  AV210filtro_CFETotTipMoeda,  AV208filtro_CFETotMntGridInicial,  AV209filtro_CFETotMntGridFinal,  AV206filtro_CFEPdeCodigo,  AV280AuxFiltro_CFEUsrCodigo,  AV114PagAtual,  AV108Mostrando2,  false,  AV244isDocumentosRecentes,  AV354filtro_tpComprovante_reciboEletronico_Tela_MF,  AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF, out  GXt_int6, out  AV232SQlFinal, out  AV233SDT_CFE_EMITIDOS, out  AV234RetornoErrorDsc, out  AV341Exception) ;
            AssignAttri("", false, "AV341Exception", AV341Exception);
            // In this mode the total is the number of rows returned in the list, not a separate
            // count from pnuc327.
            AV231TotalCFE = (long)(((System.Collections.Generic.List<SdtSDT_CFE_EMITIDOS_CFE>)AV233SDT_CFE_EMITIDOS).Count);
            AssignAttri("", false, "AV231TotalCFE", StringUtil.LTrimStr( (decimal)(AV231TotalCFE), 18, 0));
            lblTxbde_Visible = 0;
            AssignProp("", false, lblTxbde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbde_Visible), 5, 0), true);
            cmbavMostrando2.Visible = 0;
            AssignProp("", false, cmbavMostrando2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavMostrando2.Visible), 5, 0), true);
         }
         else
         {
            lblTxbde_Visible = 1;
            AssignProp("", false, lblTxbde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbde_Visible), 5, 0), true);
            cmbavMostrando2.Visible = 1;
            AssignProp("", false, cmbavMostrando2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavMostrando2.Visible), 5, 0), true);
            // First call: page and size are 0 and the following flag is true, and its first out
            // value becomes AV231TotalCFE.
            new pnuc327(context ).execute(  AV30EmpCodigo,  AV31EmpRuc,  AV217CFETipoLista,  AV197filtro_CFESerie,  AV198filtro_CFENumeroInicial,  AV199filtro_CFENumeroFim,  AV200filtro_CFENumReferencia,  AV226CFEDatAssinaturaInicial,  AV227CFEDatAssinaturaFinal,  AV228CFEDatEmissInicial,  AV229CFEDatEmissFinal,  AV357EmptyDateTime,  AV357EmptyDateTime,  AV223CFEStatusLista,  AV205filtro_CFERcpNroDocumento,  AV204filtro_CFERcpRazSocial,  AV356Empty_CFERcpIsEmailInvalido,  AV225CFEStatusAcuseLista,  AV224CFEOrigemLista,  AV35Filtro_NecessitaInteracao,  AV210filtro_CFETotTipMoeda,  AV208filtro_CFETotMntGridInicial,  AV209filtro_CFETotMntGridFinal,  AV206filtro_CFEPdeCodigo,  AV207filtro_CFEUsrCodigo,  0L,  0L,  true,  false,  AV354filtro_tpComprovante_reciboEletronico_Tela_MF,  AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF, out  AV231TotalCFE, out  AV232SQlFinal, out  AV233SDT_CFE_EMITIDOS, out  AV234RetornoErrorDsc, out  AV341Exception) ;
            AssignAttri("", false, "AV231TotalCFE", StringUtil.LTrimStr( (decimal)(AV231TotalCFE), 18, 0));
            AssignAttri("", false, "AV341Exception", AV341Exception);
            GXt_int6 = 0;
            // Second call: uses the current page and page size with the flag false. It keeps the
            // returned list, and its first out value is dropped into GXt_int6, so the total from
            // the first call stands.
            new pnuc327(context ).execute(  AV30EmpCodigo,  AV31EmpRuc,  AV217CFETipoLista,  AV197filtro_CFESerie,  AV198filtro_CFENumeroInicial,  AV199filtro_CFENumeroFim,  AV200filtro_CFENumReferencia,  AV226CFEDatAssinaturaInicial,  AV227CFEDatAssinaturaFinal,  AV228CFEDatEmissInicial,  AV229CFEDatEmissFinal,  AV357EmptyDateTime,  AV357EmptyDateTime,  AV223CFEStatusLista,  AV205filtro_CFERcpNroDocumento,  AV204filtro_CFERcpRazSocial,  AV356Empty_CFERcpIsEmailInvalido,  AV225CFEStatusAcuseLista,  AV224CFEOrigemLista,  AV35Filtro_NecessitaInteracao,  AV210filtro_CFETotTipMoeda,  AV208filtro_CFETotMntGridInicial,  AV209filtro_CFETotMntGridFinal,  AV206filtro_CFEPdeCodigo,  AV207filtro_CFEUsrCodigo,  AV114PagAtual,  AV108Mostrando2,  false,  false,  AV354filtro_tpComprovante_reciboEletronico_Tela_MF,  AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF, out  GXt_int6, out  AV232SQlFinal, out  AV233SDT_CFE_EMITIDOS, out  AV234RetornoErrorDsc, out  AV341Exception) ;
            AssignAttri("", false, "AV341Exception", AV341Exception);
         }
         // The total is shown with group separators and no leading blanks; for example 1234567 is
         // shown as 1,234,567 in a locale that groups with commas.
         AV191TotalRegistros = StringUtil.Trim( context.localUtil.Format( (decimal)(AV231TotalCFE), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
         AssignAttri("", false, "AV191TotalRegistros", AV191TotalRegistros);
         // The filter object is serialized to JSON and passed to pnuc108 only when the total is
         // 50000 or less. At 50001 this step is skipped.
         if ( ! ( AV231TotalCFE > 50000 ) )
         {
            GXt_char4 = ((GeneXus.Utils.GxUserType)AV117SDTFiltros).ToJSonString(false, true);
            new pnuc108(context ).execute(  AV121VariaveisGlobais.gxTpr_Usuariologado,  0L,  4, ref  GXt_char4) ;
         }
      }

      /// <summary>
      /// Sets AV118TotalPaginas to the total divided by the page size, rounded up. Each change also
      /// refreshes the signed hash field gxhash_vTOTALPAGINAS.
      /// </summary>
      protected void S212( )
      {
         /* 'CALCULARTOTALPAGINAS' Routine */
         returnInSub = false;
         // With no documents, the shown total becomes "0" and the page count 0.
         if ( 0 == AV231TotalCFE )
         {
            AV191TotalRegistros = "0";
            AssignAttri("", false, "AV191TotalRegistros", AV191TotalRegistros);
            AV118TotalPaginas = 0;
            AssignAttri("", false, "AV118TotalPaginas", StringUtil.LTrimStr( (decimal)(AV118TotalPaginas), 8, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV118TotalPaginas), "ZZZZZZZ9"), context));
         }
         else
         {
            AV236resto = 0;
            AV118TotalPaginas = 0;
            AssignAttri("", false, "AV118TotalPaginas", StringUtil.LTrimStr( (decimal)(AV118TotalPaginas), 8, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV118TotalPaginas), "ZZZZZZZ9"), context));
            // The truncated quotient gives the full pages. For 101 documents at 50 per page,
            // 101/50 = 2.02, which truncates to 2.
            AV118TotalPaginas = (int)(NumberUtil.Trunc( AV231TotalCFE/ (decimal)(AV108Mostrando2), 0));
            AssignAttri("", false, "AV118TotalPaginas", StringUtil.LTrimStr( (decimal)(AV118TotalPaginas), 8, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV118TotalPaginas), "ZZZZZZZ9"), context));
            // The remainder adds one page for a partial last page: 101 % 50 = 1, so 2 becomes 3.
            // At exactly 100 the remainder is 0 and the result stays 2.
            AV236resto = (short)(AV231TotalCFE%AV108Mostrando2);
            if ( AV236resto > 0 )
            {
               AV118TotalPaginas = (int)(AV118TotalPaginas+1);
               AssignAttri("", false, "AV118TotalPaginas", StringUtil.LTrimStr( (decimal)(AV118TotalPaginas), 8, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV118TotalPaginas), "ZZZZZZZ9"), context));
            }
         }
      }

   }

}
