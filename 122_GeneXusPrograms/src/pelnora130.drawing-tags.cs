/*
 * Renders the filter "chips" of a search page as HTML, one protected method per active filter
 * kind. Each chip is a one-cell table holding a div with a fixed caption label, sometimes a label
 * showing the current filter value, and a removal label whose click script names a server event.
 * Every method resets and reuses the shared sStyleString field. Each hides its table with inline
 * CSS when its visibility field is 0. Every method ends by calling its matching ...e method with
 * true if markup was written and false if not, so that method runs on both paths.
 */
using GeneXus.Application;
using GeneXus.Genexus_commonDLLCommon;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.UI;
namespace GeneXus.Programs
{ 
	public partial class pelnora130 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the "e-Boleta De Entrada" chip when wbgen is true; otherwise writes nothing and
		/// only calls wb_table55_251_EH2e(false). The emitted shape is table, tbody, tr, td, div,
		/// two labels, and then the same tags closed in reverse order. The sixteen methods after
		/// this one follow the same shape, so a change to the shape belongs in all of them.
		/// </summary>
		protected void wb_table55_251_EH2( bool wbgen )
		{
			// wbgen decides only whether markup is emitted. The trailing ...e call is made on both
			// branches, carrying the same flag.
			if ( wbgen )
			{
				// sStyleString is a class field shared by every chip writer, so it must be cleared
				// first. Without this reset, a "display:none;" left over from a previous hidden
				// chip would also hide this one.
				sStyleString = "";
				// Only the exact value 0 hides the chip. With tblTablefiltrotpeboleta_Visible = 0
				// the style becomes "display:none;" and the table is still written but not shown.
				// With 1 or any other non-zero value the style stays "".
				if ( tblTablefiltrotpeboleta_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				// The same internal name is passed for both identifying arguments, and the style
				// computed above is passed with the "floatRight" class. The matching closing tag
				// is written by hand below, not by a helper.
				GxWebStd.gx_table_start( context, tblTablefiltrotpeboleta_Internalname, tblTablefiltrotpeboleta_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				// These raw tags open the body, row and cell that the four WriteHtmlText calls
				// after gx_div_end close in reverse order. Adding or removing one side without the
				// other leaves the table unbalanced.
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// The "box-filtro alMiddleContainer" div wraps the chip's labels inside the single
				// cell. gx_div_end must be called before the cell is closed.
				GxWebStd.gx_div_start( context, divBoxfiltpeboleta_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				// This is a fixed caption. Its click script concatenates to '',false,'', so the
				// last argument is empty and no event name is attached.
				GxWebStd.gx_label_ctrl( context, lblFiltpeboleta_Internalname, "e-Boleta De Entrada", "", "", lblFiltpeboleta_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// This is the removal label, and its caption comes from lblFiltpeboletax_Caption
				// rather than a literal. The concatenation yields '',false,'E\'XFILTRO
				// EBOLETA\'.'. The C# "\\'" becomes \' so the event name's quotes survive inside
				// the single-quoted script argument. Its numeric arguments also differ from the
				// plain caption's (5 and 2 instead of 0 and 0).
				GxWebStd.gx_label_ctrl( context, lblFiltpeboletax_Internalname, lblFiltpeboletax_Caption, "", "", lblFiltpeboletax_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO EBOLETA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// This is called only after the closing table tag has been written, so it runs
				// once this chip's markup is complete.
				wb_table55_251_EH2e( true) ;
			}
			else
			{
				wb_table55_251_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the "e-Resguardo" chip, gated by tblTablefiltrotperesguardo_Visible, with the
		/// same structure as the other chip writers.
		/// </summary>
		protected void wb_table54_245_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				// This reset is needed again because the previous chip writer may have left
				// "display:none;" in the shared field.
				sStyleString = "";
				if ( tblTablefiltrotperesguardo_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrotperesguardo_Internalname, tblTablefiltrotperesguardo_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfiltperesguardo_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFiltperesguardo_Internalname, "e-Resguardo", "", "", lblFiltperesguardo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The removal label's click script carries the event name XFILTRO ERESGUARDO,
				// escaped as \' inside the quoted argument.
				GxWebStd.gx_label_ctrl( context, lblFiltperesguardox_Internalname, lblFiltperesguardox_Caption, "", "", lblFiltperesguardox_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO ERESGUARDO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// Reports true to the matching end method after the table is closed. The else
				// branch reports false.
				wb_table54_245_EH2e( true) ;
			}
			else
			{
				wb_table54_245_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the "e-Remito" chip. It is hidden only when tblTablefiltrotperemito_Visible is 0.
		/// </summary>
		protected void wb_table53_238_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				// The shared style field is cleared before the visibility test so that this chip's
				// style depends only on its own flag.
				sStyleString = "";
				if ( tblTablefiltrotperemito_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrotperemito_Internalname, tblTablefiltrotperemito_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfiltperemito_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFiltperemito_Internalname, "e-Remito", "", "", lblFiltperemito_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The removal label raises XFILTRO EREMITO. Its caption text comes from
				// lblFiltperemitox_Caption, so what it displays is set elsewhere on the class.
				GxWebStd.gx_label_ctrl( context, lblFiltperemitox_Internalname, lblFiltperemitox_Caption, "", "", lblFiltperemitox_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO EREMITO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table53_238_EH2e( true) ;
			}
			else
			{
				wb_table53_238_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the "e-Factura" chip in the same two-label form: a fixed caption plus a removal
		/// label.
		/// </summary>
		protected void wb_table52_231_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// For example, a value of 0 turns the style into "display:none;", while 1 keeps
				// the chip visible with an empty style.
				if ( tblTablefiltrotpefactura_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrotpefactura_Internalname, tblTablefiltrotpefactura_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfiltpefactura_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFiltpefactura_Internalname, "e-Factura", "", "", lblFiltpefactura_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The removal label's script argument resolves to '',false,'E\'XFILTRO
				// EFACTURA\'.'.
				GxWebStd.gx_label_ctrl( context, lblFiltpefacturax_Internalname, lblFiltpefacturax_Caption, "", "", lblFiltpefacturax_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO EFACTURA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table52_231_EH2e( true) ;
			}
			else
			{
				wb_table52_231_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the "e-Ticket" chip, gated by tblTablefiltrotpeticket_Visible.
		/// </summary>
		protected void wb_table51_224_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrotpeticket_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrotpeticket_Internalname, tblTablefiltrotpeticket_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfiltpeticket_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFiltpeticket_Internalname, "e-Ticket", "", "", lblFiltpeticket_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The removal label raises XFILTRO ETICKET. The caption label above it carries no
				// event.
				GxWebStd.gx_label_ctrl( context, lblFiltpeticketx_Internalname, lblFiltpeticketx_Caption, "", "", lblFiltpeticketx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XFILTRO ETICKET\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// The end method receives true here and false on the else path, matching the other
				// chip writers.
				wb_table51_224_EH2e( true) ;
			}
			else
			{
				wb_table51_224_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the "Serie:" chip. Unlike the document-type chips, this one has three labels: the
		/// fixed caption, a value label and a removal label.
		/// </summary>
		protected void wb_table50_216_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltroserie_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				// The table is started with tblTablefiltroserie_Internalname and the style
				// computed from tblTablefiltroserie_Visible.
				GxWebStd.gx_table_start( context, tblTablefiltroserie_Internalname, tblTablefiltroserie_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilserie_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilserie_Internalname, "Serie:", "", "", lblFilserie_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The value label shows lblFilserietext_Caption, with an empty event, so the chip
				// can display the filtered value between the caption and the removal label.
				GxWebStd.gx_label_ctrl( context, lblFilserietext_Internalname, lblFilserietext_Caption, "", "", lblFilserietext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// This removal label uses a differently named event, EXCLUIFILTROSERIE, rather
				// than the XFILTRO prefix used by the document-type chips.
				GxWebStd.gx_label_ctrl( context, lblFilseriex_Internalname, lblFilseriex_Caption, "", "", lblFilseriex_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTROSERIE\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table50_216_EH2e( true) ;
			}
			else
			{
				wb_table50_216_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes a three-label chip whose fixed caption is "Receptor:". It is gated by
		/// tblTablefiltrorcpnrodocumento_Visible.
		/// </summary>
		protected void wb_table49_208_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrorcpnrodocumento_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrorcpnrodocumento_Internalname, tblTablefiltrorcpnrodocumento_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilnrodocumento_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				// The razsocial chip uses the same "Receptor:" caption, so the two chips are told
				// apart only by their element names, value labels and removal events.
				GxWebStd.gx_label_ctrl( context, lblFilnrodocumento_Internalname, "Receptor:", "", "", lblFilnrodocumento_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// Shows the current value from lblFilnrodoctext_Caption. Its click script has no
				// event.
				GxWebStd.gx_label_ctrl( context, lblFilnrodoctext_Internalname, lblFilnrodoctext_Caption, "", "", lblFilnrodoctext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// Removing this chip raises EXCLUIFILTRONRODOCUMENTO.
				GxWebStd.gx_label_ctrl( context, lblFilnrodocumentox_Internalname, lblFilnrodocumentox_Caption, "", "", lblFilnrodocumentox_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTRONRODOCUMENTO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table49_208_EH2e( true) ;
			}
			else
			{
				wb_table49_208_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the second "Receptor:" chip, driven by the razsocial fields and gated by
		/// tblTablefiltrorazsocial_Visible.
		/// </summary>
		protected void wb_table48_200_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrorazsocial_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrorazsocial_Internalname, tblTablefiltrorazsocial_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilrazsocial_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilrazsocial_Internalname, "Receptor:", "", "", lblFilrazsocial_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The value text comes from lblFilrazsocialtext_Caption, set outside these
				// methods.
				GxWebStd.gx_label_ctrl( context, lblFilrazsocialtext_Internalname, lblFilrazsocialtext_Caption, "", "", lblFilrazsocialtext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// Removing this chip raises EXCLUIFILTRORAZSOCIAL, which is distinct from the
				// nrodocumento chip's event even though both show the same caption.
				GxWebStd.gx_label_ctrl( context, lblFilrazsocialx_Internalname, lblFilrazsocialx_Caption, "", "", lblFilrazsocialx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTRORAZSOCIAL\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table48_200_EH2e( true) ;
			}
			else
			{
				wb_table48_200_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the "Número inicial:" chip with caption, value and removal labels, gated by
		/// tblTablefiltronroini_Visible.
		/// </summary>
		protected void wb_table47_192_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltronroini_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltronroini_Internalname, tblTablefiltronroini_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilnroini_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilnroini_Internalname, "Número inicial:", "", "", lblFilnroini_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The value label shows lblFilnroinitext_Caption and attaches no event.
				GxWebStd.gx_label_ctrl( context, lblFilnroinitext_Internalname, lblFilnroinitext_Caption, "", "", lblFilnroinitext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The removal label raises EXCLUIFILTRONROINI.
				GxWebStd.gx_label_ctrl( context, lblFilnroinix_Internalname, lblFilnroinix_Caption, "", "", lblFilnroinix_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTRONROINI\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table47_192_EH2e( true) ;
			}
			else
			{
				wb_table47_192_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the "Número final:" chip, the counterpart of the previous method, gated by
		/// tblTablefiltronrofim_Visible.
		/// </summary>
		protected void wb_table46_184_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltronrofim_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltronrofim_Internalname, tblTablefiltronrofim_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilnrofim_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilnrofim_Internalname, "Número final:", "", "", lblFilnrofim_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				GxWebStd.gx_label_ctrl( context, lblFilnrofimtext_Internalname, lblFilnrofimtext_Caption, "", "", lblFilnrofimtext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The removal label raises EXCLUIFILTRONROFIM, so each end of the number range is
				// cleared by its own event.
				GxWebStd.gx_label_ctrl( context, lblFilnrofimx_Internalname, lblFilnrofimx_Caption, "", "", lblFilnrofimx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTRONROFIM\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table46_184_EH2e( true) ;
			}
			else
			{
				wb_table46_184_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes a two-label status chip captioned "EE No Enviado (sin correo)", gated by
		/// tblTablefiltrostac6_Visible.
		/// </summary>
		protected void wb_table45_177_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrostac6_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrostac6_Internalname, tblTablefiltrostac6_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilstac6_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse6_Internalname, "EE No Enviado (sin correo)", "", "", lblFilstatusacuse6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The removal label raises XSTAC6. The suffix matches the numbered label and
				// visibility fields of this chip.
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse6x_Internalname, lblFilstatusacuse6x_Caption, "", "", lblFilstatusacuse6x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XSTAC6\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table45_177_EH2e( true) ;
			}
			else
			{
				wb_table45_177_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the status chip captioned "EE No Enviado (con correo)", gated by
		/// tblTablefiltrostac5_Visible.
		/// </summary>
		protected void wb_table44_170_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrostac5_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrostac5_Internalname, tblTablefiltrostac5_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilstac5_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse5_Internalname, "EE No Enviado (con correo)", "", "", lblFilstatusacuse5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The removal label raises XSTAC5.
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse5x_Internalname, lblFilstatusacuse5x_Caption, "", "", lblFilstatusacuse5x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XSTAC5\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table44_170_EH2e( true) ;
			}
			else
			{
				wb_table44_170_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the status chip captioned "CFE Rechazado", gated by tblTablefiltrostac4_Visible.
		/// </summary>
		protected void wb_table43_163_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrostac4_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrostac4_Internalname, tblTablefiltrostac4_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilstac4_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse4_Internalname, "CFE Rechazado", "", "", lblFilstatusacuse4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The removal label raises XSTAC4.
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse4x_Internalname, lblFilstatusacuse4x_Caption, "", "", lblFilstatusacuse4x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XSTAC4\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table43_163_EH2e( true) ;
			}
			else
			{
				wb_table43_163_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the status chip captioned "CFE Confirmado", gated by tblTablefiltrostac3_Visible.
		/// </summary>
		protected void wb_table42_156_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrostac3_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrostac3_Internalname, tblTablefiltrostac3_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilstac3_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse3_Internalname, "CFE Confirmado", "", "", lblFilstatusacuse3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The removal label raises XSTAC3.
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse3x_Internalname, lblFilstatusacuse3x_Caption, "", "", lblFilstatusacuse3x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XSTAC3\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table42_156_EH2e( true) ;
			}
			else
			{
				wb_table42_156_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the status chip captioned "Acuse Recibido", gated by tblTablefiltrostac2_Visible.
		/// </summary>
		protected void wb_table41_149_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrostac2_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrostac2_Internalname, tblTablefiltrostac2_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilstac2_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse2_Internalname, "Acuse Recibido", "", "", lblFilstatusacuse2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The removal label raises XSTAC2.
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse2x_Internalname, lblFilstatusacuse2x_Caption, "", "", lblFilstatusacuse2x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XSTAC2\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table41_149_EH2e( true) ;
			}
			else
			{
				wb_table41_149_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the status chip captioned "EE Enviado". This is the unnumbered member of the stac
		/// family and is gated by tblTablefiltrostac_Visible.
		/// </summary>
		protected void wb_table40_142_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrostac_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrostac_Internalname, tblTablefiltrostac_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilstac_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse_Internalname, "EE Enviado", "", "", lblFilstatusacuse_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The removal label raises XSTAC, with no numeric suffix, matching the unnumbered
				// fields used here.
				GxWebStd.gx_label_ctrl( context, lblFilstatusacusex_Internalname, lblFilstatusacusex_Caption, "", "", lblFilstatusacusex_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XSTAC\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table40_142_EH2e( true) ;
			}
			else
			{
				wb_table40_142_EH2e( false) ;
			}
		}

		/// <summary>
		/// Writes the chip captioned "Importado", which uses the status1 labels and is gated by
		/// tblTablefiltrost1_Visible.
		/// </summary>
		protected void wb_table39_135_EH2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrost1_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrost1_Internalname, tblTablefiltrost1_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilst1_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatus1_Internalname, "Importado", "", "", lblFilstatus1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
				// The removal label raises the short event X1, whose script argument resolves to
				// '',false,'E\'X1\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilstatus1x_Internalname, lblFilstatus1x_Caption, "", "", lblFilstatus1x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X1\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table39_135_EH2e( true) ;
			}
			else
			{
				// When wbgen is false no tags are written, so the end method is told false.
				wb_table39_135_EH2e( false) ;
			}
		}

	}
}
