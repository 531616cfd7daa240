/*
 * Fills the grids and message labels for a CFE's reference and item levels, and writes the outer
 * HTML table around the page body. E546L12 reads each reference in AV102SDTDig017Saida and builds
 * a read-only HTML row for it, or an editable row when the edit grid is chosen. E526L13 copies
 * each reference into the plain grid variables, and E506L14 does the same for items. When a field
 * carries a validation message, its display cell is wrapped in an error block. The wb_table
 * methods must run in their chained order, because each one opens or closes HTML that the next
 * expects.
 */
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs only when AV102SDTDig017Saida is already loaded, and reads its Refer collection.
		/// Any S202 call that sets returnInSub stops the routine at once, so rows already sent stay
		/// sent and the rest are skipped.
		/// </summary>
		private void E546L12( )
		{
			/* 'WHTML_REFER' Routine */
			returnInSub = false;
			// A non-empty reference list hides both "no references" labels. An empty list instead
			// shows whichever of the two labels applies to the document type.
			if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Refer.Count > 0 )
			{
				lblTxtmsgrefer_Visible = 0;
				AssignProp("", false, lblTxtmsgrefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgrefer_Visible), 5, 0), true);
				lblTxtmsgreferobrigatorio_Visible = 0;
				AssignProp("", false, lblTxtmsgreferobrigatorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgreferobrigatorio_Visible), 5, 0), true);
				subGridreferhtml_Visible = 1;
				AssignProp("", false, "GridreferhtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferhtml_Visible), 5, 0), true);
				// The caption of lblTxthtmlgravarrefer chooses the mode. When it is empty, only
				// the read-only HTML grid is shown. When it holds any text, the edit grid is
				// shown, its date, global-indicator and motive inputs are enabled, and the HTML
				// grid is hidden.
				if ( StringUtil.StrCmp(lblTxthtmlgravarrefer_Caption, "") == 0 )
				{
					subGridreferhtml_Visible = 1;
					AssignProp("", false, "GridreferhtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferhtml_Visible), 5, 0), true);
					subGridreferedit_Visible = 0;
					AssignProp("", false, "GridrefereditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferedit_Visible), 5, 0), true);
				}
				else
				{
					subGridreferedit_Visible = 1;
					AssignProp("", false, "GridrefereditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferedit_Visible), 5, 0), true);
					edtavCferefdata_Enabled = 1;
					cmbavCferefindglobal.Enabled = 1;
					edtavCferefmotivo_Enabled = 1;
					subGridreferhtml_Visible = 0;
					AssignProp("", false, "GridreferhtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferhtml_Visible), 5, 0), true);
				}
				// The delete cell and its browser confirm prompt are the same for every row, so
				// they are set once before the loop.
				AV183ReferDelHTML = AV191BtnExcluirHTML;
				edtavReferdelhtml_Jsonclick = "confirm('¿Desea realmente eliminar esta referencia?')";
				AV400GXV9 = 1;
				while ( AV400GXV9 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Refer.Count )
				{
					// The collection is 1-based, so the loop runs from 1 through Count inclusive.
					AV185SDTDIG017Saida_Refer = (SdtSDTDIG017Saida_Campos_ReferItem)((SdtSDTDIG017Saida_Campos_ReferItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Refer.Item(AV400GXV9));
					AV241HTMLCFERefSeq = AV185SDTDIG017Saida_Refer.gxTpr_Cferefseq;
					AV180CFERefDataHTML = context.localUtil.DToC( AV185SDTDIG017Saida_Refer.gxTpr_Cferefdata, 2, "/");
					// Codes are shown by their domain description, not the raw number.
					AV175CFERefIndGlobalHTML = gxdomainindglobal.getDescription(context, AV185SDTDIG017Saida_Refer.gxTpr_Cferefindglobal);
					// Free-text fields are trimmed and HTML-encoded because they are later
					// concatenated into raw HTML.
					AV179CFERefMotivoHTML = System.Web.HttpUtility.HtmlEncode( StringUtil.Trim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefmotivo));
					// The number is rendered with no decimals and then trimmed; for example, 42
					// gives "42".
					AV178CFERefNroHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV185SDTDIG017Saida_Refer.gxTpr_Cferefnro), 7, 0));
					AV177CFERefSerieHTML = System.Web.HttpUtility.HtmlEncode( StringUtil.Trim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefserie));
					// A document type of 0 means none is set, so the cell stays empty instead of
					// taking a domain description.
					if ( ! (0==AV185SDTDIG017Saida_Refer.gxTpr_Cfereftipdoc) )
					{
						AV176CFERefTipDocHTML = gxdomaintpcomprovante.getDescription(context, AV185SDTDIG017Saida_Refer.gxTpr_Cfereftipdoc);
					}
					else
					{
						AV176CFERefTipDocHTML = "";
					}
					// Every reference uses the same session key, built only from AV350HashCFE.
					// After a full loop the key holds the last reference's trimmed motive, or it
					// is removed if that motive is blank.
					AV358SessionRefIndGlobMot = "CFERefer_IndGlobal_Motivo" + AV350HashCFE;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefmotivo)) )
					{
						AV11WebSession.Set(AV358SessionRefIndGlobMot, StringUtil.Trim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefmotivo));
					}
					else
					{
						AV11WebSession.Remove(AV358SessionRefIndGlobMot);
					}
					// Each of the six field checks follows the same steps: copy the message into
					// AV105ErroValidaMsgHTML, push it to the client, call S202, then wrap the
					// formatted cell. That field's message is wrapped only into its own cell.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefdatavalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV185SDTDIG017Saida_Refer.gxTpr_Cferefdatavalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202( ) ;
						if ( returnInSub )
						{
							return;
						}
						// The wrapper puts the visible value first and then a nested Collapse div
						// with the message. For example, a date cell becomes the ErrorTeste div
						// containing the date followed by the message div.
						AV180CFERefDataHTML = "<div class=\"ErrorTeste\">"+AV180CFERefDataHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefindglobalvalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV185SDTDIG017Saida_Refer.gxTpr_Cferefindglobalvalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202( ) ;
						if ( returnInSub )
						{
							return;
						}
						AV175CFERefIndGlobalHTML = "<div class=\"ErrorTeste\">"+AV175CFERefIndGlobalHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefmotivovalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV185SDTDIG017Saida_Refer.gxTpr_Cferefmotivovalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202( ) ;
						if ( returnInSub )
						{
							return;
						}
						AV179CFERefMotivoHTML = "<div class=\"ErrorTeste\">"+AV179CFERefMotivoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefnrovalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV185SDTDIG017Saida_Refer.gxTpr_Cferefnrovalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202( ) ;
						if ( returnInSub )
						{
							return;
						}
						AV178CFERefNroHTML = "<div class=\"ErrorTeste\">"+AV178CFERefNroHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefserievalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV185SDTDIG017Saida_Refer.gxTpr_Cferefserievalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202( ) ;
						if ( returnInSub )
						{
							return;
						}
						AV177CFERefSerieHTML = "<div class=\"ErrorTeste\">"+AV177CFERefSerieHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cfereftipdocvalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV185SDTDIG017Saida_Refer.gxTpr_Cfereftipdocvalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						S202( ) ;
						if ( returnInSub )
						{
							return;
						}
						AV176CFERefTipDocHTML = "<div class=\"ErrorTeste\">"+AV176CFERefTipDocHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					// wbStart is overwritten only when it is not -1, so a -1 value stays unchanged
					// through the loop.
					if ( wbStart != -1 )
					{
						wbStart = 683;
					}
					// sendrow emits the row built from the HTML variables just set, and
					// sendsecurityrow follows it for the same row. This is why every cell variable
					// must be final before these calls.
					sendrow_68312( ) ;
					sendsecurityrow_68312( ) ;
					AV400GXV9 = (int)(AV400GXV9+1);
				}
			}
			else
			{
				// Credit and debit notes require at least one reference. For them, the
				// required-message label takes the text returned from pnuc037 and the plain
				// message label is hidden; other documents show the reverse.
				if ( ( AV287isNotaCredito ) || ( AV288isNotaDebito ) )
				{
					GXt_char3 = "";
					// The literal text, the 3 and the empty string are passed in, and the output
					// parameter GXt_char3 becomes the label caption.
					new pnuc037(context ).execute(  "El nivel de referencia es obligatorio en notas de crédito y notas de débito", 3, "", out  GXt_char3) ;
					lblTxtmsgreferobrigatorio_Caption =  GXt_char3;
					AssignProp("", false, lblTxtmsgreferobrigatorio_Internalname, "Caption", lblTxtmsgreferobrigatorio_Caption, true);
					lblTxtmsgreferobrigatorio_Visible = 1;
					AssignProp("", false, lblTxtmsgreferobrigatorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgreferobrigatorio_Visible), 5, 0), true);
					lblTxtmsgrefer_Visible = 0;
					AssignProp("", false, lblTxtmsgrefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgrefer_Visible), 5, 0), true);
				}
				else
				{
					lblTxtmsgreferobrigatorio_Caption = "";
					AssignProp("", false, lblTxtmsgreferobrigatorio_Internalname, "Caption", lblTxtmsgreferobrigatorio_Caption, true);
					lblTxtmsgreferobrigatorio_Visible = 0;
					AssignProp("", false, lblTxtmsgreferobrigatorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgreferobrigatorio_Visible), 5, 0), true);
					lblTxtmsgrefer_Visible = 1;
					AssignProp("", false, lblTxtmsgrefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgrefer_Visible), 5, 0), true);
				}
				// With no references, both grids are hidden whichever label was chosen.
				subGridreferhtml_Visible = 0;
				AssignProp("", false, "GridreferhtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferhtml_Visible), 5, 0), true);
				subGridreferedit_Visible = 0;
				AssignProp("", false, "GridrefereditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferedit_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Copies each reference into the plain edit variables and emits one row per item. There is
		/// no validation wrapping here, so values keep their native types.
		/// </summary>
		private void E526L13( )
		{
			/* 'W_REFER' Routine */
			returnInSub = false;
			if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Refer.Count > 0 )
			{
				AV240ReferDel = AV191BtnExcluirHTML;
				edtavReferdel_Jsonclick = "confirm('¿Desea realmente eliminar esta referencia?')";
				AV401GXV10 = 1;
				// Same 1-based loop as the HTML version, sending rows through sendrow_69213.
				while ( AV401GXV10 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Refer.Count )
				{
					AV185SDTDIG017Saida_Refer = (SdtSDTDIG017Saida_Campos_ReferItem)((SdtSDTDIG017Saida_Campos_ReferItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Refer.Item(AV401GXV10));
					AV174CFERefSeq = AV185SDTDIG017Saida_Refer.gxTpr_Cferefseq;
					AV94CFERefData = AV185SDTDIG017Saida_Refer.gxTpr_Cferefdata;
					AV93CFERefIndGlobal = AV185SDTDIG017Saida_Refer.gxTpr_Cferefindglobal;
					AV95CFERefMotivo = AV185SDTDIG017Saida_Refer.gxTpr_Cferefmotivo;
					AV90CFERefNro = AV185SDTDIG017Saida_Refer.gxTpr_Cferefnro;
					AV91CFERefSerie = AV185SDTDIG017Saida_Refer.gxTpr_Cferefserie;
					AV92CFERefTipDoc = AV185SDTDIG017Saida_Refer.gxTpr_Cfereftipdoc;
					if ( wbStart != -1 )
					{
						wbStart = 692;
					}
					sendrow_69213( ) ;
					sendsecurityrow_69213( ) ;
					AV401GXV10 = (int)(AV401GXV10+1);
				}
			}
			// These run after the loop, so the combos take the global indicator and document type
			// of the last reference. If the list is empty, they take whatever values those
			// variables already held.
			cmbavCferefindglobal.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV93CFERefIndGlobal), 1, 0));
			cmbavCfereftipdoc.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV92CFERefTipDoc), 3, 0));
		}

		/// <summary>
		/// Builds the read-only item grid from the Itens collection, or shows the mandatory-item
		/// message when the collection is empty.
		/// </summary>
		private void E506L14( )
		{
			/* 'WHTML_VISUALIZAR' Routine */
			returnInSub = false;
			// Items have no edit-grid branch; only the HTML grid is shown or hidden.
			if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Count > 0 )
			{
				lblTxtmsgitem_Visible = 0;
				AssignProp("", false, lblTxtmsgitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgitem_Visible), 5, 0), true);
				lblTxtmsgitemobrigatorio_Visible = 0;
				AssignProp("", false, lblTxtmsgitemobrigatorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgitemobrigatorio_Visible), 5, 0), true);
				subGriditehtml_Visible = 1;
				AssignProp("", false, "GriditehtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriditehtml_Visible), 5, 0), true);
				AV402GXV11 = 1;
				while ( AV402GXV11 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Count )
				{
					AV200SDTDIG017Saida_Item = (SdtSDTDIG017Saida_Campos_ItensItem)((SdtSDTDIG017Saida_Campos_ItensItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Item(AV402GXV11));
					AV194ItemDelHTML = AV191BtnExcluirHTML;
					edtavItemdelhtml_Jsonclick = "confirm('¿Desea realmente eliminar este ítem?')";
					AV203auxCFEIteSeq = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteseq;
					AV195CFEIteNomeHTML = System.Web.HttpUtility.HtmlEncode( StringUtil.Trim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitenome));
					AV196CFEIteQuantidadeHTML = StringUtil.Trim( context.localUtil.Format( AV200SDTDIG017Saida_Item.gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999"));
					// The displayed unit value is the unit price plus the IMESI amount. For
					// example, 100.5 plus 10 is formatted with six decimals as "110.500000".
					AV229ValorUnitario = (decimal)(AV200SDTDIG017Saida_Item.gxTpr_Cfeitevalunitario+AV200SDTDIG017Saida_Item.gxTpr_Cfeiteimesi);
					AV197CFEIteValUnitarioHTML = StringUtil.Trim( context.localUtil.Format( AV229ValorUnitario, "ZZ,ZZZ,ZZZ,ZZ9.999999"));
					AV198CFEIteValItemHTML = StringUtil.Trim( context.localUtil.Format( AV200SDTDIG017Saida_Item.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
					// The message is cleared for each item so one item's errors never carry into
					// the next row.
					AV105ErroValidaMsgHTML = "";
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					// Fifteen per-field messages are merged into one generic sentence, added once
					// no matter how many of them are set.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteseqvalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacaovalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteageresponsavelvalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitenomevalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitedescricaovalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitequantidadevalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteunimedidavalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitevalunitariovalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitepercdescontovalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitevaldescontovalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitepercadicionalvalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitevaladicionalvalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteouttaxavalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteoutvalorvalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitevalitemvalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV105ErroValidaMsgHTML + "Hay errores al completar los datos del ítem.<br>";
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					}
					// These four messages are appended as they are, after the generic sentence, so
					// several can build up in one string.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitecodvalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV105ErroValidaMsgHTML + AV200SDTDIG017Saida_Item.gxTpr_Cfeitecodvalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitesubdescvalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV105ErroValidaMsgHTML + AV200SDTDIG017Saida_Item.gxTpr_Cfeitesubdescvalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitesubadivalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV105ErroValidaMsgHTML + AV200SDTDIG017Saida_Item.gxTpr_Cfeitesubadivalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteretpercvalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV105ErroValidaMsgHTML + AV200SDTDIG017Saida_Item.gxTpr_Cfeiteretpercvalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					}
					// S202 runs at most once per item, and only when some message was gathered.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105ErroValidaMsgHTML)) )
					{
						S202( ) ;
						if ( returnInSub )
						{
							return;
						}
						// The same combined message is wrapped into all four visible cells of the
						// item, not just the field at fault.
						AV195CFEIteNomeHTML = "<div class=\"ErrorTeste\">"+AV195CFEIteNomeHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
						AV196CFEIteQuantidadeHTML = "<div class=\"ErrorTeste\">"+AV196CFEIteQuantidadeHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
						AV197CFEIteValUnitarioHTML = "<div class=\"ErrorTeste\">"+AV197CFEIteValUnitarioHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
						AV198CFEIteValItemHTML = "<div class=\"ErrorTeste\">"+AV198CFEIteValItemHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					// Item rows go through the 570 grid's sendrow pair, with the same -1 rule for
					// wbStart.
					if ( wbStart != -1 )
					{
						wbStart = 570;
					}
					sendrow_57014( ) ;
					sendsecurityrow_57014( ) ;
					AV402GXV11 = (int)(AV402GXV11+1);
				}
			}
			else
			{
				// An empty item list always shows both item labels; there is no document-type
				// condition here, unlike references.
				lblTxtmsgitem_Visible = 1;
				AssignProp("", false, lblTxtmsgitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgitem_Visible), 5, 0), true);
				GXt_char3 = "";
				new pnuc037(context ).execute(  "El nivel de los ítems del CFE es obligatorio.", 3, "", out  GXt_char3) ;
				lblTxtmsgitemobrigatorio_Caption =  GXt_char3;
				AssignProp("", false, lblTxtmsgitemobrigatorio_Internalname, "Caption", lblTxtmsgitemobrigatorio_Caption, true);
				lblTxtmsgitemobrigatorio_Visible = 1;
				AssignProp("", false, lblTxtmsgitemobrigatorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgitemobrigatorio_Visible), 5, 0), true);
				subGriditehtml_Visible = 0;
				AssignProp("", false, "GriditehtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriditehtml_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Opens the outer layout table, writes the header row with the "Emitir CFE" label, and
		/// opens the second row's body div before passing to wb_table2_11_6L2. With wbgen false, no
		/// markup is written and the flag is simply passed down the chain.
		/// </summary>
		protected void wb_table1_3_6L2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				// Rounding 100 to zero decimals gives "100", so the table style is width 100%.
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( NumberUtil.Round( (decimal)(100), 18, 0), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblLayout_Internalname, tblLayout_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				// The label uses the TextBlock class and links to its help page.
				GxWebStd.gx_label_ctrl( context, lblTxtcabecalho_Internalname, "Emitir CFE", "", "", lblTxtcabecalho_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL031.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
				// The conteudo_box_meio div opened here stays open until wb_table3_24_6L2e closes
				// it.
				wb_table2_11_6L2( true) ;
			}
			else
			{
				wb_table2_11_6L2( false) ;
			}
		}

		/// <summary>
		/// Continues the chain after the second inner table by starting the third, passing wbgen
		/// along unchanged.
		/// </summary>
		protected void wb_table2_11_6L2e( bool wbgen )
		{
			if ( wbgen )
			{
				wb_table3_24_6L2( true) ;
			}
			else
			{
				wb_table3_24_6L2( false) ;
			}
		}

		/// <summary>
		/// Closes the body div and second row opened in wb_table1_3_6L2, then opens a third row and
		/// cell for the fourth inner table.
		/// </summary>
		protected void wb_table3_24_6L2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// The cell opened just above is closed in wb_table4_841_6L2e.
				wb_table4_841_6L2( true) ;
			}
			else
			{
				wb_table4_841_6L2( false) ;
			}
		}

		/// <summary>
		/// Closes the last cell and row, then the tbody and the outer table from wb_table1_3_6L2,
		/// so the tags balance only if every earlier step in the chain ran with the same wbgen.
		/// </summary>
		protected void wb_table4_841_6L2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// Hands control to the outer table's end routine once all inner markup is written.
				wb_table1_3_6L2e( true) ;
			}
			else
			{
				wb_table1_3_6L2e( false) ;
			}
		}
	}

}
