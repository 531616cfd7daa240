/*
 * Code for one step of a multi-step CFE page: it loads a page of CFE records through pdig002, lets
 * the user move between pages, hides option rows the user has no access to, and writes the page's
 * nested HTML tables. Every paging routine sets AV56PagAtual and then calls S152, which clears the
 * messages, works out the date range, and calls S242 to fetch the page and restore any selection
 * saved in the web session. E686I2 then sends only the rows that fall in the grid's current page
 * window. The wb_table methods run as a chain: each start method opens its markup and calls the
 * next start method, and each end method closes markup and calls the end method of the table
 * around it. All the routines share the returnInSub flag and the page's AV fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class renvivel028 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the SDTDIG002 request from the filter fields, the step-one output and the session,
      /// then calls pdig002 for page AV56PagAtual. It shows any returned message, shows or hides
      /// the grid based on the total, and marks items that were selected earlier.
      /// </summary>
      protected void S242( )
      {
         /* 'CARREGA CFES' Routine */
         returnInSub = false;
         // The company code comes from the step-one output, and the request is pushed to the
         // client right away.
         AV50SDTDIG002Entrada.gxTpr_Empcodigo = AV16SDTDig001Saida.gxTpr_Empcodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         AV50SDTDIG002Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV44CfeTipo;
         // For any CFE type other than 182, the emitter-origin field is set to "E". For 182 the
         // field keeps whatever the SDT already held.
         if ( ! ( AV50SDTDIG002Entrada.gxTpr_Dados.gxTpr_Cfetipo == 182 ) )
         {
            AV50SDTDIG002Entrada.gxTpr_Dados.gxTpr_Orgiemcomprovante = "E";
         }
         // Series and company name are trimmed so that padding does not reach the filter.
         AV50SDTDIG002Entrada.gxTpr_Dados.gxTpr_Cfeserie = StringUtil.Trim( AV45CFESerie);
         AV50SDTDIG002Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV43CFENumero;
         AV50SDTDIG002Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial = StringUtil.Trim( AV42CFERcpRazSocial);
         // The date range was set by S152 just before this routine was called.
         AV50SDTDIG002Entrada.gxTpr_Dados.gxTpr_Inicfedatemiss = AV48DataIni;
         AV50SDTDIG002Entrada.gxTpr_Dados.gxTpr_Fimcfedatemiss = AV49DataFim;
         AV50SDTDIG002Entrada.gxTpr_Dados.gxTpr_Cfestatus = AV46StatusCFE;
         // The Dig-prefixed fields carry the type from AV16SDTDig001Saida and the series and
         // number from AV75/AV76, separate from the search filters set above.
         AV50SDTDIG002Entrada.gxTpr_Dados.gxTpr_Digcfetipo = AV16SDTDig001Saida.gxTpr_Cfetipo;
         AV50SDTDIG002Entrada.gxTpr_Dados.gxTpr_Digcfeserie = StringUtil.Trim( AV75pCfeSerie);
         AV50SDTDIG002Entrada.gxTpr_Dados.gxTpr_Digcfenumero = AV76pCFENumero;
         AV50SDTDIG002Entrada.gxTpr_Dados.gxTpr_Sdtdig006entrada = AV68SDTDIG006Entrada;
         // The session key is suffixed with AV107HashCFE so that each CFE hash keeps its own
         // option value in the same session. The stored text is parsed with "." as the decimal
         // separator and rounded to a short.
         AV112SessionOpcao = "Opcao_" + AV107HashCFE;
         AV66ImportarReferenciar = (short)(Math.Round(NumberUtil.Val( AV5WebSession.Get(AV112SessionOpcao), "."), 18, MidpointRounding.ToEven));
         AssignAttri("", false, "AV66ImportarReferenciar", StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         // pdig002 fills both the result list and the total count. The long page number is cast to
         // short for the call.
         new pdig002(context ).execute( AV50SDTDIG002Entrada, (short)(AV56PagAtual), out  AV51SDTDIG002Saida, out  AV132TotalCFE) ;
         gx_BV216 = true;
         AssignAttri("", false, "AV132TotalCFE", StringUtil.LTrimStr( (decimal)(AV132TotalCFE), 10, 0));
         // A nonzero message code means pdig002 reported something. Code 901 passes 2 to pnuc037
         // and any other code passes 3. Both branches copy the formatted text into both labels, so
         // the two message areas always match.
         if ( ! (0==AV51SDTDIG002Saida.gxTpr_Msgcod) )
         {
            if ( AV51SDTDIG002Saida.gxTpr_Msgcod == 901 )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  AV51SDTDIG002Saida.gxTpr_Msgdsc, 2, "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
            else
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  AV51SDTDIG002Saida.gxTpr_Msgdsc, 3, "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
         }
         // A positive total shows both the grid and the paging bar. A zero total hides both.
         if ( AV132TotalCFE > 0 )
         {
            divPaginacao_Visible = 1;
            AssignProp("", false, divPaginacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divPaginacao_Visible), 5, 0), true);
            subGridcferefer_Visible = 1;
            AssignProp("", false, "GridcfereferContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridcferefer_Visible), 5, 0), true);
         }
         else
         {
            subGridcferefer_Visible = 0;
            AssignProp("", false, "GridcfereferContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridcferefer_Visible), 5, 0), true);
            divPaginacao_Visible = 0;
            AssignProp("", false, divPaginacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divPaginacao_Visible), 5, 0), true);
         }
         // Selections from earlier page loads are stored as JSON under "cfeSelecionados" plus the
         // hash. They are read back here so that marks survive a page change.
         AV138key = "cfeSelecionados" + AV107HashCFE;
         AV135auxSDTDIG002Saida.FromJSonString(AV5WebSession.Get(AV138key), null);
         AV171GXV21 = 1;
         // Nested 1-based loop over fresh items × saved items. A match needs the same type, an
         // exact series string and the same number. Example: the fresh item (type, "A", 5) matches
         // the saved item (type, "A", 5) and gets Selecionado = true.
         while ( AV171GXV21 <= AV51SDTDIG002Saida.gxTpr_Cfes.Count )
         {
            AV136item = ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV171GXV21));
            AV172GXV22 = 1;
            while ( AV172GXV22 <= AV135auxSDTDIG002Saida.gxTpr_Cfes.Count )
            {
               AV137item2 = ((SdtSDTDIG002Saida_CFEsItem)AV135auxSDTDIG002Saida.gxTpr_Cfes.Item(AV172GXV22));
               if ( ( AV137item2.gxTpr_Cfetipo == AV136item.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(AV137item2.gxTpr_Cfeserie, AV136item.gxTpr_Cfeserie) == 0 ) && ( AV137item2.gxTpr_Cfenumero == AV136item.gxTpr_Cfenumero ) )
               {
                  AV136item.gxTpr_Selecionado = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136item", AV136item);
                  // On a match, the saved amount to pay replaces the freshly loaded amount. If
                  // several saved items match, the last one checked wins.
                  if ( AV137item2.gxTpr_Cfetotmntpagar != AV136item.gxTpr_Cfetotmntpagar )
                  {
                     AV136item.gxTpr_Cfetotmntpagar = AV137item2.gxTpr_Cfetotmntpagar;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136item", AV136item);
                  }
               }
               AV172GXV22 = (int)(AV172GXV22+1);
            }
            AV171GXV21 = (int)(AV171GXV21+1);
         }
      }

      /// <summary>
      /// Jumps to page 1 and reloads through S152. The returnInSub check passes an early exit from
      /// S152 upward; because it is the last statement, it has no further effect.
      /// </summary>
      protected void S182( )
      {
         /* 'PRIMEIRA PAGINA' Routine */
         returnInSub = false;
         AV56PagAtual = 1;
         AssignAttri("", false, "AV56PagAtual", StringUtil.LTrimStr( (decimal)(AV56PagAtual), 10, 0));
         S152 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Jumps to whatever AV57TotalPaginas holds and reloads through S152.
      /// </summary>
      protected void S202( )
      {
         /* 'ULTIMA PAGINA' Routine */
         returnInSub = false;
         AV56PagAtual = AV57TotalPaginas;
         AssignAttri("", false, "AV56PagAtual", StringUtil.LTrimStr( (decimal)(AV56PagAtual), 10, 0));
         S152 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The page only goes down while it is above 1, so this routine never lowers it below 1. S152
      /// still runs, so pressing it on page 1 reloads page 1.
      /// </summary>
      protected void S172( )
      {
         /* 'PAGINA ANTERIOR' Routine */
         returnInSub = false;
         if ( AV56PagAtual > 1 )
         {
            AV56PagAtual = (long)(AV56PagAtual-1);
            AssignAttri("", false, "AV56PagAtual", StringUtil.LTrimStr( (decimal)(AV56PagAtual), 10, 0));
         }
         S152 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The page only goes up while it is below AV57TotalPaginas. At the last page, S152 reloads
      /// the same page.
      /// </summary>
      protected void S192( )
      {
         /* 'PROXIMA PAGINA' Routine */
         returnInSub = false;
         if ( AV56PagAtual < AV57TotalPaginas )
         {
            AV56PagAtual = (long)(AV56PagAtual+1);
            AssignAttri("", false, "AV56PagAtual", StringUtil.LTrimStr( (decimal)(AV56PagAtual), 10, 0));
         }
         S152 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Asks pnuc002 for an access flag for each of ten program names. Only the first out value is
      /// used; the other three land in scratch GXt_int fields that this routine does not read. Any
      /// flag equal to 0 hides the matching option rows.
      /// </summary>
      protected void S112( )
      {
         /* 'RECUPERA DADOS USUARIO' Routine */
         returnInSub = false;
         GXt_int4 = 0;
         GXt_int5 = 0;
         GXt_int6 = 0;
         // Each call gets its own three fresh scratch fields, and each is reset to 0 before its
         // call.
         new pnuc002(context ).execute( "DIGITACIÓN E-FACTURA", out  AV84Acesso_eFactura, out  GXt_int4, out  GXt_int5, out  GXt_int6) ;
         GXt_int7 = 0;
         GXt_int8 = 0;
         GXt_int9 = 0;
         new pnuc002(context ).execute( "DIGITACIÓN E-TICKET", out  AV85Acesso_eTicket, out  GXt_int7, out  GXt_int8, out  GXt_int9) ;
         GXt_int10 = 0;
         GXt_int11 = 0;
         GXt_int12 = 0;
         new pnuc002(context ).execute( "DIGITACIÓN E-REMITO", out  AV86Acesso_eRemito, out  GXt_int10, out  GXt_int11, out  GXt_int12) ;
         GXt_int13 = 0;
         GXt_int14 = 0;
         GXt_int15 = 0;
         new pnuc002(context ).execute( "DIGITACIÓN E-RESGUARDO", out  AV87Acesso_eResguardo, out  GXt_int13, out  GXt_int14, out  GXt_int15) ;
         GXt_int16 = 0;
         GXt_int17 = 0;
         GXt_int18 = 0;
         new pnuc002(context ).execute( "DIGITACIÓN E-BOLETA DE ENTRADA", out  AV106Acesso_eBoleta, out  GXt_int16, out  GXt_int17, out  GXt_int18) ;
         GXt_int19 = 0;
         GXt_int20 = 0;
         GXt_int21 = 0;
         new pnuc002(context ).execute( "DIGITACIÓN NOTA DE CRÉDITO", out  AV88Acesso_NotaCredito, out  GXt_int19, out  GXt_int20, out  GXt_int21) ;
         GXt_int22 = 0;
         GXt_int23 = 0;
         GXt_int24 = 0;
         new pnuc002(context ).execute( "DIGITACIÓN NOTA DE DÉBITO", out  AV89Acesso_NotaDebito, out  GXt_int22, out  GXt_int23, out  GXt_int24) ;
         GXt_int25 = 0;
         GXt_int26 = 0;
         GXt_int27 = 0;
         new pnuc002(context ).execute( "DIGITACIÓN NOTA DE EXPORTACIÓN", out  AV90Acesso_NotaExportacao, out  GXt_int25, out  GXt_int26, out  GXt_int27) ;
         GXt_int28 = 0;
         GXt_int29 = 0;
         GXt_int30 = 0;
         new pnuc002(context ).execute( "DIGITACIÓN DE NOTA DE CUENTA AJENA", out  AV91Acesso_NotaCuentaAjena, out  GXt_int28, out  GXt_int29, out  GXt_int30) ;
         GXt_int31 = 0;
         GXt_int32 = 0;
         GXt_int33 = 0;
         new pnuc002(context ).execute( "RENVIVEL018", out  AV94Acesso_RENVIVEL018, out  GXt_int31, out  GXt_int32, out  GXt_int33) ;
         // Single-document rows depend on one flag. Credit and debit note rows need both the
         // document flag and the note flag. Example: eFactura 1 and NotaCredito 0 keeps the
         // eFactura row but hides the credit-note eFactura row.
         if ( 0 == AV84Acesso_eFactura )
         {
            // Rows are hidden only by setting their CSS class to "displayNone". Nothing in this
            // routine makes a row visible again.
            rowRow_efactura_Class = "displayNone";
         }
         if ( 0 == AV85Acesso_eTicket )
         {
            rowRow_eticket_Class = "displayNone";
         }
         if ( 0 == AV106Acesso_eBoleta )
         {
            rowRow_eboleta_Class = "displayNone";
         }
         if ( ( AV106Acesso_eBoleta == 0 ) || ( 0 == AV88Acesso_NotaCredito ) )
         {
            rowRow_nceboleta_Class = "displayNone";
         }
         if ( ( AV106Acesso_eBoleta == 0 ) || ( 0 == AV89Acesso_NotaDebito ) )
         {
            rowRow_ndeboleta_Class = "displayNone";
         }
         if ( ( AV84Acesso_eFactura == 0 ) || ( 0 == AV88Acesso_NotaCredito ) )
         {
            rowRow_ncefactura_Class = "displayNone";
         }
         if ( ( AV84Acesso_eFactura == 0 ) || ( 0 == AV89Acesso_NotaDebito ) )
         {
            rowRow_ndefactura_Class = "displayNone";
         }
         if ( ( AV85Acesso_eTicket == 0 ) || ( 0 == AV88Acesso_NotaCredito ) )
         {
            rowRow_nceticket_Class = "displayNone";
         }
         if ( ( AV85Acesso_eTicket == 0 ) || ( 0 == AV89Acesso_NotaDebito ) )
         {
            rowRow_ndeticket_Class = "displayNone";
         }
         if ( 0 == AV86Acesso_eRemito )
         {
            rowRow_eremito_Class = "displayNone";
         }
         if ( 0 == AV87Acesso_eResguardo )
         {
            rowRow_eresguardo_Class = "displayNone";
         }
         // Export rows need the eFactura flag and the export flag. The export remito row uses the
         // eRemito flag instead of eFactura. Its credit and debit variants also need the note
         // flag, so any one 0 hides them.
         if ( ( AV84Acesso_eFactura == 0 ) || ( 0 == AV90Acesso_NotaExportacao ) )
         {
            rowRow_efacturaexportacao_Class = "displayNone";
         }
         if ( ( AV88Acesso_NotaCredito == 0 ) || ( AV84Acesso_eFactura == 0 ) || ( 0 == AV90Acesso_NotaExportacao ) )
         {
            rowRow_ncefacturaexportacao_Class = "displayNone";
         }
         if ( ( AV89Acesso_NotaDebito == 0 ) || ( AV84Acesso_eFactura == 0 ) || ( 0 == AV90Acesso_NotaExportacao ) )
         {
            rowRow_ndefacturaexportacao_Class = "displayNone";
         }
         if ( ( AV86Acesso_eRemito == 0 ) || ( 0 == AV90Acesso_NotaExportacao ) )
         {
            rowRow_eremitoexportacao_Class = "displayNone";
         }
         // Third-party account rows follow the same pattern with the NotaCuentaAjena flag,
         // combined with either eFactura or eTicket and, for note variants, the credit or debit
         // flag.
         if ( ( AV84Acesso_eFactura == 0 ) || ( 0 == AV91Acesso_NotaCuentaAjena ) )
         {
            rowRow_efacturactaaj_Class = "displayNone";
         }
         if ( ( AV88Acesso_NotaCredito == 0 ) || ( AV84Acesso_eFactura == 0 ) || ( 0 == AV91Acesso_NotaCuentaAjena ) )
         {
            rowRow_ncefacturactaaj_Class = "displayNone";
         }
         if ( ( AV89Acesso_NotaDebito == 0 ) || ( AV84Acesso_eFactura == 0 ) || ( 0 == AV91Acesso_NotaCuentaAjena ) )
         {
            rowRow_ndefacturactaaj_Class = "displayNone";
         }
         if ( ( AV85Acesso_eTicket == 0 ) || ( 0 == AV91Acesso_NotaCuentaAjena ) )
         {
            rowRow_eticketctaaj_Class = "displayNone";
         }
         if ( ( AV88Acesso_NotaCredito == 0 ) || ( AV85Acesso_eTicket == 0 ) || ( 0 == AV91Acesso_NotaCuentaAjena ) )
         {
            rowRow_nceticketctaaj_Class = "displayNone";
         }
         if ( ( AV89Acesso_NotaDebito == 0 ) || ( AV85Acesso_eTicket == 0 ) || ( 0 == AV91Acesso_NotaCuentaAjena ) )
         {
            rowRow_ndeticketctaaj_Class = "displayNone";
         }
         // The manual-send button depends only on the RENVIVEL018 flag.
         if ( 0 == AV94Acesso_RENVIVEL018 )
         {
            // Unlike the row classes above, which are only stored in fields here, the button's
            // visibility is also pushed with AssignProp.
            bttBtnenviomanual_Visible = 0;
            AssignProp("", false, bttBtnenviomanual_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnenviomanual_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Scrolls the browser to the top by placing a script in a label caption. The script uses $,
      /// so it needs jQuery on the page.
      /// </summary>
      protected void S222( )
      {
         /* 'RECUPERA POSICAO PAGINA' Routine */
         returnInSub = false;
         lblTxbjstopo_Caption = "<script type='text/javascript'> $('html, body').animate({scrollTop:0}, 'slow'); </script>";
         AssignProp("", false, lblTxbjstopo_Internalname, "Caption", lblTxbjstopo_Caption, true);
      }

      /// <summary>
      /// Reloads the current page. It clears both messages, moves the wizard to step 2, resolves
      /// the quick date filter, fetches through S242, and then shows the result table in place of
      /// the type table.
      /// </summary>
      protected void S152( )
      {
         /* 'BUSCA REGISTROS' Routine */
         returnInSub = false;
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         lblTxtmensagem2_Caption = "";
         AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         AV65Etapa = 2;
         AssignAttri("", false, "AV65Etapa", StringUtil.Str( (decimal)(AV65Etapa), 1, 0));
         // FiltroData 1, 2 and 3 mean today minus 7, 14 and 21 days, each up to today. Example:
         // value 2 sets DataIni to today minus 14 and DataFim to today. Any other value leaves
         // both dates as the user entered them.
         if ( AV47FiltroData == 1 )
         {
            AV48DataIni = DateTimeUtil.DAdd( Gx_date, -(7));
            AssignAttri("", false, "AV48DataIni", context.localUtil.Format(AV48DataIni, "99/99/9999"));
            AV49DataFim = Gx_date;
            AssignAttri("", false, "AV49DataFim", context.localUtil.Format(AV49DataFim, "99/99/9999"));
         }
         else if ( AV47FiltroData == 2 )
         {
            AV48DataIni = DateTimeUtil.DAdd( Gx_date, -(14));
            AssignAttri("", false, "AV48DataIni", context.localUtil.Format(AV48DataIni, "99/99/9999"));
            AV49DataFim = Gx_date;
            AssignAttri("", false, "AV49DataFim", context.localUtil.Format(AV49DataFim, "99/99/9999"));
         }
         else if ( AV47FiltroData == 3 )
         {
            AV48DataIni = DateTimeUtil.DAdd( Gx_date, -(21));
            AssignAttri("", false, "AV48DataIni", context.localUtil.Format(AV48DataIni, "99/99/9999"));
            AV49DataFim = Gx_date;
            AssignAttri("", false, "AV49DataFim", context.localUtil.Format(AV49DataFim, "99/99/9999"));
         }
         // S242 runs first, so the result table is only made visible once the data and the
         // visibility of the grid and paging bar are set.
         S242 ();
         if (returnInSub) return;
         tblTblcferefer_Visible = 1;
         AssignProp("", false, tblTblcferefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcferefer_Visible), 5, 0), true);
         tblTblcfetipo_Visible = 0;
         AssignProp("", false, tblTblcfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcfetipo_Visible), 5, 0), true);
         S212 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Grid load loop for grid 216. Each result item becomes CurrentItem so that the row senders
      /// read it. GRIDCFEREFER_nCurrentRecord counts every item, but rows are sent only when they
      /// fall inside the current page window or when the grid is on its last page.
      /// </summary>
      private void E686I2( )
      {
         returnInSub = false;
         AV147GXV2 = 1;
         while ( AV147GXV2 <= AV51SDTDIG002Saida.gxTpr_Cfes.Count )
         {
            AV51SDTDIG002Saida.gxTpr_Cfes.CurrentItem = (SdtSDTDIG002Saida_CFEsItem)((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2));
            // A wbStart of -1 is left unchanged. Any other value is set to 216.
            if ( wbStart != -1 )
            {
               wbStart = 216;
            }
            // Example: with the first record on the page at 10 and 10 records per page, records 10
            // to 19 are sent. The security row goes out together with each sent row.
            if ( ( subGridcferefer_Islastpage == 1 ) || ( ( GRIDCFEREFER_nCurrentRecord >= GRIDCFEREFER_nFirstRecordOnPage ) && ( GRIDCFEREFER_nCurrentRecord < GRIDCFEREFER_nFirstRecordOnPage + subGridcferefer_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_2162( ) ;
               sendsecurityrow_2162( ) ;
            }
            // EOF is 1 when paging is off (Rows 0) or while the current record is still before the
            // end of the window. It becomes 0 once the loop has passed the window.
            GRIDCFEREFER_nEOF = (short)(((subGridcferefer_Rows == 0) || ( GRIDCFEREFER_nCurrentRecord < GRIDCFEREFER_nFirstRecordOnPage + subGridcferefer_fnc_Recordsperpage( ) )) ? 1 : 0);
            GRIDCFEREFER_nCurrentRecord = (long)(GRIDCFEREFER_nCurrentRecord+1);
            AV147GXV2 = (int)(AV147GXV2+1);
         }
      }

      /// <summary>
      /// Writes the outer full-width table with the "Emitir CFE" header and the step field, then
      /// opens the second cell and hands off to table 2. When wbgen is false, nothing is written,
      /// but the chain of start calls still runs.
      /// </summary>
      protected void wb_table1_3_6I2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtcabecalho_Internalname, "Emitir CFE", "", "", lblTxtcabecalho_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL028.htm");
            // The onfocus handler carries the current row index of grid 216.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 8,'',false,'" + sGXsfl_216_idx + "',0)\"";
            // Renders AV65Etapa as a one-digit numeric edit with client-side integer checks on
            // change and blur. Its visibility comes from edtavEtapa_Visible.
            GxWebStd.gx_single_line_edit( context, edtavEtapa_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65Etapa), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV65Etapa), "9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,8);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEtapa_Jsonclick, 0, "Attribute", "", "", "", "", edtavEtapa_Visible, 1, 0, "text", "1", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL028.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            wb_table2_12_6I2( true) ;
         }
         else
         {
            wb_table2_12_6I2( false) ;
         }
      }

      /// <summary>
      /// Runs once table 2 is complete. It closes the div, cell, row and outer table opened in
      /// wb_table1_3_6I2, then passes control to that table's end method.
      /// </summary>
      protected void wb_table2_12_6I2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_6I2e( true) ;
         }
         else
         {
            wb_table1_3_6I2e( false) ;
         }
      }

      /// <summary>
      /// Writes the wizard bar with five step labels, step 1 marked as current and the rest as
      /// future. It then opens the row whose cell holds table 3.
      /// </summary>
      protected void wb_table2_12_6I2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divDivwizardsteps_Internalname, 1, 0, "px", 0, "px", "wizard", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblWizardpasso1_Internalname, "1. Tipo del CFE", "", "", lblWizardpasso1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "wizard-step current-step", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            GxWebStd.gx_label_ctrl( context, lblWizardpasso2_Internalname, "2. Digitación de CFE", "", "", lblWizardpasso2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "wizard-step future-step", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            GxWebStd.gx_label_ctrl( context, lblWizardpasso3_Internalname, "3. Medio de Pago", "", "", lblWizardpasso3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "wizard-step future-step", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            GxWebStd.gx_label_ctrl( context, lblWizardpasso4_Internalname, "4. Validación", "", "", lblWizardpasso4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "wizard-step future-step", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            GxWebStd.gx_label_ctrl( context, lblWizardpasso5_Internalname, "5. Confirmación", "", "", lblWizardpasso5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "wizard-step future-step", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_23_6I2( true) ;
         }
         else
         {
            wb_table3_23_6I2( false) ;
         }
      }

      /// <summary>
      /// After table 3 closes, this closes its cell and opens a new row and cell, where table 4 is
      /// written.
      /// </summary>
      protected void wb_table3_23_6I2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_150_6I2( true) ;
         }
         else
         {
            wb_table4_150_6I2( false) ;
         }
      }

      /// <summary>
      /// Table 5 starts immediately after table 4 ends, in the same cell, with no markup in
      /// between.
      /// </summary>
      protected void wb_table4_150_6I2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table5_293_6I2( true) ;
         }
         else
         {
            wb_table5_293_6I2( false) ;
         }
      }

      /// <summary>
      /// Closes the cell, row and table opened by wb_table2_12_6I2, then lets table 2's end method
      /// close the outer table.
      /// </summary>
      protected void wb_table5_293_6I2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_12_6I2e( true) ;
         }
         else
         {
            wb_table2_12_6I2e( false) ;
         }
      }

   }
}
