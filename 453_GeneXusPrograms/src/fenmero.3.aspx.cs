/*
 * Writes the HTML for a set of small filter-label boxes on the page, one method per box. Each
 * method runs only when its wbgen flag is true. It then builds an inline style from a visibility
 * field and opens a floatRight table with one row and one cell. Inside the cell it writes a
 * "box-filtro" div with two or three labels, then closes every tag in reverse order. The last
 * label in each box carries a client event string. All methods share and overwrite the
 * sStyleString field and write through the same context. Each method ends by passing its flag to
 * its matching method ending in "e", on both the true and the false path.
 */
using GeneXus.Http;

namespace GeneXus.Programs
{
	public partial class fenmero : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Renders the box captioned "Monto Total hasta:". It has three labels: a fixed caption, a
      /// caption taken from a field, and a clickable label that raises the EXCLUIFILTROMNTFIN
      /// event.
      /// </summary>
      protected void wb_table53_291_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // sStyleString is a field shared by every table method here, so it is cleared first.
            // Without this, a leftover "display:none;" from an earlier hidden box would hide this
            // one too, or be written twice.
            sStyleString = "";
            // Only a value of exactly 0 hides the box; 1 or any other nonzero value leaves the
            // style empty. The markup is written either way, and only the inline style differs.
            if ( tblTablefiltromntfim_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            // The table's internal name fills both of the first two name arguments. sStyleString
            // is the only argument here that changes between the visible and hidden cases.
            GxWebStd.gx_table_start( context, tblTablefiltromntfim_Internalname, tblTablefiltromntfim_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            // These three opening tags must be matched, in reverse order, by the literal closing
            // tags written after the div ends.
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The div sits inside the single cell and takes the classes "box-filtro
            // alMiddleContainer"; its internal name is separate from the table's.
            GxWebStd.gx_div_start( context, divBoxfilmntfim_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            // The event string here evaluates to '',false,'' with an empty final part, so this
            // label names no event. It differs from the last label in the 0 passed where that
            // label passes 5, and the 0 passed where that label passes 2.
            GxWebStd.gx_label_ctrl( context, lblFilmntfim_Internalname, "Monto Total hasta:", "", "", lblFilmntfim_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // The caption is read from lblFilmntfimtext_Caption when this line runs, so whatever
            // that field holds at that moment is what gets written.
            GxWebStd.gx_label_ctrl( context, lblFilmntfimtext_Internalname, lblFilmntfimtext_Caption, "", "", lblFilmntfimtext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // The concatenation yields '',false,'E\'EXCLUIFILTROMNTFIN\'.' because each C# "\\'"
            // becomes a backslash and a quote. That keeps the inner quotes from ending the
            // single-quoted text in the client.
            GxWebStd.gx_label_ctrl( context, lblFilmntfimx_Internalname, lblFilmntfimx_Caption, "", "", lblFilmntfimx_Jsonclick, "'"+""+"'"+",false,"+"'E\\'EXCLUIFILTROMNTFIN\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            // The div is closed before the cell so the tags nest correctly: div inside td inside
            // tr inside tbody.
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            // No "<table>" is written literally in this method, so this closes the table begun by
            // gx_table_start.
            context.WriteHtmlText( "</table>") ;
            // The companion method is called with true only after all of this box's markup has
            // been written.
            wb_table53_291_0A2e( true) ;
         }
         else
         {
            // When wbgen is false no markup is written here, but the companion still runs and
            // receives false.
            wb_table53_291_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "Cuenta Ajena" box. Unlike the amount box, it has only two labels: a fixed
      /// caption and the clickable label, with no caption-text label between them.
      /// </summary>
      protected void wb_table52_284_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Reset of the shared style field, needed for the same reason as in every other box
            // method.
            sStyleString = "";
            // tblTablefiltrotpcuentaajena_Visible decides the style: 0 gives "display:none;" and
            // anything else gives "".
            if ( tblTablefiltrotpcuentaajena_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpcuentaajena_Internalname, tblTablefiltrotpcuentaajena_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpcuentaajena_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpcuentaajena_Internalname, "Cuenta Ajena", "", "", lblFiltpcuentaajena_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // The event name contains a space. The string evaluates to '',false,'E\'XFILTRO
            // CUENTAAJENA\'.', which keeps the space inside the escaped quotes.
            GxWebStd.gx_label_ctrl( context, lblFiltpcuentaajenax_Internalname, lblFiltpcuentaajenax_Caption, "", "", lblFiltpcuentaajenax_Jsonclick, "'"+""+"'"+",false,"+"'E\\'XFILTRO CUENTAAJENA\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Passes true so the companion method runs once this table is closed.
            wb_table52_284_0A2e( true) ;
         }
         else
         {
            wb_table52_284_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "Exportación" box with two labels. The accented caption is passed exactly as
      /// written in the source.
      /// </summary>
      protected void wb_table51_277_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Cleared before use because the previous box method may have left "display:none;" in
            // this shared field.
            sStyleString = "";
            // Hidden only when tblTablefiltrotpexportacion_Visible equals 0.
            if ( tblTablefiltrotpexportacion_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpexportacion_Internalname, tblTablefiltrotpexportacion_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpexportacion_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpexportacion_Internalname, "Exportación", "", "", lblFiltpexportacion_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // Yields '',false,'E\'XFILTRO EXPORTACION\'.'; the caption of this clickable label
            // comes from lblFiltpexportacionx_Caption.
            GxWebStd.gx_label_ctrl( context, lblFiltpexportacionx_Internalname, lblFiltpexportacionx_Caption, "", "", lblFiltpexportacionx_Jsonclick, "'"+""+"'"+",false,"+"'E\\'XFILTRO EXPORTACION\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The table must already be fully closed here, since the companion is called after the
            // last closing tag.
            wb_table51_277_0A2e( true) ;
         }
         else
         {
            wb_table51_277_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "Notas de Débito" box: a fixed caption followed by one clickable label that
      /// raises XFILTRO NOTADEBITO.
      /// </summary>
      protected void wb_table50_270_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Each box method starts from an empty style, so a box's visibility never depends on
            // the box rendered before it.
            sStyleString = "";
            // A value of 0 in tblTablefiltrotpnotadebito_Visible hides the table; any other value
            // shows it.
            if ( tblTablefiltrotpnotadebito_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpnotadebito_Internalname, tblTablefiltrotpnotadebito_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpnotadebito_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotadebito_Internalname, "Notas de Débito", "", "", lblFiltpnotadebito_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // The concatenated string is '',false,'E\'XFILTRO NOTADEBITO\'.'. Only the event name
            // differs from the other two-label boxes.
            GxWebStd.gx_label_ctrl( context, lblFiltpnotadebitox_Internalname, lblFiltpnotadebitox_Caption, "", "", lblFiltpnotadebitox_Jsonclick, "'"+""+"'"+",false,"+"'E\\'XFILTRO NOTADEBITO\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table50_270_0A2e( true) ;
         }
         else
         {
            wb_table50_270_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "Notas de Crédito" box with the same two-label structure as the debit-note
      /// box.
      /// </summary>
      protected void wb_table49_263_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Cleared so this box's style reflects only its own visibility field.
            sStyleString = "";
            // Visibility test: 0 hides the box, any other value leaves it shown.
            if ( tblTablefiltrotpnotacredito_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpnotacredito_Internalname, tblTablefiltrotpnotacredito_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpnotacredito_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotacredito_Internalname, "Notas de Crédito", "", "", lblFiltpnotacredito_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // Produces '',false,'E\'XFILTRO NOTACREDITO\'.' with the event name escaped inside
            // single quotes.
            GxWebStd.gx_label_ctrl( context, lblFiltpnotacreditox_Internalname, lblFiltpnotacreditox_Caption, "", "", lblFiltpnotacreditox_Jsonclick, "'"+""+"'"+",false,"+"'E\\'XFILTRO NOTACREDITO\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table49_263_0A2e( true) ;
         }
         else
         {
            wb_table49_263_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "Contingencia" box: a fixed caption plus one clickable label bound to XFILTRO
      /// CONTINGENCIA.
      /// </summary>
      protected void wb_table48_256_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Start from an empty style because sStyleString is shared by all the box methods.
            sStyleString = "";
            // Only 0 in tblTablefiltrotpcontingencia_Visible adds "display:none;".
            if ( tblTablefiltrotpcontingencia_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpcontingencia_Internalname, tblTablefiltrotpcontingencia_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpcontingencia_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpcontingencia_Internalname, "Contingencia", "", "", lblFiltpcontingencia_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // The event string evaluates to '',false,'E\'XFILTRO CONTINGENCIA\'.'.
            GxWebStd.gx_label_ctrl( context, lblFiltpcontingenciax_Internalname, lblFiltpcontingenciax_Caption, "", "", lblFiltpcontingenciax_Jsonclick, "'"+""+"'"+",false,"+"'E\\'XFILTRO CONTINGENCIA\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table48_256_0A2e( true) ;
         }
         else
         {
            wb_table48_256_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "Normal" box with two labels. The clickable one raises XFILTRO NORMAL.
      /// </summary>
      protected void wb_table47_249_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Reset of the shared style field before the visibility check.
            sStyleString = "";
            // If tblTablefiltrotpnormal_Visible is 0 the table gets display:none; otherwise it is
            // left without inline style.
            if ( tblTablefiltrotpnormal_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpnormal_Internalname, tblTablefiltrotpnormal_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpnormal_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpnormal_Internalname, "Normal", "", "", lblFiltpnormal_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // Resulting client string: '',false,'E\'XFILTRO NORMAL\'.'.
            GxWebStd.gx_label_ctrl( context, lblFiltpnormalx_Internalname, lblFiltpnormalx_Caption, "", "", lblFiltpnormalx_Jsonclick, "'"+""+"'"+",false,"+"'E\\'XFILTRO NORMAL\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table47_249_0A2e( true) ;
         }
         else
         {
            wb_table47_249_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "e-Boleta" box: a fixed caption and a clickable label bound to XFILTRO
      /// EBOLETA.
      /// </summary>
      protected void wb_table46_242_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Cleared so a hidden style from another box cannot carry over.
            sStyleString = "";
            // Hidden only when tblTablefiltrotpeboleta_Visible is exactly 0.
            if ( tblTablefiltrotpeboleta_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpeboleta_Internalname, tblTablefiltrotpeboleta_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpeboleta_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpeboleta_Internalname, "e-Boleta", "", "", lblFiltpeboleta_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // Evaluates to '',false,'E\'XFILTRO EBOLETA\'.'; the caption comes from
            // lblFiltpeboletax_Caption.
            GxWebStd.gx_label_ctrl( context, lblFiltpeboletax_Internalname, lblFiltpeboletax_Caption, "", "", lblFiltpeboletax_Jsonclick, "'"+""+"'"+",false,"+"'E\\'XFILTRO EBOLETA\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table46_242_0A2e( true) ;
         }
         else
         {
            wb_table46_242_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "e-Resguardo" box with the same two-label layout as the other document-type
      /// boxes.
      /// </summary>
      protected void wb_table45_236_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Empty style first; the check below is the only thing that can add to it.
            sStyleString = "";
            // 0 hides this box, any other value shows it.
            if ( tblTablefiltrotperesguardo_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotperesguardo_Internalname, tblTablefiltrotperesguardo_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltperesguardo_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltperesguardo_Internalname, "e-Resguardo", "", "", lblFiltperesguardo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // Builds '',false,'E\'XFILTRO ERESGUARDO\'.' for the clickable label.
            GxWebStd.gx_label_ctrl( context, lblFiltperesguardox_Internalname, lblFiltperesguardox_Caption, "", "", lblFiltperesguardox_Jsonclick, "'"+""+"'"+",false,"+"'E\\'XFILTRO ERESGUARDO\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table45_236_0A2e( true) ;
         }
         else
         {
            wb_table45_236_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "e-Remito" box: fixed caption, then a clickable label that raises XFILTRO
      /// EREMITO.
      /// </summary>
      protected void wb_table44_229_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Reset because sStyleString still holds whatever the previous box method set.
            sStyleString = "";
            // tblTablefiltrotperemito_Visible equal to 0 is the only case that hides the table.
            if ( tblTablefiltrotperemito_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotperemito_Internalname, tblTablefiltrotperemito_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltperemito_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltperemito_Internalname, "e-Remito", "", "", lblFiltperemito_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // The string concatenates to '',false,'E\'XFILTRO EREMITO\'.'.
            GxWebStd.gx_label_ctrl( context, lblFiltperemitox_Internalname, lblFiltperemitox_Caption, "", "", lblFiltperemitox_Jsonclick, "'"+""+"'"+",false,"+"'E\\'XFILTRO EREMITO\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table44_229_0A2e( true) ;
         }
         else
         {
            wb_table44_229_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "e-Factura" box with a fixed caption and one clickable label bound to XFILTRO
      /// EFACTURA.
      /// </summary>
      protected void wb_table43_222_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Cleared so this table's style depends only on tblTablefiltrotpefactura_Visible.
            sStyleString = "";
            // Value 0 adds "display:none;", any other value leaves the style empty.
            if ( tblTablefiltrotpefactura_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpefactura_Internalname, tblTablefiltrotpefactura_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpefactura_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpefactura_Internalname, "e-Factura", "", "", lblFiltpefactura_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // Resulting string: '',false,'E\'XFILTRO EFACTURA\'.'.
            GxWebStd.gx_label_ctrl( context, lblFiltpefacturax_Internalname, lblFiltpefacturax_Caption, "", "", lblFiltpefacturax_Jsonclick, "'"+""+"'"+",false,"+"'E\\'XFILTRO EFACTURA\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table43_222_0A2e( true) ;
         }
         else
         {
            wb_table43_222_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "e-Ticket" box: two labels, the second raising XFILTRO ETICKET.
      /// </summary>
      protected void wb_table42_215_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Start from an empty style for this box.
            sStyleString = "";
            // Hidden only when tblTablefiltrotpeticket_Visible is 0.
            if ( tblTablefiltrotpeticket_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpeticket_Internalname, tblTablefiltrotpeticket_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpeticket_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpeticket_Internalname, "e-Ticket", "", "", lblFiltpeticket_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // Concatenates to '',false,'E\'XFILTRO ETICKET\'.'.
            GxWebStd.gx_label_ctrl( context, lblFiltpeticketx_Internalname, lblFiltpeticketx_Caption, "", "", lblFiltpeticketx_Jsonclick, "'"+""+"'"+",false,"+"'E\\'XFILTRO ETICKET\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table42_215_0A2e( true) ;
         }
         else
         {
            wb_table42_215_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "Tipo:" box. Like the amount box, it has three labels: a fixed caption, a
      /// caption read from lblFiltipotext_Caption, and a clickable label that raises
      /// EXCLUIFILTROTIPO.
      /// </summary>
      protected void wb_table41_207_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Reset before the visibility check, as in every box method.
            sStyleString = "";
            // tblTablefiltrotipo_Visible of 0 hides the table; any other value shows it.
            if ( tblTablefiltrotipo_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotipo_Internalname, tblTablefiltrotipo_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltipo_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltipo_Internalname, "Tipo:", "", "", lblFiltipo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // This middle label names no event, like the fixed caption; only the last label
            // carries one.
            GxWebStd.gx_label_ctrl( context, lblFiltipotext_Internalname, lblFiltipotext_Caption, "", "", lblFiltipotext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // Evaluates to '',false,'E\'EXCLUIFILTROTIPO\'.'.
            GxWebStd.gx_label_ctrl( context, lblFiltipox_Internalname, lblFiltipox_Caption, "", "", lblFiltipox_Jsonclick, "'"+""+"'"+",false,"+"'E\\'EXCLUIFILTROTIPO\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table41_207_0A2e( true) ;
         }
         else
         {
            wb_table41_207_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "Serie:" box with three labels: a fixed caption, the caption from
      /// lblFilserietext_Caption, and a clickable label bound to EXCLUIFILTROSERIE.
      /// </summary>
      protected void wb_table40_199_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Cleared so the previous box's style cannot leak into this table.
            sStyleString = "";
            // Only a value of 0 in tblTablefiltroserie_Visible hides the box.
            if ( tblTablefiltroserie_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltroserie_Internalname, tblTablefiltroserie_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilserie_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFilserie_Internalname, "Serie:", "", "", lblFilserie_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            GxWebStd.gx_label_ctrl( context, lblFilserietext_Internalname, lblFilserietext_Caption, "", "", lblFilserietext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // Produces '',false,'E\'EXCLUIFILTROSERIE\'.'.
            GxWebStd.gx_label_ctrl( context, lblFilseriex_Internalname, lblFilseriex_Caption, "", "", lblFilseriex_Jsonclick, "'"+""+"'"+",false,"+"'E\\'EXCLUIFILTROSERIE\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table40_199_0A2e( true) ;
         }
         else
         {
            wb_table40_199_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders a box captioned "Receptor:" with three labels. Its middle label uses
      /// lblFilnrodoctext, while the other controls use the longer nrodocumento names.
      /// </summary>
      protected void wb_table39_191_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Empty style before checking this box's own visibility field.
            sStyleString = "";
            // 0 in tblTablefiltrorcpnrodocumento_Visible hides the table.
            if ( tblTablefiltrorcpnrodocumento_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrorcpnrodocumento_Internalname, tblTablefiltrorcpnrodocumento_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilnrodocumento_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFilnrodocumento_Internalname, "Receptor:", "", "", lblFilnrodocumento_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            GxWebStd.gx_label_ctrl( context, lblFilnrodoctext_Internalname, lblFilnrodoctext_Caption, "", "", lblFilnrodoctext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // Evaluates to '',false,'E\'EXCLUIFILTRONRODOCUMENTO\'.'.
            GxWebStd.gx_label_ctrl( context, lblFilnrodocumentox_Internalname, lblFilnrodocumentox_Caption, "", "", lblFilnrodocumentox_Jsonclick, "'"+""+"'"+",false,"+"'E\\'EXCLUIFILTRONRODOCUMENTO\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table39_191_0A2e( true) ;
         }
         else
         {
            wb_table39_191_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders a second box also captioned "Receptor:". Its own controls and the event
      /// EXCLUIFILTRORAZSOCIAL tell it apart from the box above.
      /// </summary>
      protected void wb_table38_183_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Reset of the shared style field.
            sStyleString = "";
            // Hidden when tblTablefiltrorazsocial_Visible is 0; shown for any other value.
            if ( tblTablefiltrorazsocial_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrorazsocial_Internalname, tblTablefiltrorazsocial_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilrazsocial_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFilrazsocial_Internalname, "Receptor:", "", "", lblFilrazsocial_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            GxWebStd.gx_label_ctrl( context, lblFilrazsocialtext_Internalname, lblFilrazsocialtext_Caption, "", "", lblFilrazsocialtext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // Concatenates to '',false,'E\'EXCLUIFILTRORAZSOCIAL\'.'.
            GxWebStd.gx_label_ctrl( context, lblFilrazsocialx_Internalname, lblFilrazsocialx_Caption, "", "", lblFilrazsocialx_Jsonclick, "'"+""+"'"+",false,"+"'E\\'EXCLUIFILTRORAZSOCIAL\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table38_183_0A2e( true) ;
         }
         else
         {
            wb_table38_183_0A2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "Número inicial:" box: a fixed caption, the caption from
      /// lblFilnroinitext_Caption, and a clickable label bound to EXCLUIFILTRONROINI.
      /// </summary>
      protected void wb_table37_175_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            // Cleared so this last box's style depends only on its own field.
            sStyleString = "";
            // A value of 0 in tblTablefiltronroini_Visible adds display:none; anything else leaves
            // it visible.
            if ( tblTablefiltronroini_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltronroini_Internalname, tblTablefiltronroini_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilnroini_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFilnroini_Internalname, "Número inicial:", "", "", lblFilnroini_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            GxWebStd.gx_label_ctrl( context, lblFilnroinitext_Internalname, lblFilnroinitext_Caption, "", "", lblFilnroinitext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
            // Resulting client string: '',false,'E\'EXCLUIFILTRONROINI\'.'.
            GxWebStd.gx_label_ctrl( context, lblFilnroinix_Internalname, lblFilnroinix_Caption, "", "", lblFilnroinix_Jsonclick, "'"+""+"'"+",false,"+"'E\\'EXCLUIFILTRONROINI\\'."+"'", "", "", 5, "", 1, 1, 2, "HLP_FENMERO.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Called with true after the table is fully closed, matching the pattern of every
            // other box.
            wb_table37_175_0A2e( true) ;
         }
         else
         {
            // With wbgen false the companion still runs, with false, and this method writes
            // nothing.
            wb_table37_175_0A2e( false) ;
         }
      }
	}
}
