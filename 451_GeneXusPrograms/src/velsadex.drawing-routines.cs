/*
 * Lets a user pick company branches from a paged, filtered grid and request a licence for the
 * picks. The selection lives in session as XML under one key: the load routine reads it, adds or
 * drops the current row and writes it back, and CLEANCOLLECTION deletes it together with the
 * in-memory collection. VALIDAREMPRESAS and RECORDEVENTLOGS walk the same collection, so
 * RECORDEVENTLOGS must run before CLEANCOLLECTION. Two routines open fixed-size dialogs. The HTML
 * is written by a chain of table routines, each ending by calling the next, so every tag one
 * routine opens is closed by a later one in the chain.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class velsadex : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Load routine: rebuilds the selection from the XML kept in session, then adds or removes
      /// the current grid row and writes the result back, so the picks survive between requests.
      /// </summary>
      protected void E214G2( )
      {
         /* Load Routine */
         AV37SDTEmpresasSelecionadasCollection.FromXml(AV26WebSession.Get("VELSADEXEmpresasSelecionadas"), "SDTEmpresasSelecionadasCollection");
         // A checked row appends a new entry, with no check for duplicates. An unchecked row
         // removes only the first entry with the same company code.
         if ( AV21Solicitar )
         {
            // The six fields of the row are copied into the single item variable before it is
            // added. After each assignment the whole item is sent to the Ajax response, so the
            // client copy always matches the server copy.
            AV36SDTEmpresasSelecionadas.gxTpr_Empcodigo = AV45gridEmpCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTEmpresasSelecionadas", AV36SDTEmpresasSelecionadas);
            AV36SDTEmpresasSelecionadas.gxTpr_Empnomsucursal = AV63gridEmpNomSucursal;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTEmpresasSelecionadas", AV36SDTEmpresasSelecionadas);
            AV36SDTEmpresasSelecionadas.gxTpr_Empcoddgisucursal = AV47gridEmpCodDGISucursal;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTEmpresasSelecionadas", AV36SDTEmpresasSelecionadas);
            AV36SDTEmpresasSelecionadas.gxTpr_Empruc = AV46gridEmpRuc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTEmpresasSelecionadas", AV36SDTEmpresasSelecionadas);
            AV36SDTEmpresasSelecionadas.gxTpr_Empchvcript = AV22EmpChvCript;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTEmpresasSelecionadas", AV36SDTEmpresasSelecionadas);
            AV36SDTEmpresasSelecionadas.gxTpr_Empambiente = AV79gridAmbiente;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTEmpresasSelecionadas", AV36SDTEmpresasSelecionadas);
            // Adding the same company twice leaves two entries, and one uncheck removes only one
            // of them.
            AV37SDTEmpresasSelecionadasCollection.Add(AV36SDTEmpresasSelecionadas, 0);
         }
         else
         {
            AV27I = 0;
            // Counters reach the Ajax response as left-trimmed text. Str pads to the given width,
            // so with width 4 the value 7 becomes "   7", and LTrim turns that into "7".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27I", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27I), 4, 0)));
            AV106GXV7 = 1;
            // The loop counter is an int and is echoed with width 8, while AV27I is a short echoed
            // with width 4.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106GXV7", StringUtil.LTrim( StringUtil.Str( (decimal)(AV106GXV7), 8, 0)));
            // AV27I and AV106GXV7 advance together, so AV27I is the 1-based position of the
            // current item. For example, a match on the third item calls RemoveItem(3).
            while ( AV106GXV7 <= AV37SDTEmpresasSelecionadasCollection.Count )
            {
               // Item takes a 1-based index and the result is cast to the item type. Count is read
               // again on every pass, because the loop bound is re-evaluated each time.
               AV36SDTEmpresasSelecionadas = ((SdtSDTEmpresasSelecionadas)AV37SDTEmpresasSelecionadasCollection.Item(AV106GXV7));
               AV27I = (short)(AV27I+1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27I", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27I), 4, 0)));
               // Only the company code is compared, so an entry with the same code matches even
               // when its branch name, tax ID or environment differ.
               if ( AV36SDTEmpresasSelecionadas.gxTpr_Empcodigo == AV45gridEmpCodigo )
               {
                  // RemoveItem is given AV27I, the position counted by hand. At this point it
                  // holds the same value as the loop counter AV106GXV7.
                  AV37SDTEmpresasSelecionadasCollection.RemoveItem(AV27I);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27I", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27I), 4, 0)));
                  // Stops right after removing the item, so the loop never reads positions that
                  // shifted after the removal.
                  if (true) break;
               }
               // The counter only moves on passes without a match. A match leaves the loop through
               // the break above.
               AV106GXV7 = (int)(AV106GXV7+1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106GXV7", StringUtil.LTrim( StringUtil.Str( (decimal)(AV106GXV7), 8, 0)));
            }
         }
         // An empty selection deletes the session key instead of storing an empty collection, so
         // the next load starts from nothing.
         if ( AV37SDTEmpresasSelecionadasCollection.Count == 0 )
         {
            AV26WebSession.Remove("VELSADEXEmpresasSelecionadas");
         }
         else
         {
            // The collection name passed here is the same one FromXml expects on load. If either
            // name changes, the stored XML no longer reads back into the collection.
            AV26WebSession.Set("VELSADEXEmpresasSelecionadas", AV37SDTEmpresasSelecionadasCollection.ToXml(false, true, "SDTEmpresasSelecionadasCollection", "KB_DorraViaUY"));
         }
         // The count is formatted with width 3 and then trimmed. With two picks the caption reads
         // "2 empresas seleccionadas para solicitud de licencia", and with none it starts with
         // "0".
         lblTxbempsel_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV37SDTEmpresasSelecionadasCollection.Count), 3, 0))+" empresas seleccionadas para solicitud de licencia";
         // The new caption is sent as a property of the label, so the client label updates during
         // the Ajax round trip. wb_table3_59_4G2 writes the same caption when the page is drawn in
         // full.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbempsel_Internalname, "Caption", lblTxbempsel_Caption);
      }

      /// <summary>
      /// VALIDAREMPRESAS: sets two flags over the current selection. With no picks, isTemProducao
      /// stays false and isSomenteUmRUTSelecionado stays true.
      /// </summary>
      protected void S112( )
      {
         /* 'VALIDAREMPRESAS' Routine */
         AV86isTemProducao = false;
         // All three flags and the loop counter are reset and echoed before the scan, so a second
         // call does not inherit results from the first.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86isTemProducao", AV86isTemProducao);
         AV87isSomenteUmRUTSelecionado = true;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87isSomenteUmRUTSelecionado", AV87isSomenteUmRUTSelecionado);
         AV88isFirst = true;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88isFirst", AV88isFirst);
         AV107GXV8 = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV107GXV8", StringUtil.LTrim( StringUtil.Str( (decimal)(AV107GXV8), 8, 0)));
         // Example with tax IDs "211", "211", "305": the first item sets the reference to "211",
         // the second matches it, and the third clears isSomenteUmRUTSelecionado.
         while ( AV107GXV8 <= AV37SDTEmpresasSelecionadasCollection.Count )
         {
            AV36SDTEmpresasSelecionadas = ((SdtSDTEmpresasSelecionadas)AV37SDTEmpresasSelecionadasCollection.Item(AV107GXV8));
            // The first item's trimmed tax ID is the reference value. Any later item whose tax ID
            // differs clears the single-tax-ID flag.
            if ( AV88isFirst )
            {
               AV90AuxEmpRuc = StringUtil.Trim( AV36SDTEmpresasSelecionadas.gxTpr_Empruc);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV90AuxEmpRuc", AV90AuxEmpRuc);
               AV88isFirst = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88isFirst", AV88isFirst);
            }
            // The trimmed reference is compared with the item's tax ID as it is stored, without
            // trimming it.
            if ( StringUtil.StrCmp(AV90AuxEmpRuc, AV36SDTEmpresasSelecionadas.gxTpr_Empruc) != 0 )
            {
               AV87isSomenteUmRUTSelecionado = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87isSomenteUmRUTSelecionado", AV87isSomenteUmRUTSelecionado);
            }
            /* Using cursor H004G5 */
            pr_default.execute(3, new Object[] {AV36SDTEmpresasSelecionadas.gxTpr_Empruc});
            // Cursor 3 was just executed with the item's tax ID. This loop walks its rows until
            // the cursor reports status 101.
            while ( (pr_default.getStatus(3) != 101) )
            {
               // Each row's columns are read from element 0 of the H004G5 buffers and echoed to
               // the Ajax response under their own names.
               A1EmpCodigo = (long)(H004G5_A1EmpCodigo[0]);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
               A156EmpRuc = (string)(H004G5_A156EmpRuc[0]);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               A451EmpAmbiente = (short)(H004G5_A451EmpAmbiente[0]);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451EmpAmbiente", StringUtil.Str( (decimal)(A451EmpAmbiente), 1, 0));
               A156EmpRuc = (string)(H004G5_A156EmpRuc[0]);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               // Ambiente value 3 marks a company as in production. One such record is enough to
               // set the flag.
               if ( A451EmpAmbiente == 3 )
               {
                  AV86isTemProducao = true;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86isTemProducao", AV86isTemProducao);
                  // Leaves only the cursor loop. The outer loop still runs for the remaining
                  // items, so the single-tax-ID check covers every pick.
                  if (true) break;
               }
               // readNext refills the H004G5 buffers with the next row. Without it the loop would
               // keep reading the same row.
               pr_default.readNext(3);
            }
            // Must run even after the break, because cursor 3 is executed again for the next item.
            pr_default.close(3);
            // The outer counter advances only after the cursor is closed, so each item runs the
            // query on a closed cursor 3.
            AV107GXV8 = (int)(AV107GXV8+1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV107GXV8", StringUtil.LTrim( StringUtil.Str( (decimal)(AV107GXV8), 8, 0)));
         }
      }

      /// <summary>
      /// Opens the hlic003 dialog at a fixed 650x200 with auto-resize off, then refreshes the page.
      /// </summary>
      protected void S142( )
      {
         /* 'WINDOWUPDATELICENSE' Routine */
         AV40Window.Url = formatLink("hlic003.aspx") ;
         // The dialog is given an empty list of return parameters, so no page variables are set
         // from it when it closes.
         AV40Window.SetReturnParms(new object[] {});
         // Auto-resize is turned off, so the width and height set next fix the size of the dialog.
         AV40Window.Autoresize = 0;
         AV40Window.Width = 650;
         AV40Window.Height = 200;
         // All window properties are set before the window is handed to the context. The refresh
         // that follows redraws the page on the same request.
         context.NewWindow(AV40Window);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Opens the hlic005 dialog at a fixed 750x400 with auto-resize off, then refreshes the page.
      /// </summary>
      protected void S152( )
      {
         /* 'WINDOWCHECKFILERESOLUTION' Routine */
         AV91WindowResolucao.Url = formatLink("hlic005.aspx") ;
         // The same pattern as WINDOWUPDATELICENSE, with its own window variable, so the two
         // dialogs keep separate settings.
         AV91WindowResolucao.SetReturnParms(new object[] {});
         AV91WindowResolucao.Autoresize = 0;
         AV91WindowResolucao.Width = 750;
         AV91WindowResolucao.Height = 400;
         context.NewWindow(AV91WindowResolucao);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Clears both the session copy and the in-memory collection. Clearing only one would let the
      /// other bring back stale picks on the next load.
      /// </summary>
      protected void S132( )
      {
         /* 'CLEANCOLLECTION' Routine */
         AV26WebSession.Remove("VELSADEXEmpresasSelecionadas");
         // Clear empties the collection that the other routines loop over. After it,
         // VALIDAREMPRESAS and RECORDEVENTLOGS find no items until the next load.
         AV37SDTEmpresasSelecionadasCollection.Clear();
      }

      /// <summary>
      /// RECORDEVENTLOGS: writes one log entry per selected company. It is meant to run before
      /// CLEANCOLLECTION, which would otherwise leave nothing to log.
      /// </summary>
      protected void S122( )
      {
         /* 'RECORDEVENTLOGS' Routine */
         AV109GXV9 = 1;
         // The counter is 1-based and Count is re-read on every pass. An empty collection writes
         // no log entries.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV109GXV9", StringUtil.LTrim( StringUtil.Str( (decimal)(AV109GXV9), 8, 0)));
         while ( AV109GXV9 <= AV37SDTEmpresasSelecionadasCollection.Count )
         {
            // The shared item variable is overwritten with each entry in turn, so after the loop
            // it holds the last selected company.
            AV36SDTEmpresasSelecionadas = ((SdtSDTEmpresasSelecionadas)AV37SDTEmpresasSelecionadasCollection.Item(AV109GXV9));
            // The template is reset on every pass because the Format call below overwrites it with
            // the filled-in text.
            AV93LogDescricao = "Solicitud de la licencia de 1% hecha con éxito para la empresa RUT %2, Cód. Integración %3 y apodo de la Sucursal %4.";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV93LogDescricao", AV93LogDescricao);
            // Fills %1 with the environment description, %2 with the trimmed tax ID, %3 with the
            // company code and %4 with the branch name. The trailing empty arguments fill no
            // placeholder.
            AV93LogDescricao = StringUtil.Format( AV93LogDescricao, gxdomainambientelicenca.getDescription(context,AV17Ambiente), StringUtil.Trim( AV36SDTEmpresasSelecionadas.gxTpr_Empruc), StringUtil.Trim( StringUtil.Str( (decimal)(AV36SDTEmpresasSelecionadas.gxTpr_Empcodigo), 10, 0)), StringUtil.Trim( AV36SDTEmpresasSelecionadas.gxTpr_Empnomsucursal), "", "", "", "", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV93LogDescricao", AV93LogDescricao);
            // pnuc052 is called once per company with AV92EmptyUsrCodigo, the formatted text,
            // AV99Pgmname and the company code. Three selected companies produce three calls.
            new pnuc052(context ).execute(  AV92EmptyUsrCodigo,  AV93LogDescricao,  AV99Pgmname,  AV36SDTEmpresasSelecionadas.gxTpr_Empcodigo) ;
            // After the call, the description and the item are sent to the Ajax response again, so
            // the client keeps the values from the last pass.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV93LogDescricao", AV93LogDescricao);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTEmpresasSelecionadas", AV36SDTEmpresasSelecionadas);
            AV109GXV9 = (int)(AV109GXV9+1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV109GXV9", StringUtil.LTrim( StringUtil.Str( (decimal)(AV109GXV9), 8, 0)));
         }
      }

      /// <summary>
      /// Writes the outer layout table. The false branch still calls the nested writer, so the
      /// chain of closing routines always runs, with or without output.
      /// </summary>
      protected void wb_table1_3_4G2( bool wbgen )
      {
         // With wbgen false nothing is written here, but the false flag is passed down so that
         // each later routine also skips its output.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // Str(100, 10, 0) pads to ten characters and LTrim leaves "100", so the style becomes
            // " width: 100%;".
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( 100, 10, 0))+"%;";
            // The table id and name both come from tblBblayout2_Internalname. The table is closed
            // by the "</table>" in wb_table3_59_4G2e.
            GxWebStd.gx_table_start( context, tblBblayout2_Internalname, tblBblayout2_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // This div wraps only the title label and is closed two lines below, inside the same
            // cell.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbtitulo_Internalname, lblTxbtitulo_Caption, "", "", lblTxbtitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The row and cell opened just above stay open. wb_table2_10_4G2e closes them after
            // the filters and the grid are written.
            wb_table2_10_4G2( true) ;
         }
         else
         {
            // Passing false keeps the nested writers in the call chain without producing markup.
            wb_table2_10_4G2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the title row and opens the content cell of fixed height 469px, then hands off to
      /// the next nested table.
      /// </summary>
      protected void wb_table2_10_4G2e( bool wbgen )
      {
         if ( wbgen )
         {
            // These closing tags match the "<tr>" and "<td>" written at the end of
            // wb_table1_3_4G2.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // The height is fixed through an inline style, passed through CSSHelper.Prettify
            // before it is written.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:469px")+"\">") ;
            // This div stays open through the whole licence request table. Its gx_div_end call is
            // the first step of wb_table3_59_4G2e.
            GxWebStd.gx_div_start( context, divConteudo_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "left", "top", "", "", "div");
            // The request table is written inside the open content div and cell, before
            // wb_table3_59_4G2e closes them.
            wb_table3_59_4G2( true) ;
         }
         else
         {
            wb_table3_59_4G2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the content area, writes the 19px footer row, and ends the outer table by calling
      /// its closing routine.
      /// </summary>
      protected void wb_table3_59_4G2e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes the divConteudo div opened in wb_table2_10_4G2e, then the 469px cell and its
            // row.
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:19px")+"\">") ;
            // The footer div is opened and closed with nothing inside, so the 19px cell holds only
            // its styled box.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_bottom", "left", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            // This "</table>" closes tblBblayout2, the outer table opened in wb_table1_3_4G2, just
            // before its closing routine runs.
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_4G2e( true) ;
         }
         else
         {
            // The false flag still reaches the outer closing routine, so the whole chain is walked
            // even when nothing is drawn.
            wb_table1_3_4G2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the search filters and the branches grid (its table and titles; each row draws
      /// itself). Once the last row is sent (wbEnd 66) the grid is closed, the paging controls are
      /// written and the content cell is opened.
      /// </summary>
      protected void wb_table2_10_4G2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Same width style as the outer table, giving " width: 100%;".
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Filtros", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "cabecalho", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            // The filter table tblTable5 sits inside the first cell of tblTable1 and is closed by
            // the "</table>" after the RUT field.
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 0, 0, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Cód. Integración", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A code of 0 is shown as an empty field, and any other code uses the picture
            // "ZZZZZZZZZ9", so 42 shows as "42". The raw value is passed separately through NToC
            // with 10 digits.
            GxWebStd.gx_single_line_edit( context, edtavEmpcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19EmpCodigo), 10, 0, ",", "")), ((0==AV19EmpCodigo) ? "" : StringUtil.LTrim( context.localUtil.Format( (decimal)(AV19EmpCodigo), "ZZZZZZZZZ9"))), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmpcodigo_Jsonclick, 0, "Attribute", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Sucursal", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavEmpnomsucursal_Internalname, AV60EmpNomSucursal, "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmpnomsucursal_Jsonclick, 0, "Attribute", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Estado de la licencia", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The combo's value is the status as trimmed one-digit text, so status 2 is written as
            // "2". CurrentValue is set to the same text so later reads of the control agree with
            // what was drawn.
            GxWebStd.gx_combobox_ctrl1( context, cmbavStatussollicenca, cmbavStatussollicenca_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV67StatusSolLicenca), 1, 0)), 1, cmbavStatussollicenca_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, 1, 0, 0, 0, "px", 0, "", "", "Attribute", "", "", "", true, "HLP_VELSADEX.htm");
            cmbavStatussollicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV67StatusSolLicenca), 1, 0));
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Estado de la sucursal", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Same pattern as the licence-status combo, driven by AV73EmpSucStatus.
            GxWebStd.gx_combobox_ctrl1( context, cmbavEmpsucstatus, cmbavEmpsucstatus_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV73EmpSucStatus), 1, 0)), 1, cmbavEmpsucstatus_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, 1, 0, 0, 0, "px", 0, "", "", "Attribute", "", "", "", true, "HLP_VELSADEX.htm");
            cmbavEmpsucstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV73EmpSucStatus), 1, 0));
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Cód. Sucursal DGI", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The DGI branch code follows the same empty-when-zero rule as the company code, with
            // a 4-digit picture, so 15 shows as "15".
            GxWebStd.gx_single_line_edit( context, edtavEmpcoddgisucursal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65EmpCodDGISucursal), 4, 0, ",", "")), ((0==AV65EmpCodDGISucursal) ? "" : StringUtil.LTrim( context.localUtil.Format( (decimal)(AV65EmpCodDGISucursal), "ZZZ9"))), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmpcoddgisucursal_Jsonclick, 0, "Attribute", "", "", "", 1, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The RUT label and the RUT field each take their visibility from their own variable,
            // so hiding one does not hide the other.
            GxWebStd.gx_label_ctrl( context, lblTxbruc_Internalname, "RUT", "", "", lblTxbruc_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxbruc_Visible, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavEmpruc_Internalname, StringUtil.RTrim( AV68EmpRuc), "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmpruc_Jsonclick, 0, "Attribute", "", "", "", edtavEmpruc_Visible, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 56,'',false,'',0)\"";
            ClassString = "btn-primario";
            StyleString = "";
            // The Buscar button ties its click to grid 66 through setGridEvt and names the
            // EREFRESH event, so searching re-runs the grid with the filters above.
            GxWebStd.gx_button_ctrl( context, bttButton17_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Buscar", bttButton17_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'", TempTags, "", context.GetButtonType( ), "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Grid Control  */
            TblsucursaisContainer.SetWrapped(nGXWrapped);
            if ( TblsucursaisContainer.GetWrapped() == 1 )
            {
               // The 66 in gxgridid is the same grid number used by the buttons' setGridEvt calls
               // and by the wbEnd check below.
               context.WriteHtmlText( "<div id=\"TblsucursaisContainerDivS\" gxgridid=\"66\">") ;
               sStyleString = "";
               sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(subTblsucursais_Width), 10, 0))+"%;";
               GxWebStd.gx_table_start( context, subTblsucursais_Internalname, subTblsucursais_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", 0);
               /* Subfile titles */
               subTblsucursais_Linesclass = subTblsucursais_Class+"Title";
               context.WriteHtmlText( "<tr>") ;
               context.WriteHtmlText( "<th class=\""+subTblsucursais_Linesclass+"\">") ;
               context.SendWebValue( "Solicitar") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Ambiente, Clave and RUT are written with display:none. They still take a column
               // position, so the header order has to match the order of the cells in each row.
               context.WriteHtmlText( "<th class=\""+subTblsucursais_Linesclass+"\" style=\"display:none;\">") ;
               context.SendWebValue( "Ambiente") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th class=\""+subTblsucursais_Linesclass+"\" style=\"display:none;\">") ;
               context.SendWebValue( "Clave") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th class=\""+subTblsucursais_Linesclass+"\" style=\"display:none;\">") ;
               context.SendWebValue( "RUT") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" class=\""+subTblsucursais_Linesclass+"\">") ;
               context.SendWebValue( "Cód. Integración") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th class=\""+subTblsucursais_Linesclass+"\">") ;
               context.SendWebValue( "Sucursal") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th class=\""+subTblsucursais_Linesclass+"\">") ;
               context.SendWebValue( "Licencia") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th class=\""+subTblsucursais_Linesclass+"\">") ;
               context.SendWebValue( "Estado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" class=\""+subTblsucursais_Linesclass+"\">") ;
               context.SendWebValue( "Cód. Sucursal DGI") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // The grid name is set on the container only on the wrapped path, after the titles
               // are written.
               TblsucursaisContainer.AddObjectProperty("GridName", "Tblsucursais");
            }
         }
         // wbEnd holds 66 only after the grid's last row is sent. Resetting it to 0 keeps a later
         // pass from closing the grid a second time.
         if ( wbEnd == 66 )
         {
            wbEnd = 0;
            // The row index points one past the last row written, so if it stands at 11 after ten
            // rows, nRC_GXsfl_66 becomes 10.
            nRC_GXsfl_66 = (short)(nGXsfl_66_idx-1);
            if ( TblsucursaisContainer.GetWrapped() == 1 )
            {
               // Closes the grid table and the TblsucursaisContainerDivS div opened on the wrapped
               // path.
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // On the unwrapped path the grid is sent as Ajax grid data and as the value of the
               // TblsucursaisContainerDataV hidden field, and the div is left empty for the client
               // to fill.
               context.WriteHtmlText( "<div id=\"TblsucursaisContainerDiv\"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Tblsucursais", TblsucursaisContainer);
               GxWebStd.gx_hidden_field( context, "TblsucursaisContainerDataV", TblsucursaisContainer.GridValuesHidden());
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Paging: rows per page, total, and the page buttons */
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Mostrando", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The rows-per-page combo names the EVMOSTRANDO2.CLICK event, so changing it re-runs
            // the grid with the new page size.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV29Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "px", 0, "", "", "Attribute", "", "", "", true, "HLP_VELSADEX.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29Mostrando2), 3, 0));
            context.WriteHtmlText( "</td><td>") ;
            // The record total is a text field whose enabled state comes from
            // edtavTotalregistors_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV33TotalRegistors, "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock667_Internalname, "registros", "", "", lblTextblock667_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_end( context, "left", "top");
            GxWebStd.gx_div_start( context, divSection6_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            GxWebStd.gx_table_start( context, tblArrumaie_Internalname, tblArrumaie_Internalname, "", "Table", 0, "", "", 0, 0, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The current page field takes both its visibility and its enabled state from
            // variables. It is formatted with the picture "ZZZ9", so page 3 shows as "3".
            GxWebStd.gx_single_line_edit( context, edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58CurrentPage), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV58CurrentPage), "ZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCurrentpage_Jsonclick, 0, "Attribute", "", "", "", edtavCurrentpage_Visible, edtavCurrentpage_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The first and previous buttons take their class and enabled state from variables
            // rather than constants. Each names its own event and goes through grid 66.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "<<", bttBtn_primeiro_Jsonclick, 5, "Primera página", "", "", bttBtn_primeiro_Class, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E'PRIMEIRO'."+"'", "", "", context.GetButtonType( ), "HLP_VELSADEX.htm");
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "<", bttBtn_anterior_Jsonclick, 5, "Página anterior", "", "", bttBtn_anterior_Class, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E'ANTERIOR'."+"'", "", "", context.GetButtonType( ), "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Página", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The page combo's enabled state is read from the combo object itself, unlike the
            // other fields, which use separate variables.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, 0, 0, "px", 0, "", "", "Attribute", "", "", "", true, "HLP_VELSADEX.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
            context.WriteHtmlText( "</td><td>") ;
            // The page total uses the same 4-digit picture as the current page field.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV34TotalPaginas), "ZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td><td>") ;
            // The next and last buttons follow the same pattern as first and previous, with their
            // own class and enabled variables.
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", ">", bttBtn_proximo_Jsonclick, 5, "Página siguiente", "", "", bttBtn_proximo_Class, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E'PROXIMO'."+"'", "", "", context.GetButtonType( ), "HLP_VELSADEX.htm");
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", ">>", bttBtn_ultimo_Jsonclick, 5, "Última página", "", "", bttBtn_ultimo_Class, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E'ULTIMO'."+"'", "", "", context.GetButtonType( ), "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // This call closes the cell and row left open by wb_table1_3_4G2 and opens the content
            // area.
            wb_table2_10_4G2e( true) ;
         }
         else
         {
            // When wbEnd is not 66 the closing routine still runs with false, so the chain
            // continues without writing markup.
            wb_table2_10_4G2e( false) ;
         }
      }

      /// <summary>
      /// Writes the licence request: the count of selected companies, the partner's and the
      /// requester's data, the licence key, the environment, the white label (when the partner has
      /// one), the request button and its message.
      /// </summary>
      protected void wb_table3_59_4G2( bool wbgen )
      {
         if ( wbgen )
         {
            // The request table is written inside the content div opened in wb_table2_10_4G2e.
            GxWebStd.gx_table_start( context, tblTbl_solicitacao_Internalname, tblTbl_solicitacao_Internalname, "", "Table", 0, "", "", 0, 0, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
            GxWebStd.gx_div_start( context, divBlocodtavencimento_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            // The caption comes from lblTxbempsel_Caption, the same variable the load routine
            // updates with the selection count.
            GxWebStd.gx_label_ctrl( context, lblTxbempsel_Internalname, lblTxbempsel_Caption, "", "", lblTxbempsel_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Id del socio", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The partner id, requester name and requester e-mail are all read from fields of
            // AV13PRD004SolicitaLicenca, not from separate variables.
            GxWebStd.gx_single_line_edit( context, edtavCtlpartnerid_Internalname, AV13PRD004SolicitaLicenca.gxTpr_Partnerid, "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlpartnerid_Jsonclick, 0, "Attribute", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Nombre del solicitante", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavCtlpersonname_Internalname, AV13PRD004SolicitaLicenca.gxTpr_Personname, "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlpersonname_Jsonclick, 0, "Attribute", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "E-mail del solicitante", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavCtlpersonemail_Internalname, AV13PRD004SolicitaLicenca.gxTpr_Personemail, "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlpersonemail_Jsonclick, 0, "Attribute", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Clave de la licencia", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The licence key field is followed in the same cell by the "(opcional)" label.
            GxWebStd.gx_single_line_edit( context, edtavEmpchvlicenca_Internalname, AV23EmpChvLicenca, "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmpchvlicenca_Jsonclick, 0, "Attribute", "", "", "", 1, 1, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_VELSADEX.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "(opcional)", "", "", lblTextblock13_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Ambiente", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td><td>") ;
            // AV17Ambiente, shown in this combo, is the same variable RECORDEVENTLOGS turns into a
            // description for each log entry.
            GxWebStd.gx_combobox_ctrl1( context, cmbavAmbiente, cmbavAmbiente_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV17Ambiente), 1, 0)), 1, cmbavAmbiente_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, 1, 0, 0, 0, "px", 0, "", "", "Attribute", "", "", "", true, "HLP_VELSADEX.htm");
            cmbavAmbiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Ambiente), 1, 0));
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The white-label label, its combo and its help text each read their own visibility
            // value, so all three must be changed together to show or hide the row.
            GxWebStd.gx_label_ctrl( context, lblTbwl_Internalname, "White Label", "", "", lblTbwl_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTbwl_Visible, 1, 0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Unlike the numeric combos, this combo uses "char" values, passed as right-trimmed
            // text of AV77EmpWLAtivo.
            GxWebStd.gx_combobox_ctrl1( context, cmbavEmpwlativo, cmbavEmpwlativo_Internalname, StringUtil.RTrim( AV77EmpWLAtivo), 1, cmbavEmpwlativo_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", cmbavEmpwlativo.Visible, 1, 0, 0, 0, "px", 0, "", "", "Attribute", "", "", "", true, "HLP_VELSADEX.htm");
            cmbavEmpwlativo.CurrentValue = StringUtil.RTrim( AV77EmpWLAtivo);
            GxWebStd.gx_label_ctrl( context, lblTxbajudawl_Internalname, lblTxbajudawl_Caption, "", "", lblTxbajudawl_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxbajudawl_Visible, 1, 1, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'',0)\"";
            ClassString = "btn-primario";
            StyleString = "";
            // The request button names the E'SOLICITAR LICENçA' event and ties it to grid 66 like
            // the other buttons.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Solicitar licencia", bttButton1_Jsonclick, 5, "Solicitar licencia", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E'SOLICITAR LICENçA'."+"'", TempTags, "", context.GetButtonType( ), "HLP_VELSADEX.htm");
            // The message label next to the button shows whatever is in lblTxbmensagem2_Caption
            // when the page is drawn.
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem2_Internalname, lblTxbmensagem2_Caption, "", "", lblTxbmensagem2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         // The closing routine is called outside the if with wbgen as it stands, so the chain
         // continues whether or not this table was written.
         wb_table3_59_4G2e( wbgen) ;
      }

      /// <summary>
      /// Adds the stylesheet named after the current theme plus ".css", then every script source
      /// the form lists, each with a query suffix on its URL.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?108056");
         idxLst = 1;
         // The form's script list is 1-based. An empty list adds no scripts.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each source is right-trimmed before it is added, so trailing spaces stored in the
            // list do not end up in the URL.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20184613151223");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The messages file takes its query suffix from the build number, while the page's own
         // script uses a fixed suffix.
         context.AddJavascriptSource("messages.spa.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("velsadex.js", "?20184613151223");
      }
   }
}
