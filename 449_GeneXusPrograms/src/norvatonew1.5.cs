/*
 * Server-side event handlers of a web panel that lists received CFE records for the current
 * company, one page at a time. E22ES2 runs the startup steps. It reads the user's rights for this
 * program and loads the company globals, then sets defaults: the first page, 50 rows, a 30-day
 * date window and which status options remain in the combo. E23ES2 runs on refresh. It calls the
 * record query subroutine, reads the collection size and rebuilds the page selector and the
 * first/previous/next/last buttons from AV94PagAtual and AV105TotalPaginas. Each change to a
 * variable or control property is followed by an ajax_rsp_assign call, so the browser receives the
 * new value in the same response.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Message;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using System.Collections.Generic;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Xml.Serialization;
using System.EnterpriseServices;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
namespace GeneXus.Programs {
   public partial class norvatonew1 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Startup routine. pnuc002 returns one flag per right for the program named AV126Pgmname:
      /// query, insert, update and delete. A flag of 0 means the right is missing. The rest of the
      /// routine narrows the screen to fit those rights and to the company, then seeds the defaults
      /// that the refresh routine reads.
      /// </summary>
      protected void E22ES2( )
      {
         /* E22ES2 Routine */
         new pnuc002(context ).execute(  AV126Pgmname, out  AV91ObjUsrConsultar, out  AV93ObjUsrIncluir, out  AV90ObjUsrAlterar, out  AV92ObjUsrExcluir) ;
         // The four flags are echoed to the client as one-digit strings, which covers the values 0
         // and 1 that the checks below compare against.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV91ObjUsrConsultar", StringUtil.Str( (decimal)(AV91ObjUsrConsultar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV93ObjUsrIncluir", StringUtil.Str( (decimal)(AV93ObjUsrIncluir), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV90ObjUsrAlterar", StringUtil.Str( (decimal)(AV90ObjUsrAlterar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV92ObjUsrExcluir", StringUtil.Str( (decimal)(AV92ObjUsrExcluir), 1, 0));
         // A user without query rights is sent to pelnora004.aspx. The parameters are encrypted with
         // the site key and a 6-character checksum is added, so the target page receives them in a
         // form it can verify. wjLocDisableFrm stops the form from being posted along with the
         // redirect.
         if ( AV91ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0))+","+UrlEncode(StringUtil.RTrim(AV126Pgmname));
            context.wjLoc = formatLink("pelnora004.aspx") + "?" + Crypto.Encrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6) ,GXKey);
            context.wjLocDisableFrm = 1;
         }
         // Without the update right, the respond button is both disabled and hidden, and the
         // actions HTML column is hidden as well. Each property is sent right after it changes
         // because the client keeps its own copy.
         if ( AV90ObjUsrAlterar == 0 )
         {
            bttBtnresponder_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnresponder_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnresponder_Enabled), 5, 0)));
            bttBtnresponder_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnresponder_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnresponder_Visible), 5, 0)));
            // Only the server field is cleared here. No ajax_rsp_assign_prop follows, so the
            // column's visibility reaches the page through whatever later reads
            // edtavAcoeshtml_Visible.
            edtavAcoeshtml_Visible = 0;
         }
         // Without the insert right, the upload button is disabled and hidden, the same way the
         // respond button is handled above.
         if ( AV93ObjUsrIncluir == 0 )
         {
            bttBtnuploadcfeee_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnuploadcfeee_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnuploadcfeee_Enabled), 5, 0)));
            bttBtnuploadcfeee_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnuploadcfeee_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnuploadcfeee_Visible), 5, 0)));
         }
         // pnuc004 is called with mode 2 and fills AV108VariaveisGlobais by reference. The company
         // name, code, status and RUC read below all come from this call, so it must run before
         // them.
         new pnuc004(context ).execute(  2, ref  AV108VariaveisGlobais) ;
         lblTxtmsg_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
         // The title is the program description followed by the company's legal name. AV127Pgmdesc
         // is also stored as the current screen name in the breadcrumb object, which is saved in
         // the session as XML under the key "Bread".
         lblTxttitulo_Caption = AV127Pgmdesc+" de la empresa "+AV108VariaveisGlobais.gxTpr_Emprazsocial;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption);
         AV96SDTBRead.gxTpr_Nometelaatual = AV127Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96SDTBRead", AV96SDTBRead);
         AV109WebSession.Set("Bread", AV96SDTBRead.ToXml(false, true, "SDTBread", "KB_DorraViaUY"));
         AV46EmpCodigo = AV108VariaveisGlobais.gxTpr_Codigoempresa;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46EmpCodigo), 10, 0)));
         AV47EmpSucStatus = AV108VariaveisGlobais.gxTpr_Empsucstatus;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EmpSucStatus", StringUtil.Str( (decimal)(AV47EmpSucStatus), 1, 0));
         // Any company status other than 1 hides the actions column, even when the user holds the
         // update right.
         if ( ! ( AV47EmpSucStatus == 1 ) )
         {
            edtavAcoeshtml_Visible = 0;
         }
         AV94PagAtual = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94PagAtual), 4, 0)));
         // Rows already marked for selection are read from a session key that carries the company
         // code. For company 42 the key is "SDTEnt001Selecionadas_42", so each company keeps its
         // own selection.
         AV103StrSDTCamposMarcados = AV109WebSession.Get("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV46EmpCodigo), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV103StrSDTCamposMarcados", AV103StrSDTCamposMarcados);
         // Sets the defaults that the refresh routine relies on: 50 rows per page, a row counter
         // of zero and status filter 0.
         AV89Mostrando2 = 50;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV89Mostrando2), 3, 0)));
         AV75gridCount = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75gridCount", StringUtil.LTrim( StringUtil.Str( (decimal)(AV75gridCount), 4, 0)));
         // HTML template for a row action link. Placeholder %1 is the href, %2 is the icon suffix,
         // %3 is the element id suffix and %4 is the link text, all to be filled in per row.
         AV8auxBotoesHTML = "<a class=\"Hyperlink link_geral bcontexto ico icon-link-sm ico-%2\" href=\"%1\" id=\"gridbtn_%3\" style=\"z-index: auto;\"><span>%4</span></a>";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8auxBotoesHTML", AV8auxBotoesHTML);
         AV51EntEstado = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV51EntEstado), 2, 0)));
         /* Using cursor H00ES2 */
         pr_default.execute(0, new Object[] {AV108VariaveisGlobais.gxTpr_Rucempresa});
         // The cursor is filtered by the company RUC and is used as a "for first" loop. Only the
         // first matching row is read before the unconditional break. If no row matches, the body
         // never runs and AV84isModuloVOCAtivo keeps whatever value it had before.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = H00ES2_A156EmpRuc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
            A1518EmpVOCChave = H00ES2_A1518EmpVOCChave[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1518EmpVOCChave", A1518EmpVOCChave);
            n1518EmpVOCChave = H00ES2_n1518EmpVOCChave[0];
            // A VOC key counts only when it is non-blank after trimming and its null indicator is
            // false. Only then does pnuc242 decide whether the module is active. It can also
            // rewrite the key, because the key is passed by reference.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1518EmpVOCChave)) && ( ! H00ES2_n1518EmpVOCChave[0] ) )
            {
               new pnuc242(context ).execute(  2,  A156EmpRuc, ref  A1518EmpVOCChave, out  AV84isModuloVOCAtivo) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1518EmpVOCChave", A1518EmpVOCChave);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84isModuloVOCAtivo", AV84isModuloVOCAtivo);
            }
            else
            {
               // With no usable key, the module is treated as inactive without calling pnuc242.
               AV84isModuloVOCAtivo = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84isModuloVOCAtivo", AV84isModuloVOCAtivo);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed after the loop whether or not a row was found.
         pr_default.close(0);
         new pnuc089(context ).execute( out  AV43DBMS, out  AV72ErrorDsc) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43DBMS", AV43DBMS);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72ErrorDsc", AV72ErrorDsc);
         // pnuc089 reports the database kind. Status option "1" is removed from the state combo
         // unless the database is "oracle" and the VOC module is active. On any other database the
         // option is removed regardless of the module flag.
         if ( StringUtil.StrCmp(AV43DBMS, "oracle") == 0 )
         {
            if ( ! AV84isModuloVOCAtivo )
            {
               cmbavEntestado.removeItem(StringUtil.Str( (decimal)(1), 1, 0));
            }
         }
         else
         {
            cmbavEntestado.removeItem(StringUtil.Str( (decimal)(1), 1, 0));
         }
         GXt_dtime1 = DateTimeUtil.ResetTime( AV41DataFinal ) ;
         // pnuc140 supplies the end of the default date window through an out parameter, and its
         // time part is then reset to midnight. The value assigned to GXt_dtime1 just before this
         // call is overwritten by it.
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV41DataFinal = DateTimeUtil.ResetTime( GXt_dtime1 );
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41DataFinal", context.localUtil.Format(AV41DataFinal, "99/99/99"));
         // The start date is 30 days before the end date. An end date on day 45 of a year gives a
         // start date on day 15.
         AV42DataInicial = DateTimeUtil.DAdd( AV41DataFinal, -(30));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42DataInicial", context.localUtil.Format(AV42DataInicial, "99/99/99"));
         // The filter copies of both dates are kept as datetimes at midnight. They are sent to the
         // client with an 8-character date and a 5-character time.
         AV74FilDataInicial = DateTimeUtil.ResetTime( AV42DataInicial ) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74FilDataInicial", context.localUtil.TToC( AV74FilDataInicial, 8, 5, 0, 3, "/", ":", " "));
         AV73FilDataFinal = DateTimeUtil.ResetTime( AV41DataFinal ) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73FilDataFinal", context.localUtil.TToC( AV73FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
      }

      /// <summary>
      /// Refresh routine. It loads the records through CONSULTAREGISTROS, shows any pending
      /// message, and rebuilds the paging controls from the size of AV97SDTCFERecebido and the page
      /// count from CALCULATOTALPAGINAS.
      /// </summary>
      protected void E23ES2( )
      {
         /* E23ES2 Routine */
         if (gx_refresh_fired)
         {
            // Once gx_refresh_fired is true, later calls on this object return at once. The flag
            // is set before any work is done, so the body runs at most once until something clears
            // it again.
            return  ;
         }
         gx_refresh_fired = true;
         // pdbg001 receives the program name and the event name "Refresh".
         new pdbg001(context ).execute(  AV126Pgmname,  "Refresh",  "") ;
         /* Execute user subroutine: 'CONSULTAREGISTROS' */
         S112 ();
         // The subroutine can set returnInSub to end the event early. When that happens, nothing
         // below runs, including the paging controls.
         if (returnInSub) return;
         GXt_char2 = AV28auxHTML;
         // pnuc038 is called with an empty argument and returns HTML text. Only non-blank text
         // replaces the message label, so an empty result leaves the caption as it is. The startup
         // routine cleared that caption.
         new pnuc038(context ).execute(  "", out  GXt_char2) ;
         AV28auxHTML = GXt_char2;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28auxHTML", AV28auxHTML);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28auxHTML)) )
         {
            lblTxtmsg_Caption = AV28auxHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
         }
         // The "voltar" session entry is dropped on every refresh. The page selector is emptied so
         // it can be rebuilt from scratch below.
         AV109WebSession.Remove("voltar");
         ((GXCombobox)cmbavPagatual).removeAllItems();
         // The total is the number of items in the received-CFE collection after the query
         // subroutine has run, stored as a short.
         AV121TotalCFE = (short)(AV97SDTCFERecebido.Count);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV121TotalCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV121TotalCFE), 4, 0)));
         /* Execute user subroutine: 'CALCULATOTALPAGINAS' */
         S122 ();
         if (returnInSub) return;
         // With no pages, the selector is disabled and holds the single item "0", and the current
         // page becomes 0.
         if ( AV105TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            ((GXCombobox)cmbavPagatual).addItem("0", "0", 0);
            AV105TotalPaginas = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105TotalPaginas), 4, 0)));
            AV94PagAtual = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94PagAtual), 4, 0)));
         }
         else
         {
            // With exactly one page, the selector is disabled, holds only "1", and the current
            // page is forced back to 1.
            if ( AV105TotalPaginas == 1 )
            {
               cmbavPagatual.Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
               ((GXCombobox)cmbavPagatual).addItem("1", "1", 0);
               AV94PagAtual = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94PagAtual), 4, 0)));
               AV105TotalPaginas = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105TotalPaginas), 4, 0)));
            }
            else
            {
               // With more pages, the selector is enabled and offers a window of up to eleven page
               // numbers centred on the current page.
               cmbavPagatual.Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
               // The current page is copied first. After the items are rebuilt, it is assigned
               // back and sent again to the client.
               AV123AuxPagAtual = AV94PagAtual;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV123AuxPagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV123AuxPagAtual), 4, 0)));
               // The loop walks from PagAtual-5 to PagAtual+5 and skips numbers below 1 or above
               // the total. For page 3 of 20 this offers pages 1 to 8. For page 18 of 20 it offers
               // pages 13 to 20.
               AV76i = (short)(AV94PagAtual-5);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV76i), 4, 0)));
               while ( AV76i <= AV94PagAtual+5 )
               {
                  if ( ( AV76i > 0 ) && ( AV76i <= AV105TotalPaginas ) )
                  {
                     ((GXCombobox)cmbavPagatual).addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV76i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV76i), 4, 0)), 0);
                  }
                  AV76i = (short)(AV76i+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV76i), 4, 0)));
               }
               // The saved page is reassigned and re-sent after the selector's item list has been
               // replaced.
               AV94PagAtual = AV123AuxPagAtual;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94PagAtual), 4, 0)));
            }
         }
         // The record total is formatted with "ZZZ9", which suppresses leading zeros, and then
         // trimmed. A total of 7 becomes "7".
         AV106TotalRegistors = StringUtil.Trim( context.localUtil.Format( (decimal)(AV121TotalCFE), "ZZZ9"));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106TotalRegistors", AV106TotalRegistors);
         // On page 1 the first and previous buttons get the inactive class and are disabled. Next
         // and last are active only when more than one page exists.
         if ( AV94PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
            bttBtn_primeiro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
            bttBtn_anterior_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
            bttBtn_anterior_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
            if ( AV105TotalPaginas > 1 )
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
         else
         {
            // On the last page the buttons are the reverse of page 1: first and previous are
            // active, while next and last are inactive.
            if ( AV94PagAtual == AV105TotalPaginas )
            {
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
               // On any middle page all four navigation buttons get the active class and are
               // enabled.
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

}
