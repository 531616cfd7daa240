/*
 * Serves a paged grid of SMTP email configurations with edit and delete actions and a selector for
 * rows per page. STRUPFR0 first runs the Start event E20FR2 and then, on a POST, reads the grid
 * paging state and the page-size, current-page and total-pages fields back from the request.
 * E20FR2 checks the query permission, stores a breadcrumb in the session and scans the
 * configurations to warn when SMTP usage is incomplete. E22FR2 fills one grid row from the current
 * record, and E24FR2 rebuilds the page selector and the navigation buttons after a refresh. The
 * click handlers move the grid's page and ask for an AJAX refresh, sharing AV30PagAtual,
 * AV25Mostrando2 and returnInSub.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class pelnora148 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the start formulas and the Start event before anything is read from the request.
      /// wbGlbDoneStart is 0 while E20FR2 runs and 1 afterwards, which marks the span in which
      /// Start is executing.
      /// </summary>
      protected void STRUPFR0( )
      {
         before_start_formulas( ) ;
         /* Execute user event: Start */
         context.wbGlbDoneStart = 0;
         E20FR2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries the hidden grid fields and the edited controls back. Any other
         // request method skips all of this and goes to dynload_actions instead.
         if (StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0)
         {
            // Math.Round to 18 decimal places leaves fractions in place, so the integer cast
            // truncates toward zero. For example, a posted "10.9" becomes 10.
            nRC_GXsfl_20 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_20"), ",", "."), 18, MidpointRounding.ToEven));
            GRID1_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRID1_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            subGrid1_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            // Writes GRID1_Rows back out with the value just read, as six digits with no decimals,
            // so the next response carries the same page size.
            GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            // The page size is parsed from the combo's posted text with "." as the decimal point.
            // It replaces the default of 10 that E20FR2 set earlier on this request.
            AV25Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV25Mostrando2", StringUtil.LTrimStr( (decimal)(AV25Mostrando2), 3, 0));
            AV34TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV34TotalRegistors", AV34TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV30PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV30PagAtual", StringUtil.LTrimStr( (decimal)(AV30PagAtual), 4, 0));
            // Total pages is accepted only in the range 0 to 9999, which is the four-digit width
            // used when it is displayed. A posted 10000 or -1 queues GXM_badnum against
            // vTOTALPAGINAS, moves focus to that field, sets wbErr and stores 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV33TotalPaginas = 0;
               AssignAttri("", false, "AV33TotalPaginas", StringUtil.LTrimStr( (decimal)(AV33TotalPaginas), 4, 0));
            }
            else
            {
               AV33TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV33TotalPaginas", StringUtil.LTrimStr( (decimal)(AV33TotalPaginas), 4, 0));
            }
            // Fetches the site key on a POST so that later encryption calls on this request have
            // it available.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Entry point for the Start event; all of its work happens in E20FR2.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E20FR2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine with three jobs. It gates access on the query permission, publishes the
      /// breadcrumb, and sets the message label from the SMTP configuration scan or from stored
      /// return messages.
      /// </summary>
      protected void E20FR2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Appends the button stylesheet link to the form's raw header HTML on each run of Start.
         Form.Headerrawhtml = Form.Headerrawhtml+"<link rel='stylesheet' type='text/css' media='screen' href='Resources/gbutton/wgbutton.css'>";
         // pnuc002 receives the access label and returns four flags: AV27ObjUsrConsultar,
         // AV29ObjUsrIncluir, AV26ObjUsrAlterar and AV28ObjUsrExcluir. Of these, this routine
         // tests only AV27ObjUsrConsultar.
         new pnuc002(context ).execute(  "SOLO ADMINISTRACIÓN", out  AV27ObjUsrConsultar, out  AV29ObjUsrIncluir, out  AV26ObjUsrAlterar, out  AV28ObjUsrExcluir) ;
         // A zero query permission sends the user to pelnora004 with 1 and this program's name as
         // encrypted, checksummed parameters, and disables the rest of the form; the remaining
         // start steps still execute on this request.
         if ( 0 == AV27ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            // The plain text joins the target page name, the value 1 and the right-trimmed program
            // name, with a comma between the two parameters. A six-position checksum of that text
            // is appended before UriEncrypt64 encrypts it with the site key.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV45Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         new pnuc004(context ).execute(  2, ref  AV35VariaveisGlobais) ;
         // The breadcrumb has three parts: the current screen name from AV46Pgmdesc, "Panel de
         // control" as the previous screen, and a link to pelnora020. Each change is pushed to the
         // client, and the finished structure is stored as XML under the session key "Bread".
         AV32SDTBRead.gxTpr_Nometelaatual = AV46Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTBRead", AV32SDTBRead);
         AV32SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTBRead", AV32SDTBRead);
         AV32SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTBRead", AV32SDTBRead);
         AV36WebSession.Set("Bread", AV32SDTBRead.ToXml(false, true, "", ""));
         // Ten rows per page is the default on Start. On a POST, STRUPFR0 then overwrites it with
         // the posted combo value.
         AV25Mostrando2 = 10;
         AssignAttri("", false, "AV25Mostrando2", StringUtil.LTrimStr( (decimal)(AV25Mostrando2), 3, 0));
         // These flags are cleared before the scan so that only what this request finds can set
         // them.
         AV37isMsgErro = false;
         AV21isSmtpComUso = false;
         AV22isSmtpComUso2 = false;
         AV47GXLvl26 = 0;
         /* Using cursor H00FR4 */
         pr_default.execute(2, new Object[] {AV13EmailSeq});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1669EmailSeq = H00FR4_A1669EmailSeq[0];
            AV47GXLvl26 = 1;
            /* Using cursor H00FR5 */
            pr_default.execute(3, new Object[] {A1669EmailSeq});
            // For each configuration, cursor 3 reads its usage codes. Code 1 sets AV21isSmtpComUso
            // and code 4 sets AV22isSmtpComUso2. Cursor 3 is closed after every inner loop, so it
            // can be opened again for the next outer row.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1858EmailUsoSMTP = H00FR5_A1858EmailUsoSMTP[0];
               if ( A1858EmailUsoSMTP == 1 )
               {
                  AV21isSmtpComUso = true;
               }
               if ( A1858EmailUsoSMTP == 4 )
               {
                  AV22isSmtpComUso2 = true;
               }
               pr_default.readNext(3);
            }
            pr_default.close(3);
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // With no configuration rows, the label shows the recommendation to create a general
         // SMTP, formatted by pnuc037 with kind 4. AV37isMsgErro is set so that the following
         // warning is not shown as well.
         if ( AV47GXLvl26 == 0 )
         {
            AV37isMsgErro = true;
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Recomendamos que sea configurado al menos un SMTP general. Recordamos que además de crearlo es necesario también configurar su uso en la pantalla \"Uso del SMTP\".", 4, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // When rows exist but usage codes 1 and 4 were not both seen, the label warns that some
         // uses have no SMTP. For example, if only code 1 is found, AV21isSmtpComUso is true and
         // AV22isSmtpComUso2 is false, so the warning appears.
         if ( ! ( AV21isSmtpComUso && AV22isSmtpComUso2 ) && ! AV37isMsgErro )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Identificamos que hay usos sin ningún SMTP atribuido. Por favor, revise la pantalla de \"Uso del SMTP\".", 4, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         GXt_char1 = "";
         // The caption for lblTxbbtgoogle comes from pnuc561 called with 1 and 2.
         new pnuc561(context ).execute(  1,  2, out  GXt_char1) ;
         lblTxbbtgoogle_Caption = GXt_char1;
         AssignProp("", false, lblTxbbtgoogle_Internalname, "Caption", lblTxbbtgoogle_Caption, true);
         // If either pnuc308 or ptst001 returns false, three things change. divMysignin2 is
         // hidden, the add button is captioned "Nuevo SMTP", and edtavOauthsimnao_Visible is set
         // to 0.
         if ( ! new pnuc308(context).executeUdp( ) || ! new ptst001(context).executeUdp( ) )
         {
            divMysignin2_Visible = 0;
            AssignProp("", false, divMysignin2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divMysignin2_Visible), 5, 0), true);
            bttBtnadd_Caption = "Nuevo SMTP";
            AssignProp("", false, bttBtnadd_Internalname, "Caption", bttBtnadd_Caption, true);
            edtavOauthsimnao_Visible = 0;
         }
         // A non-blank "Msg_Retorno_Erro" from pnuc038 replaces the label caption, which overrides
         // any SMTP warning set above. "Msg_Retorno_Sucesso" is read only when that error text is
         // blank. Because of RTrim, a value of only spaces counts as blank.
         GXt_char1 = AV44auxHTML;
         new pnuc038(context ).execute(  "Msg_Retorno_Erro", out  GXt_char1) ;
         AV44auxHTML = GXt_char1;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44auxHTML)) )
         {
            lblTxtmensagem_Caption = AV44auxHTML;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            GXt_char1 = AV44auxHTML;
            new pnuc038(context ).execute(  "Msg_Retorno_Sucesso", out  GXt_char1) ;
            AV44auxHTML = GXt_char1;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44auxHTML)) )
            {
               lblTxtmensagem_Caption = AV44auxHTML;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
      }

      /// <summary>
      /// Entry point for the Enter event; all of its work happens in E21FR2.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E21FR2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Asks for an AJAX refresh and then sets the page combo to AV30PagAtual. The value is
      /// formatted as a trimmed four-digit number, such as "3", so it matches the item values that
      /// E24FR2 adds.
      /// </summary>
      protected void E21FR2( )
      {
         /* Enter Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Grid load routine, run once per row. It copies the current record's attributes into the AV
      /// variables, builds the action links, sends the row and advances GRID1_nCurrentRecord.
      /// AV13EmailSeq, which E23FR2 passes to pnuc438, is taken here from the row's A1669EmailSeq.
      /// </summary>
      private void E22FR2( )
      {
         /* Grid1_Load Routine */
         returnInSub = false;
         AV9EmailHost = A1673EmailHost;
         AV10EmailPorta = A1674EmailPorta;
         AV11EmailRemetente = A1671EmailRemetente;
         AV12EmailSenha = A1672EmailSenha;
         AV13EmailSeq = A1669EmailSeq;
         AV14EmailSSL = A1675EmailSSL;
         AV15EmailTimeOut = A1676EmailTimeOut;
         AV18EmailUsuario = A1670EmailUsuario;
         AV8EmailApodo = A1857EmailApodo;
         AV16EmailTipoSMTP = A1856EmailTipoSMTP;
         AV38isOAuth = A1954EmailIsOAuth;
         AV39AuthContaSeq = A1968AuthContaSeq;
         AssignAttri("", false, "AV39AuthContaSeq", StringUtil.LTrimStr( (decimal)(AV39AuthContaSeq), 18, 0));
         // Next to the AUTHCONTASEQ value, the row emits gxhash_vAUTHCONTASEQ, a signed token of
         // that value formatted with an 18-position picture.
         GxWebStd.gx_hidden_field( context, "gxhash_vAUTHCONTASEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39AuthContaSeq), "ZZZZZZZZZZZZZZZZZ9"), context));
         // The OAuth column shows "-" unless the SMTP type is 3 and the record is flagged OAuth.
         // In that case it shows "Si" and S112 runs. If S112 sets returnInSub, the routine returns
         // before the links and sendrow_202, so the row is not sent and the record counter does
         // not advance.
         AV40oAuthSimNao = "-";
         if ( ( AV16EmailTipoSMTP == 3 ) && ( AV38isOAuth ) )
         {
            AV40oAuthSimNao = "Si";
            S112 ();
            if (returnInSub) return;
         }
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora136.aspx"+UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(AV13EmailSeq,10,0));
         // The edit link opens pelnora136 in "UPD" mode with the account sequence, and the parameters
         // are encrypted and checksummed the same way as the redirect in E20FR2.
         AV7Editar = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\""+formatLink("pelnora136.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>Editar</span></a>";
         // The delete link has no href. Deletion runs through the click event instead, after the
         // browser confirm prompt held in edtavExcluir_Jsonclick.
         AV19Excluir = "<a class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></a>";
         edtavExcluir_Jsonclick = "confirm('¿Desea excluir la configuración?')";
         // The row is sent before its security row. The counter is advanced only after both have
         // been sent.
         sendrow_202( ) ;
         sendsecurityrow_202( ) ;
         GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
      }

      /// <summary>
      /// Delete handler. pnuc438 receives the row's sequence and returns a nickname, whether the
      /// company SMTP applies, and whether the configuration was in use. These choose one of three
      /// success messages: a plain one when it was not in use, the company-SMTP notice when it was
      /// in use and AV23isSMTPEmpresa is true, and otherwise a notice naming the replacement
      /// configuration.
      /// </summary>
      protected void E23FR2( )
      {
         /* Eliminar_Click Routine */
         returnInSub = false;
         new pnuc438(context ).execute(  AV13EmailSeq, out  AV31pEmailApodo, out  AV23isSMTPEmpresa, out  AV24isTemUso) ;
         if ( ! ( AV24isTemUso ) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "¡Configuración eliminada con éxito!", 1, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( AV23isSMTPEmpresa )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "¡Configuración eliminada con éxito! La aplicación está ahora configurada para utilizar el SMTP de la empresa para envío de correos. Para más detalles ingrese en \"Uso del SMTP\".", 1, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            AV5auxMsg = "¡Configuración eliminada con éxito! La aplicación configuró el [%1] para ser utilizado para envío de correo. Para más detalles ingrese en \"Uso del SMTP\".";
            // StringUtil.Format puts AV31pEmailApodo in place of [%1]; the other eight arguments
            // are empty.
            AV5auxMsg = StringUtil.Format( AV5auxMsg, AV31pEmailApodo, "", "", "", "", "", "", "", "");
            GXt_char1 = "";
            new pnuc037(context ).execute(  AV5auxMsg, 1, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Pagination refresh. gx_refresh_fired is set on the first call, so any later call on the
      /// same request returns at once. The routine applies the chosen page size, rebuilds the page
      /// combo and sets the first, previous, next and last buttons.
      /// </summary>
      protected void E24FR2( )
      {
         /* Gridpaginationbar_Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         subGrid1_Rows = AV25Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
         cmbavPagatual.removeAllItems();
         AV33TotalPaginas = (short)(subGrid1_fnc_Pagecount( ));
         AssignAttri("", false, "AV33TotalPaginas", StringUtil.LTrimStr( (decimal)(AV33TotalPaginas), 4, 0));
         // With zero pages, the combo is disabled and holds only "0", and both page variables
         // become 0. With exactly one page, it is disabled and holds only "1".
         if ( subGrid1_fnc_Pagecount( ) == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV33TotalPaginas = 0;
            AssignAttri("", false, "AV33TotalPaginas", StringUtil.LTrimStr( (decimal)(AV33TotalPaginas), 4, 0));
            AV30PagAtual = 0;
            AssignAttri("", false, "AV30PagAtual", StringUtil.LTrimStr( (decimal)(AV30PagAtual), 4, 0));
         }
         else if ( subGrid1_fnc_Pagecount( ) == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV30PagAtual = 1;
            AssignAttri("", false, "AV30PagAtual", StringUtil.LTrimStr( (decimal)(AV30PagAtual), 4, 0));
            AV33TotalPaginas = 1;
            AssignAttri("", false, "AV33TotalPaginas", StringUtil.LTrimStr( (decimal)(AV33TotalPaginas), 4, 0));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // Lists pages within five of the current page, clipped to the range 1 to the page
            // count. For example, page 3 of 20 scans -2 through 8 and adds items 1 to 8, while
            // page 18 of 20 adds items 13 to 20.
            AV20i = (short)(subGrid1_fnc_Currentpage( )-5);
            while ( AV20i <= subGrid1_fnc_Currentpage( )+5 )
            {
               if ( ( AV20i > 0 ) && ( AV20i <= subGrid1_fnc_Pagecount( ) ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV20i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV20i), 4, 0)), 0);
               }
               AV20i = (short)(AV20i+1);
            }
            AV30PagAtual = (short)(subGrid1_fnc_Currentpage( ));
            AssignAttri("", false, "AV30PagAtual", StringUtil.LTrimStr( (decimal)(AV30PagAtual), 4, 0));
         }
         // The record count is stored as trimmed text of at most ten digits.
         AV34TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrid1_fnc_Recordcount( )), 10, 0));
         AssignAttri("", false, "AV34TotalRegistors", AV34TotalRegistors);
         // Page 1 disables first and previous, and enables next and last only when there is more
         // than one page. The last page enables first and previous and disables next and last. Any
         // middle page enables all four buttons.
         if ( subGrid1_fnc_Currentpage( ) == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( subGrid1_fnc_Pagecount( ) > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
         }
         else if ( subGrid1_fnc_Currentpage( ) == subGrid1_fnc_Pagecount( ) )
         {
            bttBtn_primeiro_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 1;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 1;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            bttBtn_proximo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 0;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 0;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_primeiro_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 1;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 1;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            bttBtn_proximo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 1;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 1;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
         // The selected value is set only after the items are rebuilt, so it matches one of the
         // new entries.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Changing the page size returns the grid to its first page before the new row count is
      /// applied, so the refresh starts from the top.
      /// </summary>
      protected void E11FR2( )
      {
         /* Mostrando2_Click Routine */
         returnInSub = false;
         subgrid1_firstpage( ) ;
         subGrid1_Rows = AV25Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E12FR2( )
      {
         /* Pagatual_Click Routine */
         returnInSub = false;
         // Jumps straight to the page picked in the combo. Unlike the button handlers, it makes no
         // explicit AJAX refresh call.
         subgrid1_gotopage( AV30PagAtual) ;
      }

      /// <summary>
      /// Navigation buttons share one pattern: move the grid's page, ask for an AJAX refresh, then
      /// resync the combo's selected value with AV30PagAtual.
      /// </summary>
      protected void E13FR2( )
      {
         /* Btn_primeiro_Click Routine */
         returnInSub = false;
         subgrid1_firstpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Previous-page button, following the navigation pattern described above.
      /// </summary>
      protected void E14FR2( )
      {
         /* Btn_anterior_Click Routine */
         returnInSub = false;
         subgrid1_previouspage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Next-page button, following the same navigation pattern.
      /// </summary>
      protected void E15FR2( )
      {
         /* Btn_proximo_Click Routine */
         returnInSub = false;
         subgrid1_nextpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Last-page button, following the same navigation pattern.
      /// </summary>
      protected void E16FR2( )
      {
         /* Btn_ultimo_Click Routine */
         returnInSub = false;
         subgrid1_lastpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Add handler. It redirects to the configuration form and disables this form, in the same
      /// way as the permission redirect in E20FR2.
      /// </summary>
      protected void E17FR2( )
      {
         /* Bttbtnadd_Click Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         // The add button opens pelnora136 in "INS" mode with sequence 0, because no record exists
         // yet.
         GXEncryptionTmp = "pelnora136.aspx"+UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0));
         CallWebObject(formatLink("pelnora136.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }
   }

}
