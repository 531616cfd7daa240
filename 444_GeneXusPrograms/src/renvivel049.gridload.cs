/*
 * Fills the item-detail grids of the page from the selected item AV48SDTDIG017Saida_Item, one pair
 * of handlers per child list (Codi, SubDesc, SubAdic), plus one handler for RetPerc. In each pair,
 * one handler loads an editable grid with the raw field values. The other chooses between that
 * editable grid and a read-only HTML grid using the list's Editando flag, and builds display
 * strings that carry any validation message inline. Loop counters, the current child item and the
 * per-row variables are all class fields, filled in place before each sendrow_ call. Every
 * visibility or caption change is stored in its field and then pushed to the client with
 * ajax_rsp_assign_prop. If S153 sets returnInSub, the handler returns at once, keeping only the
 * rows already sent.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class renvivel049 : GXDataArea,
						 System.Web.SessionState.IRequiresSessionState
	{
      
		/// <summary>
		/// Handles the Codi list in read-only or edit mode: sets the visibility of the message
		/// label and both grids, then emits one HTML-formatted row per code entry.
		/// </summary>
		private void E307M3( )
		{
			// An empty Codi list takes the else branch: the "no items" label is shown, both grids
			// are hidden and the edit caption is cleared.
			if ( ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_CodiItem>)AV48SDTDIG017Saida_Item.gxTpr_Codi).Count > 0 )
			{
				lblTxtmsgitecod_Visible = 0;
				// Str with width 5 and no decimals, then LTrim, turns the visibility flag into "0"
				// or "1" for the client property.
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsgitecod_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtmsgitecod_Visible), 5, 0)), true);
				// Edit mode shows the editable grid with both code fields enabled and hides the
				// HTML grid; otherwise the reverse, with both fields disabled. The two grids are
				// never visible together.
				if ( AV87IteCodEditando )
				{
					subGridcfeitecod_Visible = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitecodContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitecod_Visible), 5, 0)), true);
					edtavCfeitecodcodigo_Enabled = 1;
					edtavCfeitecodtpocodigo_Enabled = 1;
					subGridcfeitecodhtml_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitecodhtmlContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitecodhtml_Visible), 5, 0)), true);
				}
				else
				{
					subGridcfeitecodhtml_Visible = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitecodhtmlContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitecodhtml_Visible), 5, 0)), true);
					edtavCfeitecodcodigo_Enabled = 0;
					edtavCfeitecodtpocodigo_Enabled = 0;
					subGridcfeitecod_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitecodContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitecod_Visible), 5, 0)), true);
				}
				// The counter runs from 1 to Count inclusive, so Item is addressed with 1-based
				// indices. The count is re-read on every pass.
				AV122GXV4 = 1;
				while ( AV122GXV4 <= ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_CodiItem>)AV48SDTDIG017Saida_Item.gxTpr_Codi).Count )
				{
					AV52SDTDIG017Saida_Item_Codi = ((SdtSDTDIG017Saida_Campos_ItensItem_CodiItem)AV48SDTDIG017Saida_Item.gxTpr_Codi.Item(AV122GXV4));
					AV27CFEIteCodSeq = AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodseq;
					// The code and code-type values are trimmed and then HTML-encoded before
					// display, so for example "A<B" is rendered as the text "A&lt;B".
					AV67CFEIteCodCodigoHTML = HttpUtility.HtmlEncode( StringUtil.Trim( AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodcodigo));
					AV68CFEIteCodTpoCodigoHTML = HttpUtility.HtmlEncode( StringUtil.Trim( AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodtpocodigo));
					// RTrim makes a message made only of spaces count as empty, so no error
					// wrapper is added for it.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodcodigovalidamsg)) )
					{
						AV56ErroValidaMsgHTML = AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodcodigovalidamsg;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
						// The message and its signed token are sent together under the variable's
						// client name, so the client receives both the value and the hash that
						// goes with it.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
						// If S153 sets returnInSub, the handler returns here. Rows before this
						// entry are already sent, and this entry and the later ones are not.
						S153 ();
						if (returnInSub) return;
						// Wraps the encoded value in an ErrorTeste div, with the message in a
						// nested Collapse div placed after the value.
						AV67CFEIteCodCodigoHTML = "<div class=\"ErrorTeste\">" + AV67CFEIteCodCodigoHTML + "<div class=\"Collapse\">" + AV56ErroValidaMsgHTML + "</div></div>";
					}
					// When both messages are present, AV56ErroValidaMsgHTML is overwritten here.
					// The client and token end up holding the code-type message, while each
					// wrapper embeds the message that was current when it was built.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodtpocodigovalidamsg)) )
					{
						AV56ErroValidaMsgHTML = AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodtpocodigovalidamsg;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
						S153 ();
						if (returnInSub) return;
						AV68CFEIteCodTpoCodigoHTML = "<div class=\"ErrorTeste\">" + AV68CFEIteCodTpoCodigoHTML + "<div class=\"Collapse\">" + AV56ErroValidaMsgHTML + "</div></div>";
					}
					// A wbStart of -1 is left as it is. Any other value is replaced with this
					// grid's fixed number before the row is sent.
					if ( wbStart != -1 )
					{
						wbStart = 127;
					}
					// The row is sent only after every row variable for the current entry has been
					// set.
					sendrow_1273( ) ;
					AV122GXV4 = (int)(AV122GXV4+1);
				}
			}
			else
			{
				lblTxtmsgitecod_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsgitecod_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtmsgitecod_Visible), 5, 0)), true);
				subGridcfeitecodhtml_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitecodhtmlContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitecodhtml_Visible), 5, 0)), true);
				subGridcfeitecod_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitecodContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitecod_Visible), 5, 0)), true);
				// An empty caption also hides the "edit" link text, since there is nothing to
				// edit.
				lblTxthtmleditaritecod_Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritecod_Internalname, "Caption", lblTxthtmleditaritecod_Caption, true);
			}
		}

		/// <summary>
		/// Loads the editable SubDesc grid with the raw sequence, type and value of each entry,
		/// then hides that grid unless SubDesc editing is on.
		/// </summary>
		private void E287M4( )
		{
			if ( ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem>)AV48SDTDIG017Saida_Item.gxTpr_Subdesc).Count > 0 )
			{
				// The delete-button HTML is copied once before the loop, not once per row.
				AV82IteSubDescDelHTML = AV85BtnExcluirHTML;
				AV123GXV5 = 1;
				// The bounds are the same as in the Codi loop, from 1 to Count inclusive, using
				// its own counter AV123GXV5.
				while ( AV123GXV5 <= ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem>)AV48SDTDIG017Saida_Item.gxTpr_Subdesc).Count )
				{
					AV53SDTDIG017Saida_Item_SubDesc = ((SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem)AV48SDTDIG017Saida_Item.gxTpr_Subdesc.Item(AV123GXV5));
					AV28CFEIteSubDescSeq = AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdescseq;
					AV29CFEIteSubDescTipo = AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdesctipo;
					AV30CFEIteSubDescValor = AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdescvalor;
					if ( wbStart != -1 )
					{
						wbStart = 143;
					}
					sendrow_1434( ) ;
					AV123GXV5 = (int)(AV123GXV5+1);
				}
			}
			// The rows are loaded even when the grid will then be hidden, so the data is in place
			// if edit mode is turned on.
			if ( ! ( AV88IteSubDescEditando ) )
			{
				subGridcfeitesubdesc_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubdescContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubdesc_Visible), 5, 0)), true);
			}
			// The caption is cleared when there is nothing to edit or editing is already under
			// way. It is left untouched when the list has entries and is not being edited.
			if ( ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem>)AV48SDTDIG017Saida_Item.gxTpr_Subdesc).Count == 0 || AV88IteSubDescEditando )
			{
				lblTxthtmleditaritesubdesc_Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritesubdesc_Internalname, "Caption", lblTxthtmleditaritesubdesc_Caption, true);
			}
		}

		/// <summary>
		/// Read-only or edit switch for the SubDesc list, following the same pattern as the Codi
		/// handler but using the type combo and the value field.
		/// </summary>
		private void E277M5( )
		{
			if ( ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem>)AV48SDTDIG017Saida_Item.gxTpr_Subdesc).Count > 0 )
			{
				lblTxtmsgitesubdesc_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsgitesubdesc_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtmsgitesubdesc_Visible), 5, 0)), true);
				// The type control is a combo box, so its Enabled property is set directly, while
				// the value field uses its _Enabled field.
				if ( AV88IteSubDescEditando )
				{
					subGridcfeitesubdesc_Visible = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubdescContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubdesc_Visible), 5, 0)), true);
					cmbavCfeitesubdesctipo.Enabled = 1;
					edtavCfeitesubdescvalor_Enabled = 1;
					subGridcfeitesubdeschtml_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubdeschtmlContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubdeschtml_Visible), 5, 0)), true);
				}
				else
				{
					subGridcfeitesubdeschtml_Visible = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubdeschtmlContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubdeschtml_Visible), 5, 0)), true);
					cmbavCfeitesubdesctipo.Enabled = 0;
					edtavCfeitesubdescvalor_Enabled = 0;
					subGridcfeitesubdesc_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubdescContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubdesc_Visible), 5, 0)), true);
				}
				AV124GXV6 = 1;
				while ( AV124GXV6 <= ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem>)AV48SDTDIG017Saida_Item.gxTpr_Subdesc).Count )
				{
					AV53SDTDIG017Saida_Item_SubDesc = ((SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem)AV48SDTDIG017Saida_Item.gxTpr_Subdesc.Item(AV124GXV6));
					AV28CFEIteSubDescSeq = AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdescseq;
					// Type 1 is displayed as "$" and type 2 as "%". Any other value is shown as
					// its own number, so type 0 is displayed as "0".
					if ( AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdesctipo == 1 )
					{
						AV69CFEIteSubDescTipoHTML = "$";
					}
					else if ( AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdesctipo == 2 )
					{
						AV69CFEIteSubDescTipoHTML = "%";
					}
					else
					{
						AV69CFEIteSubDescTipoHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdesctipo), 1, 0));
					}
					// Formats the value with 2 decimals in a width of 18 and then trims the
					// padding, so 12.5 is displayed as "12.50".
					AV70CFEIteSubDescValorHTML = StringUtil.Trim( StringUtil.Str( AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdescvalor, 18, 2));
					// The type and value messages are checked one after the other, so one entry
					// can carry two wrappers, each on its own display string.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdesctipovalidamsg)) )
					{
						AV56ErroValidaMsgHTML = AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdesctipovalidamsg;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
						S153 ();
						if (returnInSub) return;
						AV69CFEIteSubDescTipoHTML = "<div class=\"ErrorTeste\">" + AV69CFEIteSubDescTipoHTML + "<div class=\"Collapse\">" + AV56ErroValidaMsgHTML + "</div></div>";
					}
					// The value message replaces AV56ErroValidaMsgHTML and resends it with a new
					// token, just as the type message did.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdescvalorvalidamsg)) )
					{
						AV56ErroValidaMsgHTML = AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdescvalorvalidamsg;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
						S153 ();
						if (returnInSub) return;
						AV70CFEIteSubDescValorHTML = "<div class=\"ErrorTeste\">" + AV70CFEIteSubDescValorHTML + "<div class=\"Collapse\">" + AV56ErroValidaMsgHTML + "</div></div>";
					}
					// The same wbStart rule applies here, with this grid's own number.
					if ( wbStart != -1 )
					{
						wbStart = 148;
					}
					// sendrow_1485 is fed by the display strings built above, while E287M4 fills
					// the raw type and value fields instead.
					sendrow_1485( ) ;
					AV124GXV6 = (int)(AV124GXV6+1);
				}
			}
			else
			{
				// With no discounts, the empty-list label is shown and both SubDesc grids and the
				// edit caption are hidden or cleared.
				lblTxtmsgitesubdesc_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsgitesubdesc_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtmsgitesubdesc_Visible), 5, 0)), true);
				subGridcfeitesubdeschtml_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubdeschtmlContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubdeschtml_Visible), 5, 0)), true);
				subGridcfeitesubdesc_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubdescContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubdesc_Visible), 5, 0)), true);
				lblTxthtmleditaritesubdesc_Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritesubdesc_Internalname, "Caption", lblTxthtmleditaritesubdesc_Caption, true);
			}
		}

		/// <summary>
		/// Loader for the editable SubAdic grid, built the same way as E287M4 but using the SubAdic
		/// counter, fields and Editando flag.
		/// </summary>
		private void E257M6( )
		{
			if ( ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem>)AV48SDTDIG017Saida_Item.gxTpr_Subadic).Count > 0 )
			{
				// The same delete-button HTML is reused for this grid.
				AV83IteSubAdicDelHTML = AV85BtnExcluirHTML;
				AV125GXV7 = 1;
				while ( AV125GXV7 <= ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem>)AV48SDTDIG017Saida_Item.gxTpr_Subadic).Count )
				{
					AV54SDTDIG017Saida_Item_SubAdic = ((SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem)AV48SDTDIG017Saida_Item.gxTpr_Subadic.Item(AV125GXV7));
					AV31CFEIteSubAdiSeq = AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubadiseq;
					AV32CFEIteSubAdiTipo = AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubaditipo;
					AV33CFEIteSubAdiValor = AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubadivalor;
					if ( wbStart != -1 )
					{
						wbStart = 164;
					}
					sendrow_1646( ) ;
					AV125GXV7 = (int)(AV125GXV7+1);
				}
			}
			// Hides the editable SubAdic grid after loading when SubAdic editing is off.
			if ( ! ( AV89IteSubAdicEditando ) )
			{
				subGridcfeitesubadi_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubadiContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubadi_Visible), 5, 0)), true);
			}
			// The caption is cleared when the list is empty or editing is on.
			if ( ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem>)AV48SDTDIG017Saida_Item.gxTpr_Subadic).Count == 0 || AV89IteSubAdicEditando )
			{
				lblTxthtmleditaritesubadic_Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritesubadic_Internalname, "Caption", lblTxthtmleditaritesubadic_Caption, true);
			}
		}

		/// <summary>
		/// Read-only or edit switch for the SubAdic list. It follows the same steps as E277M5, with
		/// its own label, grids and controls.
		/// </summary>
		private void E247M7( )
		{
			if ( ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem>)AV48SDTDIG017Saida_Item.gxTpr_Subadic).Count > 0 )
			{
				lblTxtmsgitesubadic_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsgitesubadic_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtmsgitesubadic_Visible), 5, 0)), true);
				// Edit mode enables the type combo and the value field and hides the HTML grid;
				// read-only mode does the reverse.
				if ( AV89IteSubAdicEditando )
				{
					subGridcfeitesubadi_Visible = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubadiContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubadi_Visible), 5, 0)), true);
					cmbavCfeitesubaditipo.Enabled = 1;
					edtavCfeitesubadivalor_Enabled = 1;
					subGridcfeitesubadihtml_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubadihtmlContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubadihtml_Visible), 5, 0)), true);
				}
				else
				{
					subGridcfeitesubadihtml_Visible = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubadihtmlContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubadihtml_Visible), 5, 0)), true);
					cmbavCfeitesubaditipo.Enabled = 0;
					edtavCfeitesubadivalor_Enabled = 0;
					subGridcfeitesubadi_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubadiContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubadi_Visible), 5, 0)), true);
				}
				AV126GXV8 = 1;
				while ( AV126GXV8 <= ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem>)AV48SDTDIG017Saida_Item.gxTpr_Subadic).Count )
				{
					AV54SDTDIG017Saida_Item_SubAdic = ((SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem)AV48SDTDIG017Saida_Item.gxTpr_Subadic.Item(AV126GXV8));
					AV31CFEIteSubAdiSeq = AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubadiseq;
					// Same mapping as for discounts: 1 becomes "$", 2 becomes "%", and any other
					// value is shown as its own number.
					if ( AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubaditipo == 1 )
					{
						AV71CFEIteSubAdiTipoHTML = "$";
					}
					else if ( AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubaditipo == 2 )
					{
						AV71CFEIteSubAdiTipoHTML = "%";
					}
					else
					{
						AV71CFEIteSubAdiTipoHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubaditipo), 1, 0));
					}
					// The value is trimmed with 2 decimals, so 3 becomes "3.00".
					AV72CFEIteSubAdiValorHTML = StringUtil.Trim( StringUtil.Str( AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubadivalor, 18, 2));
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubaditipovalidamsg)) )
					{
						AV56ErroValidaMsgHTML = AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubaditipovalidamsg;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
						S153 ();
						if (returnInSub) return;
						AV71CFEIteSubAdiTipoHTML = "<div class=\"ErrorTeste\">" + AV71CFEIteSubAdiTipoHTML + "<div class=\"Collapse\">" + AV56ErroValidaMsgHTML + "</div></div>";
					}
					// A value message, if present, replaces the shared message variable and wraps
					// the value display string.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubadivalorvalidamsg)) )
					{
						AV56ErroValidaMsgHTML = AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubadivalorvalidamsg;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56ErroValidaMsgHTML", AV56ErroValidaMsgHTML);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vERROVALIDAMSGHTML", GetSecureSignedToken( "", AV56ErroValidaMsgHTML, context));
						S153 ();
						if (returnInSub) return;
						AV72CFEIteSubAdiValorHTML = "<div class=\"ErrorTeste\">" + AV72CFEIteSubAdiValorHTML + "<div class=\"Collapse\">" + AV56ErroValidaMsgHTML + "</div></div>";
					}
					if ( wbStart != -1 )
					{
						wbStart = 169;
					}
					// sendrow_1697 runs once per SubAdic entry unless an earlier S153 call ended
					// the handler.
					sendrow_1697( ) ;
					AV126GXV8 = (int)(AV126GXV8+1);
				}
			}
			else
			{
				// With no additions, the label is shown, both SubAdic grids are hidden and the
				// caption is cleared.
				lblTxtmsgitesubadic_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsgitesubadic_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtmsgitesubadic_Visible), 5, 0)), true);
				subGridcfeitesubadihtml_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubadihtmlContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubadihtml_Visible), 5, 0)), true);
				subGridcfeitesubadi_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitesubadiContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitesubadi_Visible), 5, 0)), true);
				lblTxthtmleditaritesubadic_Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritesubadic_Internalname, "Caption", lblTxthtmleditaritesubadic_Caption, true);
			}
		}

		/// <summary>
		/// Loads the editable RetPerc grid with the raw field values of each entry, then hides the
		/// grid unless RetPerc editing is on. It builds no HTML display strings and no error
		/// wrappers.
		/// </summary>
		private void E227M8( )
		{
			if ( ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem>)AV48SDTDIG017Saida_Item.gxTpr_Retperc).Count > 0 )
			{
				// The delete-button HTML is copied once when the list has at least one entry.
				AV84IteRetPercDelHTML = AV85BtnExcluirHTML;
				AV127GXV9 = 1;
				// The counter AV127GXV9 runs from 1 to Count, with one sendrow_1868 call per
				// entry.
				while ( AV127GXV9 <= ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem>)AV48SDTDIG017Saida_Item.gxTpr_Retperc).Count )
				{
					AV55SDTDIG017Saida_Item_RetPerc = ((SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem)AV48SDTDIG017Saida_Item.gxTpr_Retperc.Item(AV127GXV9));
					AV34CFEIteRetPercSeq = AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretpercseq;
					AV35CFEIteRetPercCodigo = AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretperccodigo;
					AV103CFEIteRetPercDescricao = AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretpercdescricao;
					AV36CFEIteRetPercTaxa = AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretperctaxa;
					AV38CFEIteRetPercValRetencao = AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao;
					AV37CFEIteRetPercValSujRetencao = AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalsujretencao;
					AV105CFEIteRetPerc = AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretperc;
					// All eight fields, including the description and the additional-info text,
					// are copied unchanged into the row variables.
					AV110CFEIteRetPercInfoAdicional = AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretpercinfoadicional;
					if ( wbStart != -1 )
					{
						wbStart = 186;
					}
					// The row is sent after all eight row variables have been set.
					sendrow_1868( ) ;
					AV127GXV9 = (int)(AV127GXV9+1);
				}
			}
			// The grid is hidden only after its rows have been loaded.
			if ( ! ( AV90IteRetPercEditando ) )
			{
				subGridcfeiteretperc_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeiteretpercContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeiteretperc_Visible), 5, 0)), true);
			}
			// The caption is cleared when the list is empty or editing is on, and kept otherwise.
			if ( ((System.Collections.Generic.List<SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem>)AV48SDTDIG017Saida_Item.gxTpr_Retperc).Count == 0 || AV90IteRetPercEditando )
			{
				lblTxthtmleditariteretperc_Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditariteretperc_Internalname, "Caption", lblTxthtmleditariteretperc_Caption, true);
			}
		}

	}
}
