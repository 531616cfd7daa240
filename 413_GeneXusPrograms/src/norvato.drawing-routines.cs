/*
 * Packs the screen's filter variables into the SDTFiltrosCFERecibidos object and hands its JSON to
 * pnuc743 (and, after a change, to pnuc108). Rebuilds the pager (page combo, formatted record
 * total, and the First/Previous/Next/Last button states) from the current page and page count.
 * Writes the HTML of the page's nested layout tables, the grid and the pager. S122 clears
 * AV144isFiltroAlterado at its end. S142 sets the bttBtn_*_Class and _Enabled fields that the
 * button-drawing methods read later. The wb_table methods pass control down through open methods
 * and back up through close (...e) methods, and a false wbgen walks the same chain without writing
 * that level's markup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class norvato : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies each filter variable into AV130SDTFiltrosCFERecibidos and serializes it to
      /// AV136jsonFiltros. It passes that JSON by ref to pnuc743 with 'SET' when
      /// AV144isFiltroAlterado is true, or 'SETABA' otherwise, getting AV145isFiltroPendente back.
      /// Only after a change is a second JSON, with both dates blanked, passed to pnuc108 with the
      /// logged user, the company code and 6. The flag is cleared at the end, so a later call with
      /// no new change takes the 'SETABA' path.
      /// </summary>
      protected void S122( )
      {
         /* 'CARREGARFILTROS' Routine */
         returnInSub = false;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entrucemi = AV60EntRucEmi;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Enteminomcomercial = AV49ENTEmiNomComercial;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Tipodtafiltro = AV104TipoDtaFiltro;
         // A date equal to DateTime.MinValue counts as not entered and is stored as
         // AV126EmptyDateTime instead of a midnight timestamp.
         if ( DateTime.MinValue == AV42DataInicial )
         {
            AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datainicial = AV126EmptyDateTime;
         }
         else
         {
            // Rebuilds the start date from its year, month and day at 00:00:00, dropping any time
            // part, so the range begins at the start of the chosen day.
            AV125AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV42DataInicial)), (short)(DateTimeUtil.Month( AV42DataInicial)), (short)(DateTimeUtil.Day( AV42DataInicial)), 0, 0, 0);
            AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datainicial = AV125AuxData;
            // AV125AuxData is only scratch space; it is reset to MinValue once its value is stored
            // in the filter, as in the end-date branch.
            AV125AuxData = DateTime.MinValue;
         }
         if ( DateTime.MinValue == AV41DataFinal )
         {
            AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datafinal = AV126EmptyDateTime;
         }
         else
         {
            // The end date becomes 23:59:59 of its day, so a range whose start and end are the
            // same day still spans that whole day, from 00:00:00 to 23:59:59.
            AV125AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV41DataFinal)), (short)(DateTimeUtil.Month( AV41DataFinal)), (short)(DateTimeUtil.Day( AV41DataFinal)), 23, 59, 59);
            AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datafinal = AV125AuxData;
            AV125AuxData = DateTime.MinValue;
         }
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entstatusacusedgi = AV64ENTStatusAcuseDGI;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entestado = AV51EntEstado;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entstatusrespuesta = AV66ENTStatusRespuesta;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entnsuini = AV57EntNSUIni;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entnsufim = AV55EntNSUFim;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Enttipo = AV68EntTipo;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entserie = AV62Entserie;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entnumero = AV58EntNumero;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Cferecebidoordenacao = AV135CFERecebidoOrdenacao;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entorigem = AV142EntOrigem;
         // The page size goes into the Outros section of the object rather than Filtros, but it is
         // serialized along with the rest.
         AV130SDTFiltrosCFERecibidos.gxTpr_Outros.gxTpr_Registrosporpaginagrids = AV89Mostrando2;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entcobranzapropia = AV132auxEntCobranzaPropia;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Entpagocuentaterceros = AV133AuxEntPagoCuentaTerceros;
         // This JSON carries the normalized start and end timestamps; it is built before the dates
         // are blanked further down.
         AV136jsonFiltros = AV130SDTFiltrosCFERecibidos.ToJSonString(false, true);
         // AssignAttri sends the JSON to the client variable of the same name. It is repeated
         // after each pnuc743 call because the JSON is passed by ref there and may come back
         // changed.
         AssignAttri("", false, "AV136jsonFiltros", AV136jsonFiltros);
         if ( AV144isFiltroAlterado )
         {
            // 'SET' is used only when a filter was changed; AV145isFiltroPendente is filled by
            // pnuc743 as an out value.
            new pnuc743(context ).execute(  "SET",  "SDTFiltrosCFERecibidos", ref  AV136jsonFiltros, out  AV145isFiltroPendente) ;
            AssignAttri("", false, "AV136jsonFiltros", AV136jsonFiltros);
         }
         else
         {
            // Without a change the same JSON goes with 'SETABA' instead.
            new pnuc743(context ).execute(  "SETABA",  "SDTFiltrosCFERecibidos", ref  AV136jsonFiltros, out  AV145isFiltroPendente) ;
            AssignAttri("", false, "AV136jsonFiltros", AV136jsonFiltros);
         }
         // The dates are cleared on the object itself, so AV130SDTFiltrosCFERecibidos leaves this
         // routine holding AV126EmptyDateTime for both, and any later serialization, including the
         // one for pnuc108, carries no chosen dates.
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datainicial = AV126EmptyDateTime;
         AV130SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datafinal = AV126EmptyDateTime;
         if ( AV144isFiltroAlterado )
         {
            // GXt_char2 is a temporary because pnuc108 takes the JSON by ref; whatever it writes
            // back is not read again in this routine.
            GXt_char2 = AV130SDTFiltrosCFERecibidos.ToJSonString(false, true);
            new pnuc108(context ).execute(  AV108VariaveisGlobais.gxTpr_Usuariologado,  AV108VariaveisGlobais.gxTpr_Codigoempresa,  6, ref  GXt_char2) ;
         }
         // Clearing the flag and pushing it to the client means the next call without a new change
         // uses 'SETABA' and skips pnuc108.
         AV144isFiltroAlterado = false;
         AssignAttri("", false, "AV144isFiltroAlterado", AV144isFiltroAlterado);
      }

      /// <summary>
      /// Copies the total count from AV134AuxTotalCFE, lets S172 run, then fills the page combo,
      /// formats the record count and sets each navigation button's class and enabled state from
      /// AV94PagAtual and AV105TotalPaginas. The button fields set here are the ones
      /// wb_table6_303_ES2 and wb_table7_309_ES2e read when drawing. AssignProp also sends them to
      /// the client when this runs during an ajax event.
      /// </summary>
      protected void S142( )
      {
         /* 'BUSCARTOTALPAG' Routine */
         returnInSub = false;
         // The combo is emptied first so each branch below adds only its own items; otherwise
         // entries from the previous result would remain.
         cmbavPagatual.removeAllItems();
         AV121TotalCFE = AV134AuxTotalCFE;
         AssignAttri("", false, "AV121TotalCFE", StringUtil.LTrimStr( (decimal)(AV121TotalCFE), 18, 0));
         // The hidden gxhash_vTOTALCFE field holds a signed token of the total in the same
         // picture, so it has to be rewritten whenever AV121TotalCFE changes.
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALCFE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV121TotalCFE), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
         // S172 runs between copying the total and reading AV105TotalPaginas. If it sets
         // returnInSub, the routine stops here, leaving the combo empty and the buttons as they
         // were.
         S172 ();
         if (returnInSub) return;
         // With no pages the combo is disabled with a single '0' item, and both page variables are
         // forced to 0 and pushed to the client, along with a fresh signed token for the page
         // count.
         if ( AV105TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV105TotalPaginas = 0;
            AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV105TotalPaginas), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
            AV94PagAtual = 0;
            AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
         }
         else if ( AV105TotalPaginas == 1 )
         {
            // With exactly one page the combo is disabled with only '1', and the current page is
            // forced to 1 whatever it held before.
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV94PagAtual = 1;
            AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
            AV105TotalPaginas = 1;
            AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV105TotalPaginas), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
         }
         else
         {
            // With several pages the combo lists a window of up to eleven pages around the current
            // one, from AV94PagAtual-5 to AV94PagAtual+5, skipping numbers below 1 or above
            // AV105TotalPaginas.
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // The current page is saved in AV123AuxPagAtual and written back after the loop, then
            // pushed to the client.
            AV123AuxPagAtual = AV94PagAtual;
            // For example, page 3 of 20 runs AV76i from -2 to 8 and adds 1 to 8; page 18 of 20
            // runs 13 to 23 and adds 13 to 20.
            AV76i = (long)(AV94PagAtual-5);
            while ( AV76i <= AV94PagAtual+5 )
            {
               if ( ( AV76i > 0 ) && ( AV76i <= AV105TotalPaginas ) )
               {
                  // Each item uses the trimmed page number as both its value and its text.
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV76i), 18, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV76i), 18, 0)), 0);
               }
               AV76i = (long)(AV76i+1);
            }
            AV94PagAtual = AV123AuxPagAtual;
            AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
         }
         // The picture 'ZZZ,…,ZZ9' blanks leading zeros but keeps at least one digit and inserts
         // group separators, so 1234567 shows as 1,234,567 and 0 as 0; Trim removes the padding.
         AV106TotalRegistors = StringUtil.Trim( context.localUtil.Format( (decimal)(AV121TotalCFE), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
         AssignAttri("", false, "AV106TotalRegistors", AV106TotalRegistors);
         // On page 1, First and Previous are disabled with class paginacao_inativa, and Next and
         // Last are enabled only when there is more than one page.
         if ( AV94PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV105TotalPaginas > 1 )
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
         else if ( AV94PagAtual == AV105TotalPaginas )
         {
            // This branch is reached only when the current page is not 1, so on the last page
            // First and Previous are enabled while Next and Last are disabled.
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
            // Any page between the first and the last enables all four buttons with class
            // paginacao_ativa.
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
      /// Opens the outer full-width tblTable8, writes the title label inside the chamada_pag div in
      /// the first row, adds an empty second row, and opens the third row's cell for
      /// wb_table2_12_ES2. This table's closing tags are written later by wb_table3_278_ES2e.
      /// </summary>
      protected void wb_table1_3_ES2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // LTrimStr(100, 10, 0) yields '100', so the style reads ' width: 100%;'.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /*  Div control */
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 1, "HLP_NORVATO.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // This row holds only an empty two-column cell, giving a blank row between the title
            // and the content.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /*  Table start inside a controller or table */
            wb_table2_12_ES2( true) ;
         }
         else
         {
            // No markup is written on this pass, but the call still walks the chain so the inner
            // levels are reached.
            wb_table2_12_ES2( false) ;
         }
      }

      /// <summary>
      /// Ends the current cell with the labels that fire 'REJEITARTODOS' and 'CONFIRMARTODOS',
      /// opens a top-aligned row for Grid1 (control 254) and starts the grid. Once the grid has
      /// finished, the grid tail is written and the pager opens through wb_table3_278_ES2.
      /// </summary>
      protected void wb_table2_12_ES2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbrejeitartodos_Internalname, "txbRejeitarTodos", "", "", lblTxbrejeitartodos_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'REJEITARTODOS\\'."+"'", "", "TextBlock", 5, "", lblTxbrejeitartodos_Visible, 1, 0, 0, "HLP_NORVATO.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbconfirmartodos_Internalname, "txbConfirmarTodos", "", "", lblTxbconfirmartodos_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'CONFIRMARTODOS\\'."+"'", "", "TextBlock", 5, "", lblTxbconfirmartodos_Visible, 1, 0, 0, "HLP_NORVATO.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // The two empty paragraphs put space above the grid.
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<p></p>") ;
            context.WriteHtmlText( "<p></p>") ;
            // GetWrapped below reads this value back to choose between closing the grid's table
            // and writing a placeholder.
            Grid1Container.SetWrapped(nGXWrapped);
            StartGridControl254( ) ;
         }
         // This test does not depend on wbgen: the grid tail and the pager are written only when
         // wbEnd is 254. wbEnd is reset to 0 so a later pass does not see 254 unless it is set
         // again.
         if ( wbEnd == 254 )
         {
            wbEnd = 0;
            // The rendered row count is taken as the row index minus one; an index of 11 records
            // 10 rows.
            nRC_GXsfl_254 = (int)(nGXsfl_254_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // A wrapped grid was written as a table inside a div, so both are closed here.
               context.WriteHtmlText( "</table>") ;
               /* End of Table */
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               /* Content placeholder */
               sStyleString = "";
               // Otherwise only an empty Grid1ContainerDiv placeholder is written, and the grid is
               // attached to the ajax response under '_Grid1'.
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", (Object)(Grid1Container), subGrid1_Internalname);
               // The full grid source goes into the Grid1ContainerData hidden field only on a
               // plain page load, not on ajax or SPA requests.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ))
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               // On ajax and SPA requests the grid values go through gx_hidden_field, while a
               // plain load writes the input tag directly with the value in single quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+"Grid1ContainerDataV"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
               }
            }
            /*  Table start inside a controller or table */
            wb_table3_278_ES2( true) ;
         }
         else
         {
            wb_table3_278_ES2( false) ;
         }
      }

      /// <summary>
      /// Closes the top-aligned cell, its row, the body and tblTable8, all opened at the outer
      /// level, then continues to wb_table1_3_ES2e. The false branch only continues the chain.
      /// </summary>
      protected void wb_table3_278_ES2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of Table */
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_ES2e( true) ;
         }
         else
         {
            wb_table1_3_ES2e( false) ;
         }
      }

      /// <summary>
      /// Opens the full-width tblTable4 with class tabborderspacing and the paginacao div in its
      /// only cell, then hands off to wb_table4_282_ES2 for the pager contents.
      /// </summary>
      protected void wb_table3_278_ES2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Div control */
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            /*  Table start inside a controller or table */
            wb_table4_282_ES2( true) ;
         }
         else
         {
            wb_table4_282_ES2( false) ;
         }
      }

      /// <summary>
      /// Ends the paginacao div and closes the cell, body and tblTable4 opened by
      /// wb_table3_278_ES2, then returns to wb_table3_278_ES2e. Each close method here ends the
      /// table that the enclosing open method started.
      /// </summary>
      protected void wb_table4_282_ES2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of Table */
            context.WriteHtmlText( "</table>") ;
            wb_table3_278_ES2e( true) ;
         }
         else
         {
            wb_table3_278_ES2e( false) ;
         }
      }

      /// <summary>
      /// Opens the full-width tblTable6 inside the paginacao div, with the total_pag div in its
      /// first cell, then calls wb_table5_286_ES2.
      /// </summary>
      protected void wb_table4_282_ES2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Div control */
            GxWebStd.gx_div_start( context, divSection4_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            /*  Table start inside a controller or table */
            wb_table5_286_ES2( true) ;
         }
         else
         {
            wb_table5_286_ES2( false) ;
         }
      }

      /// <summary>
      /// Ends a div, draws the AV128isVeioDaMesmaTela checkbox in the same cell, then opens a
      /// second cell with the lista_pag div and starts the button table through wb_table6_303_ES2.
      /// </summary>
      protected void wb_table5_286_ES2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The focus handler uses control number 300 and the current grid row index
            // sGXsfl_254_idx; the click handler toggles between 'true' and 'false' and raises
            // onchange.
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 300,''"+",false,'"+sGXsfl_254_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsveiodamesmatela_Internalname, StringUtil.BoolToStr( AV128isVeioDaMesmaTela), "", "", chkavIsveiodamesmatela.Visible, chkavIsveiodamesmatela.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(300, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\""+";gx.evt.onblur(this,300);"+"\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Div control */
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            /*  Table start inside a controller or table */
            wb_table6_303_ES2( true) ;
         }
         else
         {
            wb_table6_303_ES2( false) ;
         }
      }

      /// <summary>
      /// Ends the lista_pag div opened in wb_table5_286_ES2e, closes the cell, body and tblTable6
      /// opened by wb_table4_282_ES2, and continues to wb_table4_282_ES2e.
      /// </summary>
      protected void wb_table6_303_ES2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of Table */
            context.WriteHtmlText( "</table>") ;
            wb_table4_282_ES2e( true) ;
         }
         else
         {
            wb_table4_282_ES2e( false) ;
         }
      }

      /// <summary>
      /// Opens tblTable1 (class classref, no width style) and draws First and Previous in its first
      /// cell. It then opens a second cell for wb_table7_309_ES2, and Next and Last follow in a
      /// third cell from wb_table7_309_ES2e.
      /// </summary>
      protected void wb_table6_303_ES2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Button start */
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 306,''"+",false,'',0)\"";
            // Class and enabled state come from the fields S142 sets, so buttons drawn on a full
            // load match the pager state last computed there.
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            // Each button calls gx.evt.setGridEvt with 254, tying the click to Grid1, and fires
            // its own event, here 'PRIMEIRO'; the text 'Primero' is passed twice.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(254), 3, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_NORVATO.htm");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 307,''"+",false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(254), 3, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_NORVATO.htm");
            /* End of Button start */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_309_ES2( true) ;
         }
         else
         {
            wb_table7_309_ES2( false) ;
         }
      }

      /// <summary>
      /// Closes the middle cell and draws Next and Last in a third cell the same way, with events
      /// 'PROXIMO' and 'ULTIMO'. It then closes tblTable1 and continues to wb_table6_303_ES2e.
      /// </summary>
      protected void wb_table7_309_ES2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Button start */
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 324,''"+",false,'',0)\"";
            // As with First and Previous, the class and enabled state here are the values S142
            // chose for the current page.
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(254), 3, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_NORVATO.htm");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 325,''"+",false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(254), 3, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_NORVATO.htm");
            /* End of Button start */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of Table */
            context.WriteHtmlText( "</table>") ;
            wb_table6_303_ES2e( true) ;
         }
         else
         {
            // A false pass writes nothing here but still returns up the chain of close methods.
            wb_table6_303_ES2e( false) ;
         }
      }


   }

}
