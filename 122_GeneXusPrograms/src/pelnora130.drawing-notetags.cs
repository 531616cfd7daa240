/*
 * Writes the HTML for a row of filter boxes on the pelnora130 page, one method per box, each
 * emitting a single-cell table floated right that wraps a div of labels. Each method takes wbgen.
 * When it is true, the method writes the whole table and then calls its paired method, whose name
 * adds a trailing "e", passing true. When it is false, the method writes nothing and passes false,
 * so the paired method runs either way. Whether a box shows depends on an integer visibility field
 * per table: zero emits the table with display:none, so it stays in the markup but is hidden.
 * Every method reuses the shared sStyleString field, resetting it first, and each box has a fixed
 * caption label plus a label wired to a named event; the two amount boxes add a middle label whose
 * caption comes from a field.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Search;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Metadata;

namespace GeneXus.Programs {
   public partial class pelnora130 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Renders the box for the lower amount bound. For example, with tblTablefiltromntini_Visible
      /// at 0 the table is written with style "display:none;", and at 1 the style is the empty
      /// string and the box shows. The labels are written inside a div inside the only cell, and
      /// the tags are closed innermost first.
      /// </summary>
      protected void wb_table71_356_EH2( bool wbgen )
      {
         // When wbgen is false, no markup is written at all, yet wb_table71_356_EH2e is still
         // called with false, so that method runs on both branches.
         if ( wbgen )
         {
            // sStyleString is a field shared by every wb_table method in this class, not a local.
            // Resetting it here keeps a "display:none;" appended while rendering an earlier hidden
            // box from carrying over and hiding this one.
            sStyleString = "";
            // Only the exact value 0 hides the box; any other value, including a negative one,
            // leaves the style empty and the box visible.
            if ( tblTablefiltromntini_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            // The internal name is passed in two argument positions, and the style string built
            // above goes in as the inline style. The opening table tag comes from this call, which
            // is why only the closing "</table>" is written as a literal below.
            GxWebStd.gx_table_start( context, tblTablefiltromntini_Internalname, tblTablefiltromntini_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            // The tbody, tr and td written by hand give a table with a single cell; their closing
            // tags below must mirror this order or the markup nests wrongly.
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The box div with classes "box-filtro alMiddleContainer" is opened inside the cell,
            // so it has to be closed by gx_div_end before the "</td>" is written.
            GxWebStd.gx_div_start( context, divBoxfilmntini_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            // Fixed caption label. Its event argument builds to '',false,'' with an empty event
            // slot, unlike the label two lines down. The same help page name is passed to every
            // label in this class.
            GxWebStd.gx_label_ctrl( context, lblFilmntini_Internalname, "Monto Total desde:", "", "", lblFilmntini_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            // The caption is read from lblFilmntinitext_Caption as it stands at render time.
            // Nothing in this method sets it, so the label shows whatever that field holds when
            // this runs.
            GxWebStd.gx_label_ctrl( context, lblFilmntinitext_Internalname, lblFilmntinitext_Caption, "", "", lblFilmntinitext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            // The event argument here ends with the name EXCLUIFILTROMNTINI, its quotes escaped as
            // \' so they survive inside the single-quoted string. Apart from that name, this label
            // differs from the plain ones only in two numeric arguments, 5 and 2, where the plain
            // labels pass 0 and 0.
            GxWebStd.gx_label_ctrl( context, lblFilmntinix_Internalname, lblFilmntinix_Caption, "", "", lblFilmntinix_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTROMNTINI\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            // Closes the box div first, since it is the innermost element still open.
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Called only after the table is fully closed, passing true; in both branches this
            // call is the last step of the method.
            wb_table71_356_EH2e( true) ;
         }
         else
         {
            // The false branch mirrors the true one's final call, so the paired method always sees
            // which branch was taken.
            wb_table71_356_EH2e( false) ;
         }
      }

      /// <summary>
      /// Renders the upper amount bound box with the same three-label layout and steps as
      /// wb_table71_356_EH2, driven by tblTablefiltromntfim_Visible and closed through
      /// wb_table70_348_EH2e. The two methods share no helper, so a layout change made in one is
      /// not seen in the other.
      /// </summary>
      protected void wb_table70_348_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            // Reset for the same reason as in every method here; otherwise the field keeps
            // whatever the previously rendered box left in it.
            sStyleString = "";
            if ( tblTablefiltromntfim_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltromntfim_Internalname, tblTablefiltromntfim_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilmntfim_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFilmntfim_Internalname, "Monto Total hasta:", "", "", lblFilmntfim_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            // The middle label takes its caption from lblFilmntfimtext_Caption at render time, as
            // the lower bound box does with its own field.
            GxWebStd.gx_label_ctrl( context, lblFilmntfimtext_Internalname, lblFilmntfimtext_Caption, "", "", lblFilmntfimtext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            // Wired to the event name EXCLUIFILTROMNTFIN through the same escaped-quote format as
            // the lower bound box's event label.
            GxWebStd.gx_label_ctrl( context, lblFilmntfimx_Internalname, lblFilmntfimx_Caption, "", "", lblFilmntfimx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTROMNTFIN\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table70_348_EH2e( true) ;
         }
         else
         {
            wb_table70_348_EH2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "Cuenta Ajena" box with two labels only: a fixed caption and an event label
      /// naming XFILTRO CUENTAAJENA, with no field-driven middle caption. Visibility comes from
      /// tblTablefiltrotpcuentaajena_Visible and the close step from wb_table69_341_EH2e.
      /// </summary>
      protected void wb_table69_341_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Zero hides and any other value shows, as with every visibility check in this class.
            if ( tblTablefiltrotpcuentaajena_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpcuentaajena_Internalname, tblTablefiltrotpcuentaajena_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpcuentaajena_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpcuentaajena_Internalname, "Cuenta Ajena", "", "", lblFiltpcuentaajena_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            // The first label's caption is the literal "Cuenta Ajena", while this one reads
            // lblFiltpcuentaajenax_Caption. Its text can therefore change from one render to the
            // next, while the first label's cannot.
            GxWebStd.gx_label_ctrl( context, lblFiltpcuentaajenax_Internalname, lblFiltpcuentaajenax_Caption, "", "", lblFiltpcuentaajenax_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO CUENTAAJENA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table69_341_EH2e( true) ;
         }
         else
         {
            wb_table69_341_EH2e( false) ;
         }
      }

      /// <summary>
      /// The same two-label box for "Exportación": it is hidden when
      /// tblTablefiltrotpexportacion_Visible is 0, its event label names XFILTRO EXPORTACION, and
      /// it closes through wb_table68_334_EH2e.
      /// </summary>
      protected void wb_table68_334_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablefiltrotpexportacion_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            // All box tables share the "floatRight" class; between them, only the internal name
            // and the style string passed here differ.
            GxWebStd.gx_table_start( context, tblTablefiltrotpexportacion_Internalname, tblTablefiltrotpexportacion_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpexportacion_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpexportacion_Internalname, "Exportación", "", "", lblFiltpexportacion_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            GxWebStd.gx_label_ctrl( context, lblFiltpexportacionx_Internalname, lblFiltpexportacionx_Caption, "", "", lblFiltpexportacionx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO EXPORTACION\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table68_334_EH2e( true) ;
         }
         else
         {
            wb_table68_334_EH2e( false) ;
         }
      }

      /// <summary>
      /// Renders the "N.D. Cuenta Ajena" box, with visibility from
      /// tblTablefiltrotpnotadebitocuentaaje_Visible, an event label naming XFILTRO
      /// NOTADEBITOCUENTAJENA, and wb_table67_328_EH2e as the close step.
      /// </summary>
      protected void wb_table67_328_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablefiltrotpnotadebitocuentaaje_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpnotadebitocuentaaje_Internalname, tblTablefiltrotpnotadebitocuentaaje_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpnotadebitocuentaaje_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotadebitocuentaaje_Internalname, "N.D. Cuenta Ajena", "", "", lblFiltpnotadebitocuentaaje_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotadebitocuentaajex_Internalname, lblFiltpnotadebitocuentaajex_Caption, "", "", lblFiltpnotadebitocuentaajex_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO NOTADEBITOCUENTAJENA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table67_328_EH2e( true) ;
         }
         else
         {
            wb_table67_328_EH2e( false) ;
         }
      }

      /// <summary>
      /// The same layout for the "N.D. Exportación" box: tblTablefiltrotpnotadebitoexpor_Visible
      /// decides whether it is hidden, the event label names XFILTRO NOTADEBITOEXPO, and
      /// wb_table66_322_EH2e follows on both branches.
      /// </summary>
      protected void wb_table66_322_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablefiltrotpnotadebitoexpor_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpnotadebitoexpor_Internalname, tblTablefiltrotpnotadebitoexpor_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpnotadebitoexpor_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotadebitoexpor_Internalname, "N.D. Exportación", "", "", lblFiltpnotadebitoexpor_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            // The event label's caption is the field lblFiltpnotadebitoexporx_Caption, read at
            // render time like every event label caption here.
            GxWebStd.gx_label_ctrl( context, lblFiltpnotadebitoexporx_Internalname, lblFiltpnotadebitoexporx_Caption, "", "", lblFiltpnotadebitoexporx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO NOTADEBITOEXPO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table66_322_EH2e( true) ;
         }
         else
         {
            wb_table66_322_EH2e( false) ;
         }
      }

      /// <summary>
      /// The "N.D. Contingencia" box is hidden when tblTablefiltrotpnotadebitocontg_Visible is 0,
      /// and its event label names XFILTRO NOTADEBITOCONTG. When wbgen is false, only
      /// wb_table65_315_EH2e(false) runs.
      /// </summary>
      protected void wb_table65_315_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablefiltrotpnotadebitocontg_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpnotadebitocontg_Internalname, tblTablefiltrotpnotadebitocontg_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpnotadebitocontg_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotadebitocontg_Internalname, "N.D. Contingencia", "", "", lblFiltpnotadebitocontg_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotadebitocontgx_Internalname, lblFiltpnotadebitocontgx_Caption, "", "", lblFiltpnotadebitocontgx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO NOTADEBITOCONTG\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table65_315_EH2e( true) ;
         }
         else
         {
            wb_table65_315_EH2e( false) ;
         }
      }

      /// <summary>
      /// The "Notas de Débito" box, driven by tblTablefiltrotpnotadebito_Visible, with event
      /// XFILTRO NOTADEBITO and close step wb_table64_309_EH2e.
      /// </summary>
      protected void wb_table64_309_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            // After this step sStyleString is either empty or exactly "display:none;", the only
            // two values any method here gives it.
            sStyleString = "";
            if ( tblTablefiltrotpnotadebito_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpnotadebito_Internalname, tblTablefiltrotpnotadebito_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpnotadebito_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotadebito_Internalname, "Notas de Débito", "", "", lblFiltpnotadebito_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotadebitox_Internalname, lblFiltpnotadebitox_Caption, "", "", lblFiltpnotadebitox_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO NOTADEBITO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table64_309_EH2e( true) ;
         }
         else
         {
            wb_table64_309_EH2e( false) ;
         }
      }

      /// <summary>
      /// The "N.C. Cuenta Ajena" box, with visibility field
      /// tblTablefiltrotpnotacreditocuentaaje_Visible and an event label naming XFILTRO
      /// NOTACREDITOCUENTAJENA.
      /// </summary>
      protected void wb_table63_303_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablefiltrotpnotacreditocuentaaje_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpnotacreditocuentaaje_Internalname, tblTablefiltrotpnotacreditocuentaaje_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpnotacreditocuentaaje_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            // The label fields here carry the suffix cuentaajena, while the table and div fields
            // use cuentaaje; each reference has to match its own declared field.
            GxWebStd.gx_label_ctrl( context, lblFiltpnotacreditocuentaajena_Internalname, "N.C. Cuenta Ajena", "", "", lblFiltpnotacreditocuentaajena_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotacreditocuentaajenax_Internalname, lblFiltpnotacreditocuentaajenax_Caption, "", "", lblFiltpnotacreditocuentaajenax_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO NOTACREDITOCUENTAJENA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table63_303_EH2e( true) ;
         }
         else
         {
            wb_table63_303_EH2e( false) ;
         }
      }

      /// <summary>
      /// The "N.C. Exportación" box, with visibility from tblTablefiltrotpnotacreditoexpor_Visible,
      /// event XFILTRO NOTACREDITOEXPO and close step wb_table62_297_EH2e.
      /// </summary>
      protected void wb_table62_297_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablefiltrotpnotacreditoexpor_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpnotacreditoexpor_Internalname, tblTablefiltrotpnotacreditoexpor_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpnotacreditoexpo_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotacreditoexpo_Internalname, "N.C. Exportación", "", "", lblFiltpnotacreditoexpo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotacreditoexpox_Internalname, lblFiltpnotacreditoexpox_Caption, "", "", lblFiltpnotacreditoexpox_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO NOTACREDITOEXPO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table62_297_EH2e( true) ;
         }
         else
         {
            wb_table62_297_EH2e( false) ;
         }
      }

      /// <summary>
      /// The "N.C. Contingencia" box is hidden when tblTablefiltrotpnotacreditocontingencia_Visible
      /// is 0, and its event label names XFILTRO NOTACREDITOCONTG.
      /// </summary>
      protected void wb_table61_290_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablefiltrotpnotacreditocontingencia_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpnotacreditocontingencia_Internalname, tblTablefiltrotpnotacreditocontingencia_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpnotacreditocontg_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotacreditocontg_Internalname, "N.C. Contingencia", "", "", lblFiltpnotacreditocontg_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotacreditocontgx_Internalname, lblFiltpnotacreditocontgx_Caption, "", "", lblFiltpnotacreditocontgx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO NOTACREDITOCONTG\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table61_290_EH2e( true) ;
         }
         else
         {
            wb_table61_290_EH2e( false) ;
         }
      }

      /// <summary>
      /// The "Notas de Crédito" box, laid out exactly like wb_table64_309_EH2, with visibility from
      /// tblTablefiltrotpnotacredito_Visible and event XFILTRO NOTACREDITO.
      /// </summary>
      protected void wb_table60_284_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablefiltrotpnotacredito_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpnotacredito_Internalname, tblTablefiltrotpnotacredito_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpnotacredito_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotacredito_Internalname, "Notas de Crédito", "", "", lblFiltpnotacredito_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            GxWebStd.gx_label_ctrl( context, lblFiltpnotacreditox_Internalname, lblFiltpnotacreditox_Caption, "", "", lblFiltpnotacreditox_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO NOTACREDITO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table60_284_EH2e( true) ;
         }
         else
         {
            wb_table60_284_EH2e( false) ;
         }
      }

      /// <summary>
      /// The "Contingencia" box, with visibility from tblTablefiltrotpcontingencia_Visible, event
      /// XFILTRO CONTINGENCIA and close step wb_table59_277_EH2e.
      /// </summary>
      protected void wb_table59_277_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablefiltrotpcontingencia_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpcontingencia_Internalname, tblTablefiltrotpcontingencia_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpcontingencia_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpcontingencia_Internalname, "Contingencia", "", "", lblFiltpcontingencia_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            GxWebStd.gx_label_ctrl( context, lblFiltpcontingenciax_Internalname, lblFiltpcontingenciax_Caption, "", "", lblFiltpcontingenciax_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO CONTINGENCIA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table59_277_EH2e( true) ;
         }
         else
         {
            wb_table59_277_EH2e( false) ;
         }
      }

      /// <summary>
      /// The "Normal" box, with visibility from tblTablefiltrotpnormal_Visible and an event label
      /// naming XFILTRO NORMAL.
      /// </summary>
      protected void wb_table58_270_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablefiltrotpnormal_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpnormal_Internalname, tblTablefiltrotpnormal_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfiltpnormal_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFiltpnormal_Internalname, "Normal", "", "", lblFiltpnormal_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            GxWebStd.gx_label_ctrl( context, lblFiltpnormalx_Internalname, lblFiltpnormalx_Caption, "", "", lblFiltpnormalx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO NORMAL\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table58_270_EH2e( true) ;
         }
         else
         {
            wb_table58_270_EH2e( false) ;
         }
      }

      /// <summary>
      /// The "Recibos Elec." box, with visibility from
      /// tblTablefiltrotpcomprovante_reciboeletronic_Visible. Its box div is divBoxfilcobpropria,
      /// and its event label names EXCLUIFILTROCOBRANZAPROPRIA.
      /// </summary>
      protected void wb_table57_264_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablefiltrotpcomprovante_reciboeletronic_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpcomprovante_reciboeletronic_Internalname, tblTablefiltrotpcomprovante_reciboeletronic_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilcobpropria_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFilrecelec_Internalname, "Recibos Elec.", "", "", lblFilrecelec_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            GxWebStd.gx_label_ctrl( context, lblFilrecelecx_Internalname, lblFilrecelecx_Caption, "", "", lblFilrecelecx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTROCOBRANZAPROPRIA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table57_264_EH2e( true) ;
         }
         else
         {
            wb_table57_264_EH2e( false) ;
         }
      }

      /// <summary>
      /// The "Pagos Cta. Terc." box, with visibility from
      /// tblTablefiltrotpcomprovante_pagocuentater_Visible. Its box div is divBoxfilcuentaterc and
      /// its event label names EXCLUIFILTROCUENTATERCE. Like every method here, it ends by calling
      /// its paired method, wb_table56_258_EH2e, with true or false to match wbgen.
      /// </summary>
      protected void wb_table56_258_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablefiltrotpcomprovante_pagocuentater_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotpcomprovante_pagocuentater_Internalname, tblTablefiltrotpcomprovante_pagocuentater_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilcuentaterc_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblFilpagoterc_Internalname, "Pagos Cta. Terc.", "", "", lblFilpagoterc_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            GxWebStd.gx_label_ctrl( context, lblFilpagotercx_Internalname, lblFilpagotercx_Caption, "", "", lblFilpagotercx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTROCUENTATERCE\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table56_258_EH2e( true) ;
         }
         else
         {
            wb_table56_258_EH2e( false) ;
         }
      }

   }

}
