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
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27I", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27I), 4, 0)));
            AV106GXV7 = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106GXV7", StringUtil.LTrim( StringUtil.Str( (decimal)(AV106GXV7), 8, 0)));
            // AV27I and AV106GXV7 advance together, so AV27I is the 1-based position of the
            // current item. For example, a match on the third item calls RemoveItem(3).
            while ( AV106GXV7 <= AV37SDTEmpresasSelecionadasCollection.Count )
            {
               AV36SDTEmpresasSelecionadas = ((SdtSDTEmpresasSelecionadas)AV37SDTEmpresasSelecionadasCollection.Item(AV106GXV7));
               AV27I = (short)(AV27I+1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27I", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27I), 4, 0)));
               if ( AV36SDTEmpresasSelecionadas.gxTpr_Empcodigo == AV45gridEmpCodigo )
               {
                  AV37SDTEmpresasSelecionadasCollection.RemoveItem(AV27I);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27I", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27I), 4, 0)));
                  // Stops right after removing the item, so the loop never reads positions that
                  // shifted after the removal.
                  if (true) break;
               }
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
            AV26WebSession.Set("VELSADEXEmpresasSelecionadas", AV37SDTEmpresasSelecionadasCollection.ToXml(false, true, "SDTEmpresasSelecionadasCollection", "KB_DorraViaUY"));
         }
         lblTxbempsel_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV37SDTEmpresasSelecionadasCollection.Count), 3, 0))+" empresas seleccionadas para solicitud de licencia";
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
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86isTemProducao", AV86isTemProducao);
         AV87isSomenteUmRUTSelecionado = true;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87isSomenteUmRUTSelecionado", AV87isSomenteUmRUTSelecionado);
         AV88isFirst = true;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88isFirst", AV88isFirst);
         AV107GXV8 = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV107GXV8", StringUtil.LTrim( StringUtil.Str( (decimal)(AV107GXV8), 8, 0)));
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
            if ( StringUtil.StrCmp(AV90AuxEmpRuc, AV36SDTEmpresasSelecionadas.gxTpr_Empruc) != 0 )
            {
               AV87isSomenteUmRUTSelecionado = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87isSomenteUmRUTSelecionado", AV87isSomenteUmRUTSelecionado);
            }
            /* Using cursor H004G5 */
            pr_default.execute(3, new Object[] {AV36SDTEmpresasSelecionadas.gxTpr_Empruc});
            while ( (pr_default.getStatus(3) != 101) )
            {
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
               pr_default.readNext(3);
            }
            // Must run even after the break, because cursor 3 is executed again for the next item.
            pr_default.close(3);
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
         AV40Window.SetReturnParms(new object[] {});
         AV40Window.Autoresize = 0;
         AV40Window.Width = 650;
         AV40Window.Height = 200;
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
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV109GXV9", StringUtil.LTrim( StringUtil.Str( (decimal)(AV109GXV9), 8, 0)));
         while ( AV109GXV9 <= AV37SDTEmpresasSelecionadasCollection.Count )
         {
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
            new pnuc052(context ).execute(  AV92EmptyUsrCodigo,  AV93LogDescricao,  AV99Pgmname,  AV36SDTEmpresasSelecionadas.gxTpr_Empcodigo) ;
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
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( 100, 10, 0))+"%;";
            GxWebStd.gx_table_start( context, tblBblayout2_Internalname, tblBblayout2_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbtitulo_Internalname, lblTxbtitulo_Caption, "", "", lblTxbtitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_VELSADEX.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_10_4G2( true) ;
         }
         else
         {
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
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:469px")+"\">") ;
            GxWebStd.gx_div_start( context, divConteudo_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "left", "top", "", "", "div");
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
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:19px")+"\">") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_bottom", "left", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_4G2e( true) ;
         }
         else
         {
            wb_table1_3_4G2e( false) ;
         }
         return  ;
      }
   }
}
