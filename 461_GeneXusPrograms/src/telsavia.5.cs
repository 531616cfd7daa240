/*
 * Renders part of a GeneXus web page as HTML: the search button, the request grid numbered 70 with
 * its fourteen columns, and the paging bar below it with first, previous, next and last buttons.
 * Each wb_tableN method opens an HTML table and calls the method for the next nested table. Each
 * matching method ending in e writes the closing tags and calls its parent's closing method, so
 * the calls form one chain that must run in this order for the markup to nest. The wbgen flag is
 * passed along the chain: with false, the open and close methods write nothing but still pass
 * control on. The grid closing in wb_table2_14_CF2e depends on wbEnd, not on wbgen. The methods
 * share the page context and scratch fields such as sStyleString, TempTags and ClassString, and
 * each step sets these again before using them.
 */
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.SessionState;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Webservices;
using GeneXus.WebControls;
using GeneXus.Windows;
using GeneXus.WorkWith;
namespace GeneXus.Programs {
   public partial class telsavia : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Closes the cell left open by the enclosing table, writes the search button row, then opens
      /// the grid cell and emits either the grid's HTML header or its container description. The
      /// grid is closed only on the pass where wbEnd equals 70, and that decision, not wbgen,
      /// chooses whether the paging tables are generated.
      /// </summary>
      protected void wb_table2_14_CF2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The onfocus handler's numeric argument and the grid number 70 in the click handler
            // tie this button to client-side control and grid identifiers, so they must stay in
            // step with the rest of the page.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'',0)\"";
            ClassString = "btn-primario btn-md mt10";
            StyleString = "";
            // StringUtil.Str(70, 2, 0) yields "70", so the click runs gx.evt.setGridEvt(70,null)
            // on the client. The quoted 'E\'PESQUISAR\'.' names the server event that the button
            // fires.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'PESQUISAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_TELSAVIA.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // This row and cell hold the grid at full width, and they stay open until the closing
            // part below or a later method writes the closing tags.
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:top;width:100%")+"\">") ;
            // The wrapped flag decides the rendering mode: 1 writes a plain HTML table header
            // here, and any other value sends a property description for the client grid script to
            // build instead.
            GrddadosContainer.SetWrapped(nGXWrapped);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // The data-gxgridid attribute carries the grid number 70 so client script can match
               // this div to its grid.
               context.WriteHtmlText( "<div id=\"GrddadosContainerDivS\" data-gxgridid=\"70\">") ;
               sStyleString = "";
               // LTrimStr(100, 10, 0) gives "100", so the style becomes " width: 100%;".
               sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
               GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Picks the title row's CSS class from the back-colour style. With style 0 and
               // class "Grid", the title class is "GridTitle" and no title background is set. With
               // style 1 it becomes "GridUniformTitle" and the title takes the grid's overall back
               // colour. Any other style gives "GridTitle" with a title background. An empty grid
               // class leaves Linesclass as it was.
               if ( subGrddados_Backcolorstyle == 0 )
               {
                  subGrddados_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Title";
                  }
               }
               else
               {
                  subGrddados_Titlebackstyle = 1;
                  // Only style 1 copies the common back colour into the title. Other non-zero
                  // styles keep the title back colour already set.
                  if ( subGrddados_Backcolorstyle == 1 )
                  {
                     subGrddados_Titlebackcolor = subGrddados_Allbackcolor;
                     if ( StringUtil.Len( subGrddados_Class) > 0 )
                     {
                        subGrddados_Linesclass = subGrddados_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGrddados_Class) > 0 )
                     {
                        subGrddados_Linesclass = subGrddados_Class+"Title";
                     }
                  }
               }
               // The fourteen header cells must stay in the same order as the fourteen columns
               // added in the container branch below, because the client pairs them by position.
               // The first two columns, the request GUID and the branch code, are written with
               // display:none so they carry data without being shown.
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(262), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "GUID da Requisição") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Sucursal") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Each width goes through LTrimStr with length 4, so a value such as 252 is written
               // as "252px". Widths above four digits would not fit this format.
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(252), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tipo de Llamada") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(70), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Método") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(900), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Identificador") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(136), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "KB Entrada") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(136), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "KB Saída") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(157), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Hora Entrada") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(157), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Hora Salida") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(171), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tiempo (Mili.)") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(136), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Cant. Doc.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Servidor") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The last two narrow columns, E and S, are headed by a single letter and line up
               // with the input and output XML download values in the container branch.
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(18), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "E") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(18), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "S") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // The grid name is set in both rendering modes, so later code can find the
               // container by "Grddados" either way.
               GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            }
            else
            {
               // In container mode the grid is described by named properties that client script
               // reads to build the table. Numeric settings are turned into left-trimmed text with
               // NToC, for example a cell padding of 0 becomes "0".
               GrddadosContainer.AddObjectProperty("GridName", "Grddados");
               GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
               GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
               GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("CmpContext", "");
               GrddadosContainer.AddObjectProperty("InMasterPage", "false");
               // A new column object is created for each column and filled with its current Value
               // and Enabled state before it is added. The columns are appended in header order,
               // so adding, removing or moving one here means changing the header cells above in
               // the same way.
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The GUID is sent in its ToString form, and the numeric columns that follow use
               // NToC with fixed lengths and decimals.
               GrddadosColumn.AddObjectProperty("Value", AV43ReqGUID.ToString());
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqguid_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The branch code is formatted with up to 10 digits and no decimals. Type and
               // method use 3 and 2 digits because they feed combo boxes, whose Enabled state
               // comes from the combo control instead of an edit field.
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38EmpCodigo), 10, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpcodigo_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53ReqTipo), 3, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavReqtipo.Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV82Metodo), 2, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavMetodo.Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The identifier is the only column that also sends a tooltip, and the tooltip is
               // right-trimmed so padding is not shown.
               GrddadosColumn.AddObjectProperty("Value", AV78Identificador);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavIdentificador_Enabled), 5, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavIdentificador_Tooltiptext));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The kilobyte sizes are formatted with 18 digits and 2 decimals, so an input size
               // of 12.5 is sent as "12.50".
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV56ReqKBEntrada, 18, 2, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqkbentrada_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV57ReqKBSaida, 18, 2, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqkbsaida_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The entry and exit timestamps are converted to text with "/" between date parts,
               // ":" between time parts and a space between date and time, using the context's
               // local settings.
               GrddadosColumn.AddObjectProperty("Value", context.localUtil.TToC( AV58ReqDtaHraEntrada, 10, 12, 0, 3, "/", ":", " "));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqdtahraentrada_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", context.localUtil.TToC( AV59ReqDtaHraSaida, 10, 12, 0, 3, "/", ":", " "));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqdtahrasaida_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Processing time allows 23 digits with 2 decimals, and the document count is a
               // whole number of up to 18 digits.
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV60ReqTmpProcessamento, 23, 2, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqtmpprocessamento_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61ReqQtdDocumentos), 18, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqqtddocumentos_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV62ReqServidor);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqservidor_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV7DownloadXMLEntrada);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDownloadxmlentrada_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV8DownloadXMLSaida);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDownloadxmlsaida_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               // After the columns come the grid-wide behaviours: the selected row, selection and
               // hover with their colours, and collapsing. All of these are sent as trimmed
               // numeric text.
               GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
            }
         }
         // wbEnd equals 70 only on the pass where the grid's rows have been written. Resetting it
         // to 0 first ensures the grid is closed once.
         if ( wbEnd == 70 )
         {
            wbEnd = 0;
            // nGXsfl_70_idx is one past the last row written, so after 10 rows it holds 11 and the
            // row count stored is 10.
            nRC_GXsfl_70 = (int)(nGXsfl_70_idx-1);
            // The closing step mirrors the opening mode. A wrapped grid only needs its table and
            // div closed, while a container grid must now publish its data.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // The end-of-data flag and first record on the page travel with the container, and
               // the client paging uses them to know where the current page sits.
               GrddadosContainer.AddObjectProperty("GRDDADOS_nEOF", GRDDADOS_nEOF);
               GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\"GrddadosContainerDiv\" "+sStyleString+"></div>") ;
               // Registering the container in the Ajax response lets a partial refresh redraw the
               // grid without reloading the page.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer);
               // A full page load embeds the grid definition as JavaScript in a hidden field. Ajax
               // and single-page requests skip it because the client already holds the definition.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               // The row values always go into GrddadosContainerDataV: through the framework
               // helper on Ajax or single-page requests, and as a raw hidden input on a full page
               // load.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GrddadosContainerDataV\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // The paging section is opened with true only on the pass that closed the grid, and
            // with false on every other pass.
            wb_table3_85_CF2( true) ;
         }
         else
         {
            wb_table3_85_CF2( false) ;
         }
      }

      /// <summary>
      /// Closes the tbody and table opened by wb_table3_85_CF2 together with the enclosing cell and
      /// row, then continues the closing chain with wb_table1_4_CF2e. With false it writes nothing
      /// and only passes control on.
      /// </summary>
      protected void wb_table3_85_CF2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_CF2e( true) ;
         }
         else
         {
            wb_table1_4_CF2e( false) ;
         }
      }

      /// <summary>
      /// Opens the full-width table that holds the paging bar and the div styled "paginacao".
      /// wb_table4_89_CF2 then nests the inner paging table inside it.
      /// </summary>
      protected void wb_table3_85_CF2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The style string is cleared and rebuilt to " width: 100%;" because the earlier grid
            // code left other content in this shared field.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable11_Internalname, tblTable11_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The div opened here stays open until wb_table4_89_CF2e closes it. Adding markup
            // between these two calls changes the paging layout.
            GxWebStd.gx_div_start( context, divSection7_Internalname, 1, 0, "px", 0, "px", "paginacao", "left", "top", "", "", "div");
            wb_table4_89_CF2( true) ;
         }
         else
         {
            wb_table4_89_CF2( false) ;
         }
      }

      /// <summary>
      /// Closes the "paginacao" div and the table opened by wb_table3_85_CF2, then returns up the
      /// chain to wb_table3_85_CF2e.
      /// </summary>
      protected void wb_table4_89_CF2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_85_CF2e( true) ;
         }
         else
         {
            wb_table3_85_CF2e( false) ;
         }
      }

      /// <summary>
      /// Opens the left-aligned paging table and its first cell, which holds the "total_pag" div,
      /// then passes on to wb_table5_93_CF2 for that div's contents.
      /// </summary>
      protected void wb_table4_89_CF2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "left", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The "total_pag" div is closed in wb_table5_93_CF2e, after the nested table5 content
            // has been written.
            GxWebStd.gx_div_start( context, divSection5_Internalname, 1, 0, "px", 0, "px", "total_pag", "left", "top", "", "", "div");
            wb_table5_93_CF2( true) ;
         }
         else
         {
            wb_table5_93_CF2( false) ;
         }
      }

      /// <summary>
      /// Runs when the table5 content is finished: closes the "total_pag" div and its cell, then
      /// opens a second cell with the "lista_pag" div that holds the navigation buttons.
      /// </summary>
      protected void wb_table5_93_CF2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The "lista_pag" div opened here is closed in wb_table6_114_CF2e, once the buttons
            // and the nested table7 content have been written.
            GxWebStd.gx_div_start( context, divSection6_Internalname, 1, 0, "px", 0, "px", "lista_pag", "left", "top", "", "", "div");
            wb_table6_114_CF2( true) ;
         }
         else
         {
            wb_table6_114_CF2( false) ;
         }
      }

      /// <summary>
      /// Closes the "lista_pag" div, its cell and the paging table opened in wb_table4_89_CF2, then
      /// returns to wb_table4_89_CF2e.
      /// </summary>
      protected void wb_table6_114_CF2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_89_CF2e( true) ;
         }
         else
         {
            wb_table4_89_CF2e( false) ;
         }
      }

      /// <summary>
      /// Opens the button table. Its first cell holds the first-page and previous buttons, and its
      /// second cell is filled by wb_table7_120_CF2 before wb_table7_120_CF2e adds the next and
      /// last buttons.
      /// </summary>
      protected void wb_table6_114_CF2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 117,'',false,'',0)\"";
            // The paging buttons take their CSS class and enabled state from fields rather than
            // constants, so event code can change how a button looks or disable it between
            // renders.
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            // Like the search button, every paging button fires its server event through grid 70,
            // for example 'E\'PRIMEIRO\'.' for the first page and 'E\'ANTERIOR\'.' for the
            // previous one.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_TELSAVIA.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 118,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'ANTERIOR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_TELSAVIA.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_120_CF2( true) ;
         }
         else
         {
            wb_table7_120_CF2( false) ;
         }
      }

      /// <summary>
      /// Runs after the table7 content: closes its cell and writes the next-page and last-page
      /// buttons in a third cell, then closes the button table and returns up through
      /// wb_table6_114_CF2e.
      /// </summary>
      protected void wb_table7_120_CF2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 135,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            // The next and last buttons fire 'E\'PROXIMO\'.' and 'E\'ULTIMO\'.' through grid 70.
            // Their onfocus numbers 135 and 136 follow the 117 and 118 used by the first two
            // buttons.
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'PROXIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_TELSAVIA.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 136,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'ULTIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_TELSAVIA.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // This call starts the closing chain upward: table6, table4 and table3 close in turn,
            // and the chain finishes in wb_table1_4_CF2e.
            wb_table6_114_CF2e( true) ;
         }
         else
         {
            wb_table6_114_CF2e( false) ;
         }
      }
   }
}
