/*
 * Shows and drives the detail page for one document, identified by company RUC, EntRucEmi, type,
 * series and number. Each database read keeps only the first matching row and copies it into page
 * variables that later routines reuse. S122 loads the acknowledgment XML into
 * AV104ArquivoXMLConteudo. S132 then calls S152 for the exchange parameters and queues that same
 * XML, so the XML has to be loaded first. S149 hands one accept-or-reject entry to pact003, the
 * button events open an encrypted popup, and the tab events swap the embedded web component and
 * mark a caption active.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Web.SessionState;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class hent002 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a one-item collection for the document that matches the five-part key and passes it
      /// to pact003 with mode "M"; AV81SDTENTAceptacion comes back by ref. pact003 runs whether or
      /// not the cursor found a row.
      /// </summary>
      protected void S149( )
      {
         /* 'TESTESOAPENTITY' Routine */
         returnInSub = false;
         /* Using cursor H00629 */
         pr_default.execute(7, new Object[] {AV24EmpRuc, AV28EntRucEmi, AV31EntTipo, AV30EntSerie, AV29EntNumero});
         // Status 101 means the cursor has no row. The break at the end of the body means the loop
         // runs at most once, so only the first row counts.
         while ( (pr_default.getStatus(7) != 101) )
         {
            // Copies the row's columns into the A-prefixed attribute fields. The n-prefixed flags
            // record whether the nullable id columns came back null.
            A286EntNumero = H00629_A286EntNumero[0];
            A285EntSerie = H00629_A285EntSerie[0];
            A284EntTipo = H00629_A284EntTipo[0];
            A282EntRutEmi = H00629_A282EntRutEmi[0];
            A156EmpRuc = H00629_A156EmpRuc[0];
            A283EntCodDGISucursal = H00629_A283EntCodDGISucursal[0];
            A836EntIdEmisor = H00629_A836EntIdEmisor[0];
            n836EntIdEmisor = H00629_n836EntIdEmisor[0];
            A835EntIdRespuesta = H00629_A835EntIdRespuesta[0];
            n835EntIdRespuesta = H00629_n835EntIdRespuesta[0];
            A301EntEmiCorreo = H00629_A301EntEmiCorreo[0];
            A296EntEmiRazSocial = H00629_A296EntEmiRazSocial[0];
            // The collection is emptied before the single item is added, so when a row exists
            // pact003 receives exactly this one entry.
            AV80SDTENT001Selecionadas.Clear();
            // A fresh SDT is built for each row. After every property set, the whole object is
            // pushed to the Ajax response so the client copy stays in step.
            AV79SDTENT001Selecionadas_CFE = new SdtSDTENT001Selecionadas_CFE(context);
            AV79SDTENT001Selecionadas_CFE.gxTpr_Empruc = A156EmpRuc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTENT001Selecionadas_CFE", AV79SDTENT001Selecionadas_CFE);
            AV79SDTENT001Selecionadas_CFE.gxTpr_Entrucemi = A282EntRutEmi;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTENT001Selecionadas_CFE", AV79SDTENT001Selecionadas_CFE);
            AV79SDTENT001Selecionadas_CFE.gxTpr_Entcoddgisucursal = A283EntCodDGISucursal;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTENT001Selecionadas_CFE", AV79SDTENT001Selecionadas_CFE);
            AV79SDTENT001Selecionadas_CFE.gxTpr_Entidemisor = A836EntIdEmisor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTENT001Selecionadas_CFE", AV79SDTENT001Selecionadas_CFE);
            AV79SDTENT001Selecionadas_CFE.gxTpr_Entidrespuesta = A835EntIdRespuesta;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTENT001Selecionadas_CFE", AV79SDTENT001Selecionadas_CFE);
            AV79SDTENT001Selecionadas_CFE.gxTpr_Enttipo = A284EntTipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTENT001Selecionadas_CFE", AV79SDTENT001Selecionadas_CFE);
            AV79SDTENT001Selecionadas_CFE.gxTpr_Entserie = A285EntSerie;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTENT001Selecionadas_CFE", AV79SDTENT001Selecionadas_CFE);
            AV79SDTENT001Selecionadas_CFE.gxTpr_Entnumero = A286EntNumero;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTENT001Selecionadas_CFE", AV79SDTENT001Selecionadas_CFE);
            AV79SDTENT001Selecionadas_CFE.gxTpr_Entemiemail = A301EntEmiCorreo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTENT001Selecionadas_CFE", AV79SDTENT001Selecionadas_CFE);
            AV79SDTENT001Selecionadas_CFE.gxTpr_Entemirazsocial = A296EntEmiRazSocial;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTENT001Selecionadas_CFE", AV79SDTENT001Selecionadas_CFE);
            // The user's answer maps to a status letter: 1 gives "C", and any other value,
            // including 0, gives "R".
            if ( AV41ENTStatusRespuesta == 1 )
            {
               AV79SDTENT001Selecionadas_CFE.gxTpr_Statusaceptacionusuario = "C";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTENT001Selecionadas_CFE", AV79SDTENT001Selecionadas_CFE);
            }
            else
            {
               AV79SDTENT001Selecionadas_CFE.gxTpr_Statusaceptacionusuario = "R";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79SDTENT001Selecionadas_CFE", AV79SDTENT001Selecionadas_CFE);
            }
            AV80SDTENT001Selecionadas.Add(AV79SDTENT001Selecionadas_CFE, 0);
            break;
         }
         // Cursor 7 is closed here because the loop leaves with break rather than reading to the
         // end.
         pr_default.close(7);
         new pact003(context ).execute(  0,  AV24EmpRuc,  AV80SDTENT001Selecionadas,  "M", ref  AV81SDTENTAceptacion) ;
      }

      /// <summary>
      /// Finds the acknowledgment XML for the current document and leaves it in
      /// AV104ArquivoXMLConteudo, or sets AV43ErrorDsc when it is missing. It first reads the
      /// document's stored acknowledgment code and response id. Next it looks for a matching stored
      /// record through cursor 9 and reads its file with pstor013. Only when that cursor returns
      /// nothing does it ask pent011 for the XML, using the response id.
      /// </summary>
      protected void S122( )
      {
         /* 'LEEACUSEENTITY' Routine */
         returnInSub = false;
         // The error text is cleared up front so a message from an earlier call doesn't survive a
         // successful lookup.
         AV43ErrorDsc = "";
         AssignAttri("", false, "AV43ErrorDsc", AV43ErrorDsc);
         /* Using cursor H006210 */
         pr_default.execute(8, new Object[] {AV24EmpRuc, AV28EntRucEmi, AV31EntTipo, AV30EntSerie, AV29EntNumero});
         // Only the first row is read. If no row matches, AV94EntAcuRepCodigo and
         // AV101EntIdRespuesta keep the values they held before this call.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A286EntNumero = H006210_A286EntNumero[0];
            A285EntSerie = H006210_A285EntSerie[0];
            A284EntTipo = H006210_A284EntTipo[0];
            A282EntRutEmi = H006210_A282EntRutEmi[0];
            A156EmpRuc = H006210_A156EmpRuc[0];
            A1375EntAcuRepCodigo = H006210_A1375EntAcuRepCodigo[0];
            n1375EntAcuRepCodigo = H006210_n1375EntAcuRepCodigo[0];
            A835EntIdRespuesta = H006210_A835EntIdRespuesta[0];
            n835EntIdRespuesta = H006210_n835EntIdRespuesta[0];
            AV94EntAcuRepCodigo = A1375EntAcuRepCodigo;
            // LTrimStr formats the code with up to 10 digits and no decimals, trimming leading
            // blanks. For example, 4512 reaches the client as "4512".
            AssignAttri("", false, "AV94EntAcuRepCodigo", StringUtil.LTrimStr( (decimal)(AV94EntAcuRepCodigo), 10, 0));
            AV101EntIdRespuesta = A835EntIdRespuesta;
            break;
         }
         pr_default.close(8);
         // Found-flag for cursor 9. It stays 0 unless the loop body runs, and it decides whether
         // the pent011 fallback is used.
         AV123GXLvl466 = 0;
         // Cursor 9's filter is assembled at run time from these values and the attributes they
         // pair with. AV29EntNumero appears twice in the execute call because the list pairs it
         // with both RepCFENumIni and RepCFENumFim.
         pr_default.dynParam(9, new Object[]{ new Object[]{
                                              AV94EntAcuRepCodigo ,
                                              A193RepCodigo ,
                                              A194RepTipo ,
                                              A933RepEmpRuc ,
                                              AV24EmpRuc ,
                                              A201RepTipCFE ,
                                              AV31EntTipo ,
                                              A200RepCFESerie ,
                                              AV30EntSerie ,
                                              A198RepCFENumIni ,
                                              AV29EntNumero ,
                                              A199RepCFENumFim } ,
                                              new int[]{
                                              4, 4, 10, 2, 10, 2, 10, 2, 10, 3, 10, 3, 3, 10
                                              }
         });
         /* Using cursor H006211 */
         pr_default.execute(9, new Object[] {AV94EntAcuRepCodigo, AV24EmpRuc, AV31EntTipo, AV30EntSerie, AV29EntNumero, AV29EntNumero});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A199RepCFENumFim = H006211_A199RepCFENumFim[0];
            n199RepCFENumFim = H006211_n199RepCFENumFim[0];
            A198RepCFENumIni = H006211_A198RepCFENumIni[0];
            n198RepCFENumIni = H006211_n198RepCFENumIni[0];
            A200RepCFESerie = H006211_A200RepCFESerie[0];
            n200RepCFESerie = H006211_n200RepCFESerie[0];
            A201RepTipCFE = H006211_A201RepTipCFE[0];
            n201RepTipCFE = H006211_n201RepTipCFE[0];
            A933RepEmpRuc = H006211_A933RepEmpRuc[0];
            n933RepEmpRuc = H006211_n933RepEmpRuc[0];
            A194RepTipo = H006211_A194RepTipo[0];
            A193RepCodigo = H006211_A193RepCodigo[0];
            n193RepCodigo = H006211_n193RepCodigo[0];
            // Marks that a stored record exists, so the pent011 fallback is skipped even if
            // pstor013 then fails to find the file.
            AV123GXLvl466 = 1;
            // The Empty_ variables are reset before each call, so pstor013 gets zero or empty
            // values for every input except RepCodigo and the final input 3.
            AV95Empty_TpComprovante = 0;
            AV96Empty_CFESerie = "";
            AV97Empty_CFENumero = 0;
            AV98Empty_RepTipo = 0;
            AV99Empty_RepArquivo = "";
            new pstor013(context ).execute(  A193RepCodigo,  0,  AV95Empty_TpComprovante,  AV96Empty_CFESerie,  AV97Empty_CFENumero,  AV98Empty_RepTipo,  3, out  AV93isAchouArquivo, out  AV99Empty_RepArquivo, out  AV100NomArquivoXML, out  AV104ArquivoXMLConteudo) ;
            AssignAttri("", false, "AV104ArquivoXMLConteudo", AV104ArquivoXMLConteudo);
            // pstor013 reports in AV93isAchouArquivo whether the file was located. When it is
            // false the error text is set, but the routine carries on with whatever content
            // pstor013 returned.
            if ( ! AV93isAchouArquivo )
            {
               AV43ErrorDsc = "XML de Acuse de Recibo no encontrado";
               AssignAttri("", false, "AV43ErrorDsc", AV43ErrorDsc);
            }
            break;
         }
         pr_default.close(9);
         // No stored record matched, so the XML is requested from pent011 with the response id
         // read from cursor 8. pent011 also returns the file name, an SDT and the DGI
         // acknowledgment status.
         if ( AV123GXLvl466 == 0 )
         {
            new pent011(context ).execute(  AV24EmpRuc,  AV28EntRucEmi,  AV101EntIdRespuesta, out  AV104ArquivoXMLConteudo, out  AV100NomArquivoXML, out  AV102SDTEnvioCFE_EE, out  AV40ENTStatusAcuseDGI) ;
            AssignAttri("", false, "AV104ArquivoXMLConteudo", AV104ArquivoXMLConteudo);
            // Content that is empty or only trailing blanks counts as not found; RTrim makes a
            // blank-padded value test as empty.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV104ArquivoXMLConteudo)) )
            {
               AV43ErrorDsc = "XML de Acuse de Recibo no encontrado";
               AssignAttri("", false, "AV43ErrorDsc", AV43ErrorDsc);
            }
         }
      }

      /// <summary>
      /// Queues the response XML for AV28EntRucEmi using the web service URL and technical e-mail
      /// that S152 loads. The XML is AV104ArquivoXMLConteudo as it stands, which S122 fills. If
      /// S122 has not run first, earlier or empty content is queued.
      /// </summary>
      protected void S132( )
      {
         /* 'ENVIO_RESPUESTA_ENTITY_DGI' Routine */
         returnInSub = false;
         // S152 has to run first, because both branches below copy AV83RecWsvURL and
         // AV85RecRespTecEmail into the queue entry.
         S152( ) ;
         if (returnInSub) return;
         // pnuc308's result picks the delivery path. True publishes the entry as JSON through
         // prabbit001; false stores it through pnuc720.
         if ( new pnuc308(context).executeUdp( ) )
         {
            AV82SDTFilaIntercambio.gxTpr_Intwsvurl = AV83RecWsvURL;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Inttecnicoemail = AV85RecRespTecEmail;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            // Both branches give every entry the same starting values: state "N", action "E", type
            // "RS" and 0 attempts.
            AV82SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "N";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Intemiempruc = AV24EmpRuc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Intrcpempruc = AV28EntRucEmi;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Intacaointercambio = "E";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            // GXt_dtime9 is reset before the out call, and the timestamp pnuc140 returns becomes
            // the entry's Intfchhoracad.
            GXt_dtime9 = DateTime.MinValue;
            new pnuc140(context ).execute( out  GXt_dtime9) ;
            AV82SDTFilaIntercambio.gxTpr_Intfchhoracad = GXt_dtime9;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Inttipo = "RS";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Intxml = AV104ArquivoXMLConteudo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Intintentos = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            // The entry is serialized with ToJSonString and published with
            // "IntercambioDocsEnviados" and "DorraVia". prabbit001's error code and text come back
            // in AV87ErrorCode and AV43ErrorDsc, and the text is pushed to the client.
            new prabbit001(context ).execute(  "IntercambioDocsEnviados",  "DorraVia",  AV82SDTFilaIntercambio.ToJSonString(false, true), out  AV87ErrorCode, out  AV43ErrorDsc) ;
            AssignAttri("", false, "AV43ErrorDsc", AV43ErrorDsc);
         }
         else
         {
            AV82SDTFilaIntercambio.gxTpr_Intwsvurl = AV83RecWsvURL;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Inttecnicoemail = AV85RecRespTecEmail;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "N";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Intemiempruc = AV24EmpRuc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Intrcpempruc = AV28EntRucEmi;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Intacaointercambio = "E";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            GXt_dtime9 = DateTime.MinValue;
            new pnuc140(context ).execute( out  GXt_dtime9) ;
            AV82SDTFilaIntercambio.gxTpr_Intfchhoracad = GXt_dtime9;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Inttipo = "RS";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Intxml = AV104ArquivoXMLConteudo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            AV82SDTFilaIntercambio.gxTpr_Intintentos = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            // Only this branch sets Intcodigo to 0. pnuc720 then stores the entry and hands back
            // its code in AV86IntCodigo.
            AV82SDTFilaIntercambio.gxTpr_Intcodigo = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
            new pnuc720(context ).execute(  AV82SDTFilaIntercambio, out  AV86IntCodigo) ;
         }
      }

      /// <summary>
      /// Reads the first exchange-parameter row for AV28EntRucEmi and copies its web service URL
      /// and technical e-mail into page variables. When no row matches, AV83RecWsvURL and
      /// AV85RecRespTecEmail keep their earlier values, and S132 uses them as they are.
      /// </summary>
      protected void S152( )
      {
         /* 'RECUPERA_PAR_INTERCAMBIO_E' Routine */
         returnInSub = false;
         /* Using cursor H006212 */
         pr_default.execute(10, new Object[] {AV28EntRucEmi});
         while ( (pr_default.getStatus(10) != 101) )
         {
            A258RecRUC = H006212_A258RecRUC[0];
            A2316RecWsvURL = H006212_A2316RecWsvURL[0];
            n2316RecWsvURL = H006212_n2316RecWsvURL[0];
            A2317RecRespTecEmail = H006212_A2317RecRespTecEmail[0];
            n2317RecRespTecEmail = H006212_n2317RecRespTecEmail[0];
            AV83RecWsvURL = A2316RecWsvURL;
            AssignAttri("", false, "AV83RecWsvURL", AV83RecWsvURL);
            AV85RecRespTecEmail = A2317RecRespTecEmail;
            AssignAttri("", false, "AV85RecRespTecEmail", AV85RecRespTecEmail);
            // Only the first row is used; the break leaves the loop after one pass.
            break;
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Opens renvivel015 in a 600x500 popup for the stored document file. The last parameter, 3, is
      /// what sets this apart from the acknowledgment button, which passes 2.
      /// </summary>
      protected void E15622( )
      {
         /* 'DoBtnZoomArquivo' Routine */
         returnInSub = false;
         // The parameter string is checksummed and then encrypted with the site key, so renvivel015
         // can detect altered parameters. The page name is included in the checksummed text, which
         // means the receiver must build the string in the same order and format.
         GXKey = Crypto.GetSiteKey( );
         // Numbers are left-trimmed within fixed widths: EntTipo takes up to 3 digits and
         // EntNumero up to 7, so 1234 becomes "1234". The second value is always 0.
         GXEncryptionTmp = "renvivel015.aspx"+UrlEncode(StringUtil.RTrim(AV24EmpRuc)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV31EntTipo,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV29EntNumero,7,0)) + "," + UrlEncode(StringUtil.RTrim(AV30EntSerie)) + "," + UrlEncode(StringUtil.RTrim(AV28EntRucEmi)) + "," + UrlEncode(StringUtil.LTrimStr(3,1,0));
         AV14Window.Url = formatLink("renvivel015.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // No values are expected back from the popup.
         AV14Window.SetReturnParms(new Object[] {});
         AV14Window.Width = 600;
         AV14Window.Height = 500;
         // Autoresize 0 keeps the popup at the fixed 600x500 size set above.
         AV14Window.Autoresize = 0;
         context.NewWindow(AV14Window);
         // The popup request is sent to the client along with an Ajax refresh of the page.
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Opens the same popup as E15622, built the same way with the same parameter string. Only
      /// the last value differs: 2 instead of 3.
      /// </summary>
      protected void E16622( )
      {
         /* 'DoBtnZoomAcuse' Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "renvivel015.aspx"+UrlEncode(StringUtil.RTrim(AV24EmpRuc)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV31EntTipo,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV29EntNumero,7,0)) + "," + UrlEncode(StringUtil.RTrim(AV30EntSerie)) + "," + UrlEncode(StringUtil.RTrim(AV28EntRucEmi)) + "," + UrlEncode(StringUtil.LTrimStr(2,1,0));
         AV14Window.Url = formatLink("renvivel015.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV14Window.SetReturnParms(new Object[] {});
         AV14Window.Width = 600;
         AV14Window.Height = 500;
         AV14Window.Autoresize = 0;
         context.NewWindow(AV14Window);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Shows the General tab. It puts hent003 into the shared Webcomp1 slot, binds it to the
      /// current document key, runs S112, and then marks the General caption active.
      /// </summary>
      protected void E17622( )
      {
         /* Tab1_Activetabchanged Routine */
         returnInSub = false;
         // The component is created only when the slot holds a different one. Both names are
         // lowered before comparing, so a difference in case alone doesn't cause a rebuild.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT003")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent003", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT003";
            WebComp_Webcomp1_Component = "HENT003";
         }
         // When the slot's component differs from OldWebcomp1, it is flagged as just created so it
         // is handled as new on this response.
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         // An empty component name skips prepare and bind.
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            // Passes the prefix "W0043" and the five key values in the order EmpRuc, EntRucEmi,
            // EntTipo, EntSerie, EntNumero.
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",AV24EmpRuc,AV28EntRucEmi,AV31EntTipo,AV30EntSerie,AV29EntNumero});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
         }
         // If S112 sets returnInSub, the event ends here and the caption below keeps its old
         // value.
         S112( ) ;
         if (returnInSub) return;
         // AV49BtnLadoEsqBaseHTML is a template. StringUtil.Format fills its first two
         // placeholders with the tab label and "ativo" and the other seven with empty strings. The
         // result becomes the label's caption on the client.
         lblTxbgeral_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "General", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbgeral_Internalname, "Caption", lblTxbgeral_Caption, true);
      }

      /// <summary>
      /// Emisor tab: same steps as E17622, but with hent004.
      /// </summary>
      protected void E18622( )
      {
         /* Tab2_Activetabchanged Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT004")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent004", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT004";
            WebComp_Webcomp1_Component = "HENT004";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",AV24EmpRuc,AV28EntRucEmi,AV31EntTipo,AV30EntSerie,AV29EntNumero});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
         }
         S112( ) ;
         if (returnInSub) return;
         lblTxbemissor_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Emisor", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbemissor_Internalname, "Caption", lblTxbemissor_Caption, true);
      }

      /// <summary>
      /// Receptor tab: same steps as E17622, but with hent005.
      /// </summary>
      protected void E19622( )
      {
         /* Tab3_Activetabchanged Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT005")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent005", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT005";
            WebComp_Webcomp1_Component = "HENT005";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",AV24EmpRuc,AV28EntRucEmi,AV31EntTipo,AV30EntSerie,AV29EntNumero});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
         }
         S112( ) ;
         if (returnInSub) return;
         lblTxbrecebedor_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Receptor", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbrecebedor_Internalname, "Caption", lblTxbrecebedor_Caption, true);
      }

      /// <summary>
      /// Totales tab: same steps as E17622, but with hent006. All four tabs use the same Webcomp1
      /// slot and the "W0043" prefix, so each switch replaces the one embedded component.
      /// </summary>
      protected void E20622( )
      {
         /* Tab4_Activetabchanged Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "HENT006")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "hent006", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "HENT006";
            WebComp_Webcomp1_Component = "HENT006";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0043",(String)"",AV24EmpRuc,AV28EntRucEmi,AV31EntTipo,AV30EntSerie,AV29EntNumero});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
         }
         S112( ) ;
         if (returnInSub) return;
         lblTxbtotais_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "Totales", "ativo", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbtotais_Internalname, "Caption", lblTxbtotais_Caption, true);
      }
   }

}
