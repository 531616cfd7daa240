/*
 * Runs a paged listing of records for one partial page class, using ten rows per page. S122 resets
 * the message, sets a seven-day date window ending today, runs S132 and then S212 to fetch one
 * page, and finally S202 to rebuild the pager. S212 copies the screen filters into a request
 * structure and calls pdig002 with the current page, which returns the rows and the total count.
 * It then flags the returned rows that match entries kept as JSON in the web session under a key
 * built from AV42HashCFE. The first, last, previous and next routines only adjust AV25PagAtual and
 * hand off to S142. Every routine clears the shared returnInSub flag on entry, and a caller
 * returns as soon as that flag is set after a nested call.
 */
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Webpanels;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class renvivel063 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Works out the page count from AV50TotalCFE, which S212 must already have set. It then
      /// fills the page combo, computes the "showing X to Y of N" texts and sets the enabled state
      /// and CSS class of the four navigation buttons.
      /// </summary>
      protected void S202( )
      {
         /* 'CONFIGURA PAGINAÇÃO' Routine */
         returnInSub = false;
         // The page size is fixed at ten rows, and every count and range below is derived from it.
         AV20LinhasGrid = 10;
         if ( ( AV50TotalCFE == 0 ) )
         {
            AV37TotalRegistors = "0";
            AssignAttri("", false, "AV37TotalRegistors", AV37TotalRegistors);
            AV36TotalPaginas = 0;
            AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 10, 0));
         }
         else
         {
            AV52resto = 0;
            AV36TotalPaginas = 0;
            AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 10, 0));
            // Ceiling division in two steps. For 23 records, Trunc(23/10) gives 2 and the
            // remainder of 3 adds one more, so there are 3 pages. For exactly 20 records the
            // remainder is 0, so the count stays at 2.
            AV36TotalPaginas = (long)(NumberUtil.Trunc( AV50TotalCFE/ (decimal)(AV20LinhasGrid), 0));
            AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 10, 0));
            AV52resto = (short)(AV50TotalCFE%AV20LinhasGrid);
            if ( AV52resto > 0 )
            {
               AV36TotalPaginas = (long)(AV36TotalPaginas+1);
               AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 10, 0));
            }
         }
         // With no pages the combo is locked with a single "0" item. AV25PagAtual is set to 0
         // here, but the defaulting below turns it into 1 again.
         if ( AV36TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV36TotalPaginas = 0;
            AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 10, 0));
            AV25PagAtual = 0;
            AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 10, 0));
         }
         else if ( AV36TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV25PagAtual = 1;
            AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 10, 0));
            AV36TotalPaginas = 1;
            AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 10, 0));
         }
         else
         {
            // The current page is saved before the items are added and written back and pushed to
            // the client afterwards. This keeps the selection at the page the user was on.
            AV51auxPagAtual = (short)(AV25PagAtual);
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            AV15i = 1;
            while ( AV15i <= AV36TotalPaginas )
            {
               // Each item's value and text are the page number as a trimmed string, from 1 up to
               // the total number of pages.
               cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV15i), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV15i), 4, 0)), 0);
               AV15i = (short)(AV15i+1);
            }
            AV25PagAtual = AV51auxPagAtual;
            AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 10, 0));
         }
         // A page of 0 becomes 1, so the range maths and the button logic below never work with
         // page zero.
         AV25PagAtual = (long)(((0==AV25PagAtual) ? 1 : AV25PagAtual));
         AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 10, 0));
         AV37TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(AV50TotalCFE), 10, 0));
         AssignAttri("", false, "AV37TotalRegistors", AV37TotalRegistors);
         // The first row shown is (page-1)*10+1. Page 2 gives 2*10-10+1 = 11.
         AV22Mostrando1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual*AV20LinhasGrid-AV20LinhasGrid+1), 10, 0));
         AssignAttri("", false, "AV22Mostrando1", AV22Mostrando1);
         // An empty result overrides the start value just computed (1 for page 1) so that the
         // label shows 0 to 0.
         if ( AV50TotalCFE == 0 )
         {
            AV22Mostrando1 = "0";
            AssignAttri("", false, "AV22Mostrando1", AV22Mostrando1);
            AV23Mostrando2 = "0";
            AssignAttri("", false, "AV23Mostrando2", AV23Mostrando2);
         }
         else
         {
            // On the last page the upper bound is the real total rather than page*10. With 23
            // records, page 3 shows 21 to 23 instead of 21 to 30.
            if ( AV36TotalPaginas == 1 || AV36TotalPaginas == AV25PagAtual )
            {
               AV23Mostrando2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV50TotalCFE), 10, 0));
               AssignAttri("", false, "AV23Mostrando2", AV23Mostrando2);
            }
            else
            {
               AV23Mostrando2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual*AV20LinhasGrid), 10, 0));
               AssignAttri("", false, "AV23Mostrando2", AV23Mostrando2);
            }
         }
         // On page 1, first and previous are always disabled, and next and last are enabled only
         // when more than one page exists. With no records the page was forced to 1 and the count
         // is 0, so all four buttons end up disabled.
         if ( AV25PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV36TotalPaginas > 1 )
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
         else if ( AV25PagAtual == AV36TotalPaginas )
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
      }

      /// <summary>
      /// Loads the screen with defaults. Clearing the caption first stops an earlier error message
      /// from lingering.
      /// </summary>
      protected void S122( )
      {
         /* 'CARREGADADOS' Routine */
         returnInSub = false;
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // The date filter covers today and the seven days before it, and this runs on every load.
         AV10DataFim = Gx_date;
         AssignAttri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
         AV11DataIni = DateTimeUtil.DAdd( Gx_date, -7);
         AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
         /* Execute user subroutine: 'OBRIGATORIOS' */
         S132 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'GERADADOS' */
         S212 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'CONFIGURA PAGINAÇÃO' */
         S202 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds the request from the filter variables and calls pdig002 for the current page. It
      /// stores the rows and total, shows any returned message, and re-marks rows the session lists
      /// as selected.
      /// </summary>
      protected void S212( )
      {
         /* 'GERADADOS' Routine */
         returnInSub = false;
         // The company code comes from AV31SDTDig001Saida, which must already be filled before
         // this routine runs.
         AV5SDTDIG002Entrada.gxTpr_Empcodigo = AV31SDTDig001Saida.gxTpr_Empcodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTDIG002Entrada", AV5SDTDIG002Entrada);
         AV5SDTDIG002Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV9CfeTipo;
         // Series and company-name filters are trimmed before being sent, and the numeric and date
         // filters are passed unchanged.
         AV5SDTDIG002Entrada.gxTpr_Dados.gxTpr_Cfeserie = StringUtil.Trim( AV8CFESerie);
         AV5SDTDIG002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial = StringUtil.Trim( AV7CFERcpRazSocial);
         AV5SDTDIG002Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV6CFENumero;
         AV5SDTDIG002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss = AV11DataIni;
         AV5SDTDIG002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss = AV10DataFim;
         AV5SDTDIG002Entrada.gxTpr_Dados.gxTpr_Cfestatus = AV35StatusCFE;
         AV5SDTDIG002Entrada.gxTpr_Dados.gxTpr_Digcfenumero = AV26pCFENumero;
         AV5SDTDIG002Entrada.gxTpr_Dados.gxTpr_Digcfeserie = StringUtil.Trim( AV27pCFESerie);
         AV5SDTDIG002Entrada.gxTpr_Dados.gxTpr_Digcfetipo = AV28pCFETipo;
         AV5SDTDIG002Entrada.gxTpr_Dados.gxTpr_Orgiemcomprovante = AV24OrigemComprovante;
         AV5SDTDIG002Entrada.gxTpr_Dados.gxTpr_Sdtdig006entrada = AV33SDTDIG006Entrada;
         // The session key combines the fixed prefix "Opcao_" with AV42HashCFE. Values stored for
         // different hashes therefore stay apart within the same session.
         AV43SessionOpcao = "Opcao_"+AV42HashCFE;
         // The stored session text is parsed as a number with "." as the decimal separator, then
         // narrowed to short.
         AV16ImportarReferenciar = (short)(NumberUtil.Val( AV39WebSession.Get(AV43SessionOpcao), "."));
         AssignAttri("", false, "AV16ImportarReferenciar", StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0));
         // Only the current page number is sent, narrowed to short. pdig002 returns both the rows
         // for that page and the overall count that the pager uses.
         new pdig002(context ).execute(  AV5SDTDIG002Entrada,  (short)(AV25PagAtual), out  AV32SDTDIG002Saida, out  AV50TotalCFE) ;
         gx_BV82 = true;
         AssignAttri("", false, "AV50TotalCFE", StringUtil.LTrimStr( (decimal)(AV50TotalCFE), 10, 0));
         // A non-zero message code makes the returned description pass through pnuc037 with the
         // argument 3. The resulting string becomes the caption shown to the user.
         if ( 0 != AV32SDTDIG002Saida.gxTpr_Msgcod )
         {
            GXt_char5 = "";
            new pnuc037(context ).execute(  AV32SDTDIG002Saida.gxTpr_Msgdsc,  3,  "", out  GXt_char5) ;
            lblTxtmensagem_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // The pager and grid are only made visible here, never hidden. Their hidden state for an
         // empty result has to come from elsewhere.
         if ( AV50TotalCFE > 0 )
         {
            divPaginacao_Visible = 1;
            AssignProp("", false, divPaginacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divPaginacao_Visible), 5, 0), true);
            subGridcferefer_Visible = 1;
            AssignProp("", false, "GridcfereferContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridcferefer_Visible), 5, 0), true);
         }
         // The previously selected rows are read back from the session as JSON under
         // "cfeSelecionados2" plus the hash, into a separate output structure.
         AV54key = "cfeSelecionados2"+AV42HashCFE;
         AV53auxSDTDIG002Saida.FromJSonString(AV39WebSession.Get(AV54key), null);
         AV78GXV18 = 1;
         // Each fetched row is compared with every stored row, so the cost is fetched times
         // stored. A row counts as a match only when type, series (exact string comparison) and
         // number all agree.
         while ( AV78GXV18 <= AV32SDTDIG002Saida.gxTpr_Cfes.Count )
         {
            AV55item = ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV78GXV18));
            AV79GXV19 = 1;
            while ( AV79GXV19 <= AV53auxSDTDIG002Saida.gxTpr_Cfes.Count )
            {
               AV56item2 = ((SdtSDTDIG002Saida_CFEsItem)AV53auxSDTDIG002Saida.gxTpr_Cfes.Item(AV79GXV19));
               if ( ( AV56item2.gxTpr_Cfetipo == AV55item.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(AV56item2.gxTpr_Cfeserie, AV55item.gxTpr_Cfeserie) == 0 ) && ( AV56item2.gxTpr_Cfenumero == AV55item.gxTpr_Cfenumero ) )
               {
                  // Matches only ever set the flag to true. Rows with no stored counterpart keep
                  // whatever value pdig002 gave them, and duplicate stored entries just set it
                  // again.
                  AV55item.gxTpr_Selecionado = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55item", AV55item);
               }
               AV79GXV19 = (int)(AV79GXV19+1);
            }
            AV78GXV18 = (int)(AV78GXV18+1);
         }
      }

      /// <summary>
      /// Jumps to the first page and hands control to S142.
      /// </summary>
      protected void S172( )
      {
         /* 'IMPORTAR1' Routine */
         returnInSub = false;
         AV25PagAtual = 1;
         AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 10, 0));
         /* Execute user subroutine: 'ACAO' */
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Jumps to the last page using the count from the most recent S202 run, so it depends on
      /// that routine having run earlier.
      /// </summary>
      protected void S192( )
      {
         /* 'IMPORTAR5' Routine */
         returnInSub = false;
         AV25PagAtual = AV36TotalPaginas;
         AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 10, 0));
         /* Execute user subroutine: 'ACAO' */
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Steps back one page only when the current page is 2 or more. S142 is still called when
      /// already on page 1.
      /// </summary>
      protected void S162( )
      {
         /* 'ANTERIOR' Routine */
         returnInSub = false;
         if ( AV25PagAtual >= 2 )
         {
            AV25PagAtual = (long)(AV25PagAtual-1);
            AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 10, 0));
         }
         /* Execute user subroutine: 'ACAO' */
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Steps forward only while the current page is below the total, so the page cannot go past
      /// the last one. S142 runs in either case.
      /// </summary>
      protected void S182( )
      {
         /* 'SEGUINTE' Routine */
         returnInSub = false;
         if ( AV25PagAtual < AV36TotalPaginas )
         {
            AV25PagAtual = (long)(AV25PagAtual+1);
            AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 10, 0));
         }
         /* Execute user subroutine: 'ACAO' */
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Handles the return-to-search click by sending the browser to renvivel018.aspx. It then
      /// sets context.wjLocDisableFrm to 1 after the call.
      /// </summary>
      protected void E25E22( )
      {
         /* VoltPesquisa_Click Routine */
         returnInSub = false;
         CallWebObject(formatLink("renvivel018.aspx"));
         context.wjLocDisableFrm = 1;
      }

   }

}
