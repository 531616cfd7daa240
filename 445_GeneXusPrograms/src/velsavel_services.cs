/*
 * Renders part of a GeneXus web page: nested HTML tables, a combo box, a freestyle grid of
 * periods, and the rows of a document-count grid nested inside an outer grid. getresponse drives
 * one request: it swaps in a local message list, switches the context to wrapped output, runs
 * PAB32, WSB32 and WEB32 in that order, and then restores both. The table writers come in pairs:
 * wb_tableN opens and fills a table, then calls its wb_tableN_e partner, which writes the closing
 * tags and passes on to the enclosing table's closer. sendrow_15414 builds one row of
 * Grdcomprovantes, then advances the shared row counter nGXsfl_154_idx and its string form. The
 * SubsflControlProps methods derive per-row control names from those indices, so they must run
 * whenever an index changes.
 */
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebComponents;
using GeneXus.Artech.Security;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Search;
using GeneXus.Artech.Data;
using GeneXus.Mime;
using GeneXus.Programs;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class velsavel : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Closes table 4 and continues up the nesting. With wbgen true it writes the cell, row, body
      /// and table end tags and then asks wb_table2_12_B32e to close its own table. With wbgen
      /// false it writes nothing here but still passes false upward, so every level of the chain is
      /// visited either way.
      /// </summary>
      protected void wb_table4_68_B32e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_12_B32e( true) ;
         }
         else
         {
            wb_table2_12_B32e( false) ;
         }
      }

      /// <summary>
      /// Opens the "Cantidad de Comprobantes" table and the Grdperiodo freestyle grid inside it.
      /// The grid's closing part is guarded by wbEnd rather than wbgen, so it can run on a call
      /// that does not emit the opening markup.
      /// </summary>
      protected void wb_table4_68_B32( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // A zero visibility flag only adds display:none; the table markup is still written, so
            // its control names exist on the page either way.
            if ( tblTblconsdados_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            // LTrimStr(100, 10, 0) yields "100", so a hidden table gets the style "display:none;
            // width: 100%;" and a visible one gets " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTblconsdados_Internalname, tblTblconsdados_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td class='borderTop boderBlue'>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "sub_titulo_emitir", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtcabecalho2_Internalname, "Cantidad de Comprobantes", "", "", lblTxtcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_VELSAVEL.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GrdperiodoContainer.SetIsFreestyle(true);
            GrdperiodoContainer.SetWrapped(nGXWrapped);
            // nGXWrapped is 1 after getresponse. In that case the grid is written as a plain HTML
            // table inside a div tagged data-gxgridid 75. Otherwise its layout is packed into
            // container properties for client-side rendering.
            if ( GrdperiodoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GrdperiodoContainerDivS"+"\" data-gxgridid=\"75\">") ;
               sStyleString = "";
               sStyleString = sStyleString + " height: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + ";";
               sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
               GxWebStd.gx_table_start( context, subGrdperiodo_Internalname, subGrdperiodo_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
               GrdperiodoContainer.AddObjectProperty("GridName", "Grdperiodo");
            }
            else
            {
               // In the unwrapped case, Borderwidth, Cellpadding, Cellspacing, Height and Width
               // are first added with fixed numbers. Some of these keys are added again further
               // down from the subGrdperiodo_ fields.
               GrdperiodoContainer.AddObjectProperty("GridName", "Grdperiodo");
               GrdperiodoContainer.AddObjectProperty("Header", subGrdperiodo_Header);
               GrdperiodoContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
               GrdperiodoContainer.AddObjectProperty("Class", "FreeStyleGrid");
               GrdperiodoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Backcolorstyle), 1, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Borderwidth), 4, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Width), 9, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Height), 9, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("CmpContext", "");
               GrdperiodoContainer.AddObjectProperty("InMasterPage", "false");
               // Nine columns are registered in order. Only the seventh carries data: the
               // AV25Periodo value and its enabled flag. The others are added without properties,
               // so the column positions depend on this sequence.
               GrdperiodoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdperiodoContainer.AddColumnProperties(GrdperiodoColumn);
               GrdperiodoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdperiodoContainer.AddColumnProperties(GrdperiodoColumn);
               GrdperiodoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdperiodoContainer.AddColumnProperties(GrdperiodoColumn);
               GrdperiodoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdperiodoContainer.AddColumnProperties(GrdperiodoColumn);
               GrdperiodoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdperiodoContainer.AddColumnProperties(GrdperiodoColumn);
               GrdperiodoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdperiodoContainer.AddColumnProperties(GrdperiodoColumn);
               GrdperiodoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdperiodoColumn.AddObjectProperty("Value", AV25Periodo);
               // NToC with width 5 and no decimals turns the enabled flag into text, for example 1
               // becomes "1".
               GrdperiodoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPeriodo_Enabled), 5, 0, ".", "")));
               GrdperiodoContainer.AddColumnProperties(GrdperiodoColumn);
               GrdperiodoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdperiodoContainer.AddColumnProperties(GrdperiodoColumn);
               GrdperiodoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdperiodoContainer.AddColumnProperties(GrdperiodoColumn);
               // The selection, hover and collapse settings are sent as plain numeric text;
               // Allowselection 0, for example, is sent as "0".
               GrdperiodoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Selectedindex), 4, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Allowselection), 1, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Selectioncolor), 9, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Allowhovering), 1, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Hoveringcolor), 9, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Allowcollapsing), 1, 0, ".", "")));
               GrdperiodoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Collapsed), 1, 0, ".", "")));
            }
         }
         // Closes the grid when wbEnd equals 75, the grid's id. Because this check sits outside
         // the wbgen test, it runs even when the table start was not emitted on this call.
         if ( wbEnd == 75 )
         {
            // Resetting wbEnd means the close runs once. nRC_GXsfl_75 records rows written as the
            // next free index minus one; an index of 4 after three rows gives 3.
            wbEnd = 0;
            nRC_GXsfl_75 = (int)(nGXsfl_75_idx-1);
            if ( GrdperiodoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               // In the unwrapped case only an empty placeholder div is written. The grid itself
               // goes into the Ajax response, and its data is carried in hidden fields.
               context.WriteHtmlText( "<div id=\""+"GrdperiodoContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grdperiodo", GrdperiodoContainer);
               // A full page request also receives the grid's JavaScript source. For an Ajax or
               // SPA request the grid values go through gx_hidden_field; otherwise they are
               // written as a raw input tag with a single-quoted value.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdperiodoContainerData", GrdperiodoContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdperiodoContainerDataV", GrdperiodoContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdperiodoContainerDataV"+"\" value='"+GrdperiodoContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // After the grid closes, the table end tags are written and closing continues through
            // wb_table4_68_B32e with true. On the else branch the same closer is called with
            // false, so the outer chain still runs.
            wb_table4_68_B32e( true) ;
         }
         else
         {
            wb_table4_68_B32e( false) ;
         }
      }

      /// <summary>
      /// Writes the table holding the AV67ContabilizaRepDiario combo box and the lblTxbajuda help
      /// label. A zero visibility flag hides the table with display:none but does not skip writing
      /// it.
      /// </summary>
      protected void wb_table3_23_B32( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTblcontrepdiario_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTblcontrepdiario_Internalname, tblTblcontrepdiario_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The focus and blur handlers both pass control number 26, and the focus handler also
            // passes the current Grdperiodo row index, sGXsfl_75_idx.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 26,'',false,'"+sGXsfl_75_idx+"',0)\"";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbavContabilizarepdiario, cmbavContabilizarepdiario_Internalname, StringUtil.RTrim( AV67ContabilizaRepDiario), 1, cmbavContabilizarepdiario_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags+((1==0) ? "" : " onchange=\";gx.evt.onchange(this, event)\" ")+" onblur=\""+";gx.evt.onblur(this,26);\"", "", true, "HLP_VELSAVEL.htm");
            // The combo's current value is set from the variable after it is rendered. Its value
            // list is then pushed to the client through AssignProp.
            cmbavContabilizarepdiario.CurrentValue = StringUtil.RTrim( AV67ContabilizaRepDiario);
            AssignProp("", false, cmbavContabilizarepdiario_Internalname, "Values", cmbavContabilizarepdiario.ToJavascriptSource(), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxbajuda_Internalname, lblTxbajuda_Caption, "", "", lblTxbajuda_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_VELSAVEL.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_23_B32e( true) ;
         }
         else
         {
            wb_table3_23_B32e( false) ;
         }
      }

      /// <summary>
      /// The obj array is not read; the method only creates and initializes the page objects.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         this.createObjects();
         this.initialize();
      }

      /// <summary>
      /// Handles a wrapped request. The output is written through the context, and the method
      /// always returns an empty string.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved and replaced by LclMsgLst, so messages raised while
         // rendering do not go into it. It is put back just before returning.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         // Setting nGXWrapped to 1 makes include_jscripts skip its scripts and makes Grdperiodo
         // render as a plain HTML table.
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         // These three steps run in this fixed order, followed by cleanup. Only after that is
         // wrapped mode turned off.
         PAB32( ) ;
         WSB32( ) ;
         WEB32( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet, with a cache-invalidation token as the query string, followed
      /// by each script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Form.Jscriptsrc is read with 1-based indices, so the loop runs from 1 up to and
         // including Count. An empty list adds no scripts.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Form scripts get a fixed version query string rather than the per-build cache token
            // used for the stylesheet.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202111317162310", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // These scripts are added only for unwrapped output. Under getresponse, which sets
         // nGXWrapped to 1, none are added.
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 140712), false, true);
            context.AddJavascriptSource("velsavel.js", "?202111317162310", false, true);
         }
      }

      /// <summary>
      /// Builds the per-row control names for Grdcomprovantes by appending the row suffix. For
      /// example, a suffix of "0003" followed by an outer suffix of "0001" gives
      /// "vCFETIPO_00030001".
      /// </summary>
      protected void SubsflControlProps_15414( )
      {
         cmbavCfetipo_Internalname = "vCFETIPO_"+sGXsfl_154_idx;
         edtavCantidad_Internalname = "vCANTIDAD_"+sGXsfl_154_idx;
      }

      /// <summary>
      /// Does the same as SubsflControlProps_15414, but with the sGXsfl_154_fel_idx suffix instead
      /// of the current row suffix.
      /// </summary>
      protected void SubsflControlProps_fel_15414( )
      {
         cmbavCfetipo_Internalname = "vCFETIPO_"+sGXsfl_154_fel_idx;
         edtavCantidad_Internalname = "vCANTIDAD_"+sGXsfl_154_fel_idx;
      }

      /// <summary>
      /// Builds one Grdcomprovantes row. It refreshes the control names, calls WBB30, picks the
      /// row's CSS class, adds the combo and quantity cells, registers the row, and then moves the
      /// index to the next row.
      /// </summary>
      protected void sendrow_15414( )
      {
         SubsflControlProps_15414( ) ;
         WBB30( ) ;
         GrdcomprovantesRow = GXWebRow.GetNew(context,GrdcomprovantesContainer);
         // The row class follows the grid's background style. Style 0 uses Class+"Odd"; 1 uses
         // Class+"Uniform" with Allbackcolor; 2 uses Class+"Odd" with color 0. Style 3 alternates
         // by row index parity, so index 2 gets "Even" and index 3 gets "Odd". When Class is
         // empty, Linesclass keeps its previous value.
         if ( subGrdcomprovantes_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdcomprovantes_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdcomprovantes_Class, "") != 0 )
            {
               subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"Odd";
            }
         }
         else if ( subGrdcomprovantes_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrdcomprovantes_Backstyle = 0;
            subGrdcomprovantes_Backcolor = subGrdcomprovantes_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdcomprovantes_Class, "") != 0 )
            {
               subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"Uniform";
            }
         }
         else if ( subGrdcomprovantes_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrdcomprovantes_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdcomprovantes_Class, "") != 0 )
            {
               subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"Odd";
            }
            subGrdcomprovantes_Backcolor = 0;
         }
         else if ( subGrdcomprovantes_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrdcomprovantes_Backstyle = 1;
            if ( ((int)((nGXsfl_154_idx) % (2))) == 0 )
            {
               subGrdcomprovantes_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdcomprovantes_Class, "") != 0 )
               {
                  subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"Even";
               }
            }
            else
            {
               subGrdcomprovantes_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdcomprovantes_Class, "") != 0 )
               {
                  subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"Odd";
               }
            }
         }
         // The tr and td tags are written directly only in wrapped mode. The gxrow attribute
         // carries the row's full string index.
         if ( GrdcomprovantesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrdcomprovantes_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_154_idx+"\">") ;
         }
         if ( GrdcomprovantesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         // The fixed list of document types is loaded only when the combo is empty and the call is
         // in Ajax mode. AV6CFETipo is then replaced by the value getValidValue returns for its
         // three-digit text.
         if ( ( cmbavCfetipo.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vCFETIPO_" + sGXsfl_154_idx ;
            cmbavCfetipo.Name = GXCCtl;
            cmbavCfetipo.WebTags = "";
            cmbavCfetipo.addItem("101", "e-Ticket", 0);
            cmbavCfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
            cmbavCfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
            cmbavCfetipo.addItem("111", "e-Factura", 0);
            cmbavCfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
            cmbavCfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
            cmbavCfetipo.addItem("151", "e-Boleta", 0);
            cmbavCfetipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
            cmbavCfetipo.addItem("153", "Nota de Débito de e-Boleta", 0);
            cmbavCfetipo.addItem("181", "e-Remito", 0);
            cmbavCfetipo.addItem("182", "e-Resguardo", 0);
            cmbavCfetipo.addItem("121", "e-Factura de Exportación", 0);
            cmbavCfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
            cmbavCfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
            cmbavCfetipo.addItem("124", "e-Remito de Exportación", 0);
            cmbavCfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("201", "e-Ticket en Contingencia", 0);
            cmbavCfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
            cmbavCfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
            cmbavCfetipo.addItem("211", "e-Factura en Contingencia", 0);
            cmbavCfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
            cmbavCfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
            cmbavCfetipo.addItem("251", "e-Boleta en contingencia", 0);
            cmbavCfetipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
            cmbavCfetipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
            cmbavCfetipo.addItem("281", "e-Remito en Contingencia", 0);
            cmbavCfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
            cmbavCfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
            cmbavCfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
            cmbavCfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
            cmbavCfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
            cmbavCfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            if ( cmbavCfetipo.ItemCount > 0 )
            {
               AV6CFETipo = (short)(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6CFETipo), 3, 0))), "."));
            }
         }
         /* ComboBox */
         GrdcomprovantesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavCfetipo,cmbavCfetipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV6CFETipo), 3, 0)),(short)(1),cmbavCfetipo_Jsonclick,(short)(0),"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)(-1),cmbavCfetipo.Enabled,(short)(0),(short)(0),(short)(476),"px",(short)(0),"px",((cmbavCfetipo.FontBold==1) ? "font-weight:bold;" : "font-weight:normal;"),"","","","","",false});
         // The selected value is AV6CFETipo as trimmed text from Str(…, 3, 0); for example, 111
         // becomes "111".
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV6CFETipo), 3, 0));
         // The last argument to AssignProp is false while the grid is refreshing.
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), !bGXsfl_154_Refreshing);
         if ( GrdcomprovantesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "";
         /* Single line edit */
         GrdcomprovantesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5Cantidad), 10, 0, ",", "")),context.localUtil.Format( (decimal)(AV5Cantidad), "ZZZZZZZZZ9"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCantidad_Jsonclick,(short)(0),"",((edtavCantidad_Fontbold==1) ? "font-weight:bold;" : "font-weight:normal;"),ROClassString,"","",(short)(-1),(short)(0),(short)(0),"number","1",(short)(80),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(154),(short)(0),(short)(-1),(short)(0),false,"","right",false,""});
         // Integrity hashes are sent before the row is added to the container, and the security
         // row step runs after it.
         send_integrity_lvl_hashesB314( ) ;
         GrdcomprovantesContainer.AddRow(GrdcomprovantesRow);
         sendsecurityrow_15414( ) ;
         // The index normally advances by one. On the last page it wraps to 1 once it would pass
         // the records per page; with 10 per page, index 10 becomes 1 instead of 11.
         nGXsfl_154_idx = (subGrdcomprovantes_Islastpage==1)&&(nGXsfl_154_idx+1>subGrdcomprovantes_fnc_Recordsperpage( )) ? 1 : nGXsfl_154_idx+1;
         // The string index is the new row number padded to four digits, followed by the outer
         // grid's suffix. Control names are rebuilt straight away so they match the next row.
         sGXsfl_154_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_154_idx), 4, 0), 4, "0") + sGXsfl_123_idx;
         SubsflControlProps_15414( ) ;
         /* End function sendrow_15414 */
      }

      /// <summary>
      /// Only loads the site key into GXKey.
      /// </summary>
      protected void sendsecurityrow_15414( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Builds per-row control names for the outer grid, including the name of the Grdcomprovantes
      /// grid, so each outer row gets its own inner grid id.
      /// </summary>
      protected void SubsflControlProps_12313( )
      {
         lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_123_idx;
         edtavEmpcoddgisucursal_Internalname = "vEMPCODDGISUCURSAL_"+sGXsfl_123_idx;
         lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_123_idx;
         edtavEmpnomsucursal_Internalname = "vEMPNOMSUCURSAL_"+sGXsfl_123_idx;
         lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_123_idx;
         edtavTotal_Internalname = "vTOTAL_"+sGXsfl_123_idx;
         chkavIsnuvem_Internalname = "vISNUVEM_"+sGXsfl_123_idx;
         edtavVisualizar_Internalname = "vVISUALIZAR_"+sGXsfl_123_idx;
         edtavVisualizar2_Internalname = "vVISUALIZAR2_"+sGXsfl_123_idx;
         lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_123_idx;
         subGrdcomprovantes_Internalname = "GRDCOMPROVANTES_"+sGXsfl_123_idx;
      }
   }
}
