/*
 * Handles a web page's start and refresh events, and pushes each value it changes to the browser
 * through ajax_rsp_assign_attri and ajax_rsp_assign_prop so the client mirrors the server. E20EQ2
 * reads four flags for AV125Pgmname, sends the browser to an encrypted pelnora004.aspx link when
 * AV72ObjUsrConsultar is 0, and hides buttons according to the other flags. It then loads
 * AV85VariaveisGlobais, which supplies the company code, status and RUC used by the later steps,
 * and uses them to set the title, breadcrumb, session key, a VOC flag, the cmbavEntestado items
 * and a 30-day date window. E21EQ2 runs at most once while gx_refresh_fired stays set. It rebuilds
 * the cmbavPagatual page list as a window around the current page and sets the class and enabled
 * state of the four paging buttons.
 */
using System;
using GeneXus.Utils;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class norvatonew : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine: the steps run in order, because later steps read AV85VariaveisGlobais and
      /// AV36EmpCodigo, which are filled partway through.
      /// </summary>
      protected void E20EQ2( )
      {
         /* Start Routine */
         new pnuc002(context ).execute(  AV125Pgmname, out  AV72ObjUsrConsultar, out  AV74ObjUsrIncluir, out  AV71ObjUsrAlterar, out  AV73ObjUsrExcluir) ;
         // pnuc002 fills the four AV7xObjUsr flags for AV125Pgmname, and each flag is echoed to
         // the client as a one-digit string.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72ObjUsrConsultar", StringUtil.Str( (decimal)(AV72ObjUsrConsultar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74ObjUsrIncluir", StringUtil.Str( (decimal)(AV74ObjUsrIncluir), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71ObjUsrAlterar", StringUtil.Str( (decimal)(AV71ObjUsrAlterar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73ObjUsrExcluir", StringUtil.Str( (decimal)(AV73ObjUsrExcluir), 1, 0));
         // Setting wjLoc only queues the redirect, so the rest of this routine still runs and
         // still assigns client values.
         if ( AV72ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The plain payload is the page name followed by the URL-encoded "1", a comma and the
            // right-trimmed program name, so the receiving page must split its parameters on that
            // comma.
            GXEncryptionTmp =  "pelnora004.aspx"+UrlEncode("1")+","+UrlEncode(StringUtil.RTrim(AV125Pgmname));
            // A 6-character checksum of the payload is appended before encryption with the site
            // key, so the target can reject a link whose query string was altered.
            context.wjLoc = formatLink("pelnora004.aspx")+"?"+Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey);
            context.wjLocDisableFrm = 1;
         }
         // When AV71ObjUsrAlterar is 0 the responder button is both disabled and hidden, and the
         // edtavAcoeshtml column is hidden as well. That column's visibility is not sent through
         // ajax here.
         if ( AV71ObjUsrAlterar == 0 )
         {
            bttBtnresponder_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnresponder_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnresponder_Enabled), 5, 0)));
            bttBtnresponder_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnresponder_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnresponder_Visible), 5, 0)));
            edtavAcoeshtml_Visible = 0;
         }
         // When AV74ObjUsrIncluir is 0 the uploadcfeee button is disabled and hidden in the same
         // way.
         if ( AV74ObjUsrIncluir == 0 )
         {
            bttBtnuploadcfeee_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnuploadcfeee_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnuploadcfeee_Enabled), 5, 0)));
            bttBtnuploadcfeee_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnuploadcfeee_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnuploadcfeee_Visible), 5, 0)));
         }
         // Mode 2 fills AV85VariaveisGlobais by reference, and every company value read below
         // depends on it, so this call must come before them.
         new pnuc004(context ).execute(  2, ref  AV85VariaveisGlobais) ;
         lblTxtmsg_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
         // The title is the program description followed by the company's Emprazsocial value.
         lblTxttitulo_Caption = AV126Pgmdesc+" de la empresa "+AV85VariaveisGlobais.gxTpr_Emprazsocial;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption);
         AV77SDTBRead.gxTpr_Nometelaatual = AV126Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV77SDTBRead", AV77SDTBRead);
         // The breadcrumb object is serialized to XML and stored in the web session under "Bread",
         // so other requests can read it back.
         AV86WebSession.Set("Bread", AV77SDTBRead.ToXml(false, true, "SDTBread", "KB_DorraViaUY"));
         AV36EmpCodigo = AV85VariaveisGlobais.gxTpr_Codigoempresa;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36EmpCodigo), 10, 0)));
         AV37EmpSucStatus = AV85VariaveisGlobais.gxTpr_Empsucstatus;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37EmpSucStatus", StringUtil.Str( (decimal)(AV37EmpSucStatus), 1, 0));
         // Any status other than 1 also hides the edtavAcoeshtml column, even when
         // AV71ObjUsrAlterar left it visible.
         if ( ! ( AV37EmpSucStatus == 1 ) )
         {
            edtavAcoeshtml_Visible = 0;
         }
         AV75PagAtual = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV75PagAtual), 4, 0)));
         // The session key ends in the company code, formatted to width 10 and then trimmed. For
         // example, code 42 gives "SDTEnt001Selecionadas_42", so each company keeps its own
         // selection string.
         AV81StrSDTCamposMarcados = AV86WebSession.Get("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV36EmpCodigo), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81StrSDTCamposMarcados", AV81StrSDTCamposMarcados);
         // This value of 50 becomes the grid's rows per page when the refresh routine assigns
         // subGrid1_Rows.
         AV70Mostrando2 = 50;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV70Mostrando2), 3, 0)));
         AV57gridCount = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57gridCount", StringUtil.LTrim( StringUtil.Str( (decimal)(AV57gridCount), 4, 0)));
         // In this template, %1 fills the href, %2 the ico- class suffix, %3 the gridbtn_ id
         // suffix and %4 the span text.
         AV8auxBotoesHTML = "<a class=\"Hyperlink link_geral bcontexto ico icon-link-sm ico-%2\" href=\"%1\" id=\"gridbtn_%3\" style=\"z-index: auto;\"><span>%4</span></a>";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8auxBotoesHTML", AV8auxBotoesHTML);
         AV40EntEstado = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV40EntEstado), 2, 0)));
         /* Using cursor H00EQ4 */
         pr_default.execute(2, new Object[] {AV85VariaveisGlobais.gxTpr_Rucempresa});
         // Status 101 marks the end of the cursor's rows. The unconditional break keeps only the
         // first row for the company RUC. With no row, AV66isModuloVOCAtivo keeps whatever value
         // it already held.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A156EmpRuc = H00EQ4_A156EmpRuc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
            A1518EmpVOCChave = H00EQ4_A1518EmpVOCChave[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1518EmpVOCChave", A1518EmpVOCChave);
            n1518EmpVOCChave = H00EQ4_n1518EmpVOCChave[0];
            // pnuc242 is called only when the key is non-blank and its null indicator is false.
            // The key is passed by reference, so the call may replace it, and it sets the module
            // flag. A blank or null key forces the flag to false.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1518EmpVOCChave)) || H00EQ4_n1518EmpVOCChave[0]) )
            {
               new pnuc242(context ).execute(  2,  A156EmpRuc, ref  A1518EmpVOCChave, out  AV66isModuloVOCAtivo) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1518EmpVOCChave", A1518EmpVOCChave);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66isModuloVOCAtivo", AV66isModuloVOCAtivo);
            }
            else
            {
               AV66isModuloVOCAtivo = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66isModuloVOCAtivo", AV66isModuloVOCAtivo);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 2 is closed here after the loop, including when the break ends it after the
         // first row.
         pr_default.close(2);
         // pnuc089 returns the DBMS name, which the next test compares against the exact
         // lower-case string "oracle".
         new pnuc089(context ).execute( out  AV90DBMS, out  AV54ErrorDsc) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV90DBMS", AV90DBMS);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ErrorDsc", AV54ErrorDsc);
         // Str(1, 1, 0) yields "1", so the state item with value "1" stays only on Oracle with the
         // VOC flag true. In every other case it is removed.
         if ( StringUtil.StrCmp(AV90DBMS, "oracle") == 0 )
         {
            if ( ! AV66isModuloVOCAtivo )
            {
               cmbavEntestado.removeItem(StringUtil.Str( 1, 1, 0));
            }
         }
         else
         {
            cmbavEntestado.removeItem(StringUtil.Str( 1, 1, 0));
         }
         // GXt_dtime1 is filled from the out parameter of pnuc140, and the time part is reset, so
         // AV32DataFinal holds a date at midnight.
         GXt_dtime1 = DateTimeUtil.ResetTime( AV32DataFinal ) ;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV32DataFinal = DateTimeUtil.ResetTime(GXt_dtime1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32DataFinal", context.localUtil.Format(AV32DataFinal, "99/99/99"));
         // The start date is 30 days before the end date. For example, an end of 31/01 gives a
         // start of 01/01.
         AV33DataInicial = DateTimeUtil.DAdd( AV32DataFinal, -30);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33DataInicial", context.localUtil.Format(AV33DataInicial, "99/99/99"));
         // The filter copies are the same two dates as datetimes reset to midnight, formatted with
         // TToC instead of the "99/99/99" date picture.
         AV56FilDataInicial = DateTimeUtil.ResetTime(AV33DataInicial);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56FilDataInicial", context.localUtil.TToC( AV56FilDataInicial, 8, 5, 0, 3, "/", ":", " "));
         AV55FilDataFinal = DateTimeUtil.ResetTime(AV32DataFinal);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55FilDataFinal", context.localUtil.TToC( AV55FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
      }

      /// <summary>
      /// Refresh routine: gx_refresh_fired stays true after the first run, so any later call
      /// returns at once until the flag is cleared.
      /// </summary>
      protected void E21EQ2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         new pdbg001(context ).execute(  AV125Pgmname,  "Refresh",  "") ;
         // If S112 sets returnInSub, everything below is skipped, including the message, the
         // paging list and the button states.
         S112 ();
         if (returnInSub) return;
         GXt_char2 = AV20auxHTML;
         // The message label, cleared during the start routine, is replaced only when pnuc038
         // returns non-blank HTML.
         new pnuc038(context ).execute(  "", out  GXt_char2) ;
         AV20auxHTML = GXt_char2;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20auxHTML", AV20auxHTML);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20auxHTML)) )
         {
            lblTxtmsg_Caption = AV20auxHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
         }
         AV86WebSession.Remove("voltar");
         // The rows per page are set before the page count and current page are read below.
         subGrid1_Rows = AV70Mostrando2;
         // The page combo is emptied and rebuilt on every refresh, so items from an earlier page
         // window do not remain.
         cmbavPagatual.removeAllItems();
         AV83TotalPaginas = (short)(subGrid1_Pagecount());
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV83TotalPaginas), 4, 0)));
         // With zero pages the combo holds a single disabled "0" item, and both the current page
         // and the total are set to 0.
         if ( subGrid1_Pagecount() == 0 )
         {
            cmbavPagatual.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            cmbavPagatual.addItem("0", "0", 0);
            AV83TotalPaginas = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV83TotalPaginas), 4, 0)));
            AV75PagAtual = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV75PagAtual), 4, 0)));
         }
         else if ( subGrid1_Pagecount() == 1 )
         {
            // With one page the combo holds a single disabled "1" item, and both the current page
            // and the total are set to 1.
            cmbavPagatual.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            cmbavPagatual.addItem("1", "1", 0);
            AV75PagAtual = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV75PagAtual), 4, 0)));
            AV83TotalPaginas = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV83TotalPaginas), 4, 0)));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            // The window runs from the current page minus 5 to plus 5, and pages outside
            // 1..Pagecount are skipped, so the combo lists at most 11 pages. For example, page 3
            // of 20 lists 1 to 8, and page 18 of 20 lists 13 to 20.
            AV58i = (short)(subGrid1_Currentpage()-5);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58i), 4, 0)));
            while ( AV58i <= subGrid1_Currentpage()+5 )
            {
               if ( ( AV58i > 0 ) && ( AV58i <= subGrid1_Pagecount() ) )
               {
                  // Each item uses the trimmed page number as both its value and its text.
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV58i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV58i), 4, 0)), 0);
               }
               AV58i = (short)(AV58i+1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58i), 4, 0)));
            }
            AV75PagAtual = (short)(subGrid1_Currentpage());
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV75PagAtual), 4, 0)));
         }
         // The record count is kept as a trimmed string of up to 10 digits, not as a number.
         AV84TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrid1_Recordcount()), 10, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84TotalRegistors", AV84TotalRegistors);
         // On page 1 the first and previous buttons are inactive, and next and last are active
         // only when more than one page exists. Each class "paginacao_ativa" pairs with Enabled 1,
         // and each "paginacao_inativa" with Enabled 0.
         if ( subGrid1_Currentpage() == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
            bttBtn_primeiro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
            bttBtn_anterior_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
            bttBtn_anterior_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
            if ( subGrid1_Pagecount() > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
         }
         else if ( subGrid1_Currentpage() == subGrid1_Pagecount() )
         {
            // On the last page of several, first and previous are active while next and last are
            // inactive. A single page never reaches here, because it falls into the page 1 branch.
            bttBtn_primeiro_Class = "paginacao_ativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
            bttBtn_primeiro_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
            bttBtn_anterior_Class = "paginacao_ativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
            bttBtn_anterior_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
            bttBtn_proximo_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
            bttBtn_proximo_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
            bttBtn_ultimo_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
            bttBtn_ultimo_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
         }
         else
         {
            // On any page between the first and the last, all four buttons are active.
            bttBtn_primeiro_Class = "paginacao_ativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
            bttBtn_primeiro_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
            bttBtn_anterior_Class = "paginacao_ativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
            bttBtn_anterior_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
            bttBtn_proximo_Class = "paginacao_ativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
            bttBtn_proximo_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
            bttBtn_ultimo_Class = "paginacao_ativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
            bttBtn_ultimo_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
         }
      }
   }

}
