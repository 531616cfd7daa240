/*
 * Writes the HTML for a row of removable filter boxes, one method per filter, each named for a
 * table block and paired with a method of the same name plus an "e" suffix. When called with true,
 * a method resets the shared sStyleString, adds "display:none;" if that filter's visibility field
 * is 0, and writes a one-cell table holding a boxed div. The div holds a fixed caption label, for
 * some filters a value label, and a remove label that raises a named event when clicked. With
 * either flag, each method then calls its "e" partner with the same flag. Output goes straight to
 * context in call order, so the tags each method opens must be closed inside that same method.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class hweb006 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region WebControl Methods

	   /// <summary>
	   /// Writes the "Tipo:" filter box. It has three labels: the fixed caption, a value label
	   /// whose text comes from lblFiltipotext_Caption, and a remove label that raises
	   /// EXCLUIFILTROTIPO. The flag decides only whether markup is written. wb_table38_166_9J2e is
	   /// called in both branches with the same value, so any work done there runs whether or not
	   /// the box was rendered.
	   /// </summary>
	   protected void wb_table38_166_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				// sStyleString is a field shared by every method here. Without this reset, a
				// "display:none;" left over from an earlier call would hide this box too.
				sStyleString = "";
				// A visibility of 0 hides the box. Any other value leaves the style empty. The
				// table is still written when hidden, so the element stays in the page and only
				// its CSS keeps it from showing.
				if ( tblTablefiltrotipo_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				// The internal name is passed as both the id and the name of the table. The
				// "floatRight" class and the style string built above are the only per-call
				// styling applied to the table.
				GxWebStd.gx_table_start( context, tblTablefiltrotipo_Internalname, tblTablefiltrotipo_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				// These raw tags open the body, row and cell that gx_table_start does not write.
				// They are closed in reverse order below.
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// The box div uses the "box-filtro alMiddleContainer" classes. gx_div_end further
				// down closes it before the cell does.
				GxWebStd.gx_div_start( context, divBoxfiltipo_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				// The click argument here concatenates to '',false,'' with an empty event name, so
				// this caption label raises no event when clicked.
				GxWebStd.gx_label_ctrl( context, lblFiltipo_Internalname, "Tipo:", "", "", lblFiltipo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The value label's text is read from lblFiltipotext_Caption at render time.
				// Whatever was set in that field before this method runs is what appears next to
				// "Tipo:".
				GxWebStd.gx_label_ctrl( context, lblFiltipotext_Internalname, lblFiltipotext_Caption, "", "", lblFiltipotext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// Traced through the C# escapes, the click argument becomes
				// '',false,'E\'EXCLUIFILTROTIPO\'.' and names the event the remove label raises.
				// This label also passes 5 and (short)2 where the caption labels pass 0 and 0.
				GxWebStd.gx_label_ctrl( context, lblFiltipox_Internalname, lblFiltipox_Caption, "", "", lblFiltipox_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTROTIPO\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				// The closing tags mirror the opening ones: cell, row, body, then table. Removing
				// or reordering any of them would leave unbalanced HTML for everything written
				// after this box.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// Called only after the whole table has been written, so the partner method runs
				// once this box's markup is complete.
				wb_table38_166_9J2e( true) ;
			}
			else
			{
				// With false nothing is written and the shared style string is not touched, but
				// the partner method is still called.
				wb_table38_166_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the "Serie:" filter box with the same three-label layout as the "Tipo:" box. The
		/// value text comes from lblFilserietext_Caption, the remove label raises
		/// EXCLUIFILTROSERIE, and the visibility comes from tblTablefiltroserie_Visible.
		/// </summary>
		protected void wb_table37_159_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				// Reset so a hidden style from the previously rendered box does not carry over to
				// this one.
				sStyleString = "";
				if ( tblTablefiltroserie_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltroserie_Internalname, tblTablefiltroserie_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilserie_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilserie_Internalname, "Serie:", "", "", lblFilserie_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				GxWebStd.gx_label_ctrl( context, lblFilserietext_Internalname, lblFilserietext_Caption, "", "", lblFilserietext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'EXCLUIFILTROSERIE\'.', so clicking this
				// label raises EXCLUIFILTROSERIE.
				GxWebStd.gx_label_ctrl( context, lblFilseriex_Internalname, lblFilseriex_Caption, "", "", lblFilseriex_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTROSERIE\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// The partner is reached in both branches, as in every method here.
				wb_table37_159_9J2e( true) ;
			}
			else
			{
				wb_table37_159_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes a filter box captioned "Receptor:" whose value comes from
		/// lblFilnrodoctext_Caption and whose remove label raises EXCLUIFILTRONRODOCUMENTO. It is
		/// shown or hidden through tblTablefiltrorcpnrodocumento_Visible.
		/// </summary>
		protected void wb_table36_152_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// Only the value 0 hides this box. Any nonzero value shows it.
				if ( tblTablefiltrorcpnrodocumento_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrorcpnrodocumento_Internalname, tblTablefiltrorcpnrodocumento_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilnrodocumento_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				// The box for lblFilrazsocial also has the fixed caption "Receptor:". On the page,
				// the two boxes differ only in their value text and in the event their remove
				// label raises.
				GxWebStd.gx_label_ctrl( context, lblFilnrodocumento_Internalname, "Receptor:", "", "", lblFilnrodocumento_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				GxWebStd.gx_label_ctrl( context, lblFilnrodoctext_Internalname, lblFilnrodoctext_Caption, "", "", lblFilnrodoctext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'EXCLUIFILTRONRODOCUMENTO\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilnrodocumentox_Internalname, lblFilnrodocumentox_Caption, "", "", lblFilnrodocumentox_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTRONRODOCUMENTO\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table36_152_9J2e( true) ;
			}
			else
			{
				wb_table36_152_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the second "Receptor:" box. Its value comes from lblFilrazsocialtext_Caption, its
		/// remove label raises EXCLUIFILTRORAZSOCIAL, and its visibility is
		/// tblTablefiltrorazsocial_Visible.
		/// </summary>
		protected void wb_table35_145_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrorazsocial_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrorazsocial_Internalname, tblTablefiltrorazsocial_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilrazsocial_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilrazsocial_Internalname, "Receptor:", "", "", lblFilrazsocial_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				GxWebStd.gx_label_ctrl( context, lblFilrazsocialtext_Internalname, lblFilrazsocialtext_Caption, "", "", lblFilrazsocialtext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'EXCLUIFILTRORAZSOCIAL\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilrazsocialx_Internalname, lblFilrazsocialx_Caption, "", "", lblFilrazsocialx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTRORAZSOCIAL\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table35_145_9J2e( true) ;
			}
			else
			{
				wb_table35_145_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the "Número inicial:" box. Its value comes from lblFilnroinitext_Caption, its
		/// remove label raises EXCLUIFILTRONROINI, and it is hidden when
		/// tblTablefiltronroini_Visible is 0.
		/// </summary>
		protected void wb_table34_138_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltronroini_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltronroini_Internalname, tblTablefiltronroini_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilnroini_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilnroini_Internalname, "Número inicial:", "", "", lblFilnroini_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				GxWebStd.gx_label_ctrl( context, lblFilnroinitext_Internalname, lblFilnroinitext_Caption, "", "", lblFilnroinitext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'EXCLUIFILTRONROINI\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilnroinix_Internalname, lblFilnroinix_Caption, "", "", lblFilnroinix_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTRONROINI\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table34_138_9J2e( true) ;
			}
			else
			{
				wb_table34_138_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the "Número final:" box. Its value comes from lblFilnrofimtext_Caption, its
		/// remove label raises EXCLUIFILTRONROFIM, and it is hidden when
		/// tblTablefiltronrofim_Visible is 0.
		/// </summary>
		protected void wb_table33_131_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltronrofim_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltronrofim_Internalname, tblTablefiltronrofim_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilnrofim_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilnrofim_Internalname, "Número final:", "", "", lblFilnrofim_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				GxWebStd.gx_label_ctrl( context, lblFilnrofimtext_Internalname, lblFilnrofimtext_Caption, "", "", lblFilnrofimtext_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'EXCLUIFILTRONROFIM\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilnrofimx_Internalname, lblFilnrofimx_Caption, "", "", lblFilnrofimx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTRONROFIM\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table33_131_9J2e( true) ;
			}
			else
			{
				wb_table33_131_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the box captioned "EE No Enviado". Unlike the boxes above, it has only two labels
		/// and no value label, so the fixed caption is the whole text shown beside the remove
		/// label. That label raises XSTAC5, and visibility comes from tblTablefiltrostac5_Visible.
		/// </summary>
		protected void wb_table32_125_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrostac5_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrostac5_Internalname, tblTablefiltrostac5_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilstac5_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				// This fixed caption is the only text in the box. To change what the box says,
				// edit this literal rather than a caption field.
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse5_Internalname, "EE No Enviado", "", "", lblFilstatusacuse5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'XSTAC5\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse5x_Internalname, lblFilstatusacuse5x_Caption, "", "", lblFilstatusacuse5x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XSTAC5\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table32_125_9J2e( true) ;
			}
			else
			{
				wb_table32_125_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the two-label box "CFE Rechazado". Its remove label raises XSTAC4, and it is
		/// hidden when tblTablefiltrostac4_Visible is 0.
		/// </summary>
		protected void wb_table31_119_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrostac4_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrostac4_Internalname, tblTablefiltrostac4_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilstac4_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse4_Internalname, "CFE Rechazado", "", "", lblFilstatusacuse4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'XSTAC4\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse4x_Internalname, lblFilstatusacuse4x_Caption, "", "", lblFilstatusacuse4x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XSTAC4\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table31_119_9J2e( true) ;
			}
			else
			{
				wb_table31_119_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the two-label box "CFE Confirmado". Its remove label raises XSTAC3, and its
		/// visibility field is tblTablefiltrostac3_Visible.
		/// </summary>
		protected void wb_table30_113_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrostac3_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrostac3_Internalname, tblTablefiltrostac3_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilstac3_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse3_Internalname, "CFE Confirmado", "", "", lblFilstatusacuse3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'XSTAC3\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse3x_Internalname, lblFilstatusacuse3x_Caption, "", "", lblFilstatusacuse3x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XSTAC3\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table30_113_9J2e( true) ;
			}
			else
			{
				wb_table30_113_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the two-label box "Acuse Recibido". Its remove label raises XSTAC2, and its
		/// visibility field is tblTablefiltrostac2_Visible.
		/// </summary>
		protected void wb_table29_107_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrostac2_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrostac2_Internalname, tblTablefiltrostac2_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilstac2_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse2_Internalname, "Acuse Recibido", "", "", lblFilstatusacuse2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'XSTAC2\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse2x_Internalname, lblFilstatusacuse2x_Caption, "", "", lblFilstatusacuse2x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XSTAC2\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table29_107_9J2e( true) ;
			}
			else
			{
				wb_table29_107_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the two-label box "EE Enviado", the one with no digit in its names. Its remove
		/// label raises XSTAC, and its visibility field is tblTablefiltrostac_Visible.
		/// </summary>
		protected void wb_table28_101_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrostac_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrostac_Internalname, tblTablefiltrostac_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilstac_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatusacuse_Internalname, "EE Enviado", "", "", lblFilstatusacuse_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'XSTAC\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilstatusacusex_Internalname, lblFilstatusacusex_Caption, "", "", lblFilstatusacusex_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'XSTAC\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table28_101_9J2e( true) ;
			}
			else
			{
				wb_table28_101_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the two-label box "Importado". It starts a group of six boxes where the status
		/// digit rises from 1 to 6 as the table number falls from 27 to 22. Its remove label raises
		/// X1, and its visibility field is tblTablefiltrost1_Visible.
		/// </summary>
		protected void wb_table27_95_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrost1_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrost1_Internalname, tblTablefiltrost1_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilst1_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatus1_Internalname, "Importado", "", "", lblFilstatus1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'X1\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilstatus1x_Internalname, lblFilstatus1x_Caption, "", "", lblFilstatus1x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X1\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table27_95_9J2e( true) ;
			}
			else
			{
				wb_table27_95_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the two-label box "Firmado". Its remove label raises X2, and its visibility field
		/// is tblTablefiltrost2_Visible.
		/// </summary>
		protected void wb_table26_89_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrost2_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrost2_Internalname, tblTablefiltrost2_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilst2_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatus2_Internalname, "Firmado", "", "", lblFilstatus2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'X2\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilstatus2x_Internalname, lblFilstatus2x_Caption, "", "", lblFilstatus2x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X2\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table26_89_9J2e( true) ;
			}
			else
			{
				wb_table26_89_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the two-label box "Rechazado". Its remove label raises X3, and its visibility
		/// field is tblTablefiltrost3_Visible.
		/// </summary>
		protected void wb_table25_83_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrost3_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrost3_Internalname, tblTablefiltrost3_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilst3_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatus3_Internalname, "Rechazado", "", "", lblFilstatus3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'X3\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilstatus3x_Internalname, lblFilstatus3x_Caption, "", "", lblFilstatus3x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X3\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table25_83_9J2e( true) ;
			}
			else
			{
				wb_table25_83_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the two-label box "Enviado DGI". Its remove label raises X4, and its visibility
		/// field is tblTablefiltrost4_Visible.
		/// </summary>
		protected void wb_table24_77_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrost4_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrost4_Internalname, tblTablefiltrost4_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilst4_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatus4_Internalname, "Enviado DGI", "", "", lblFilstatus4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'X4\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilstatus4x_Internalname, lblFilstatus4x_Caption, "", "", lblFilstatus4x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X4\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table24_77_9J2e( true) ;
			}
			else
			{
				wb_table24_77_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the two-label box "Autorizado". Its remove label raises X5, and its visibility
		/// field is tblTablefiltrost5_Visible.
		/// </summary>
		protected void wb_table23_71_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltrost5_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrost5_Internalname, tblTablefiltrost5_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilst5_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatus5_Internalname, "Autorizado", "", "", lblFilstatus5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'X5\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilstatus5x_Internalname, lblFilstatus5x_Caption, "", "", lblFilstatus5x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X5\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table23_71_9J2e( true) ;
			}
			else
			{
				wb_table23_71_9J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the two-label box "Anulado", the last of the six status boxes. Its remove label
		/// raises X6, and it is hidden when tblTablefiltrost6_Visible is 0.
		/// </summary>
		protected void wb_table22_65_9J2( bool wbgen )
		{
			if ( wbgen )
			{
				// This is the last use of sStyleString in these methods. Its final value is this
				// box's style, either empty or "display:none;".
				sStyleString = "";
				if ( tblTablefiltrost6_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablefiltrost6_Internalname, tblTablefiltrost6_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divBoxfilst6_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblFilstatus6_Internalname, "Anulado", "", "", lblFilstatus6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
				// The click argument becomes '',false,'E\'X6\'.'.
				GxWebStd.gx_label_ctrl( context, lblFilstatus6x_Internalname, lblFilstatus6x_Caption, "", "", lblFilstatus6x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X6\\'."+"'", "", "", 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// As in every method here, the partner wb_table22_65_9J2e gets the same flag in
				// both branches.
				wb_table22_65_9J2e( true) ;
			}
			else
			{
				wb_table22_65_9J2e( false) ;
			}
		}

		#endregion
	}

}
