/*
 * Runs the event handlers and subroutines of an item maintenance web form: S132 validates the
 * record held in AV32TNUC019 and saves or deletes it; the other handlers edit a grid of up to five
 * item codes kept in the AV49SDTDIGItemCodigos collection. Shared state links them: AV16Modo
 * ("INS", "UPD" or "DLT") picks the branches; AV47IndexOf tells E127W2 whether to add a code or
 * overwrite the row that E177W2 selected; returnInSub carries early exits out of subroutines. S112
 * fills the collection from stored rows and S122 fills the code combo for the current type.
 * Messages for the user go into the lblTxbmensagem caption.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class pelnora055 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Validates the record, runs each text field through pnuc399, then saves or deletes it. On
		/// success it commits, stores the grid codes for a new item and redirects. On failure it
		/// lists the record's messages in the caption.
		/// </summary>
		protected void S132( )
		{
			/* 'VALIDADADOS' Routine */
			returnInSub = false;
			// The caption is cleared first so a message from an earlier request does not stay on
			// screen.
			lblTxbmensagem_Caption = "";
			AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			// Starts true and each failed check sets it false, which blocks the save block below.
			// Because the checks are nested in else branches, only the first failing check
			// produces a message.
			AV37DadosValidos = true;
			// Delete mode skips every field check and goes straight to the delete path.
			if ( StringUtil.StrCmp(AV16Modo, "DLT") != 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV32TNUC019.gxTpr_Caditenome), "") == 0 )
				{
					GXt_char1 = "";
					new pnuc037(context ).execute(  "¡El nombre del ítem es obligatorio!",  3,  "", out  GXt_char1) ;
					lblTxbmensagem_Caption = GXt_char1;
					AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
					AV37DadosValidos = false;
				}
				else
				{
					// StringSearch gives the 1-based position of the first single quote, or 0 when
					// there is none. For example, "O'Brien" yields 2 and is rejected.
					if ( StringUtil.StringSearch( AV32TNUC019.gxTpr_Caditenome, "'", 1) != 0 )
					{
						GXt_char1 = "";
						new pnuc037(context ).execute(  "No es permitido comilla simples en el campo Nombre",  3,  "", out  GXt_char1) ;
						// This branch appends to the caption while the sibling branches replace
						// it; the caption is already empty at this point.
						lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char1;
						AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
						AV37DadosValidos = false;
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32TNUC019.gxTpr_Caditeunimedida), "") == 0 )
						{
							GXt_char1 = "";
							new pnuc037(context ).execute(  "La Unidad de Medida es obligatoria!",  3,  "", out  GXt_char1) ;
							lblTxbmensagem_Caption = GXt_char1;
							AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
							AV37DadosValidos = false;
						}
						else
						{
							// When the electronic receipt flag is set, the billing indicator must
							// be 6 or 7. Any other value, for example 5, fails.
							if ( AV32TNUC019.gxTpr_Caditereciboelectronico )
							{
								if ( ( AV32TNUC019.gxTpr_Caditeindfaturacao != 6 ) && ( AV32TNUC019.gxTpr_Caditeindfaturacao != 7 ) )
								{
									// The message text is fetched by number 935 from pcfe025.
									// StringUtil.Format then fills its first two placeholders with
									// the domain descriptions of 6 and 7.
									GXt_char1 = AV44ErrorDsc;
									new pcfe025(context ).execute(  935,  0, out  GXt_char1) ;
									AV44ErrorDsc = GXt_char1;
									AV44ErrorDsc = StringUtil.Format( AV44ErrorDsc, gxdomaintpfaturacao.getDescription(context,(short)6), gxdomaintpfaturacao.getDescription(context,(short)7), "", "", "", "", "", "", "");
									GXt_char1 = "";
									new pnuc037(context ).execute(  AV44ErrorDsc,  3,  "", out  GXt_char1) ;
									lblTxbmensagem_Caption = GXt_char1;
									AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
									AV37DadosValidos = false;
								}
							}
						}
					}
				}
			}
			if ( AV37DadosValidos )
			{
				AV6auxLongvarchar = "";
				// The company RUC from the global variables is written into the record before it
				// is saved or deleted.
				AV32TNUC019.gxTpr_Empruc = AV5VariaveisGlobais.gxTpr_Rucempresa;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32TNUC019", AV32TNUC019);
				lblTxbmensagem_Caption = "";
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				GXt_char1 = "";
				// Each field is replaced by the output of pnuc399. Name and unit measure use the
				// same flags; the description passes false as the second argument.
				new pnuc399(context ).execute( AV32TNUC019.gxTpr_Caditenome, true, false, false, true, false, false, "", out GXt_char1) ;
				AV32TNUC019.gxTpr_Caditenome = GXt_char1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32TNUC019", AV32TNUC019);
				GXt_char1 = "";
				new pnuc399(context ).execute( AV32TNUC019.gxTpr_Caditedescricao, false, false, false, true, false, false, "", out GXt_char1) ;
				AV32TNUC019.gxTpr_Caditedescricao = GXt_char1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32TNUC019", AV32TNUC019);
				GXt_char1 = "";
				new pnuc399(context ).execute( AV32TNUC019.gxTpr_Caditeunimedida, true, false, false, true, false, false, "", out GXt_char1) ;
				AV32TNUC019.gxTpr_Caditeunimedida = GXt_char1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32TNUC019", AV32TNUC019);
				// On insert, the new item code comes from pnuc095, keyed by the table name
				// "TNUC019" and the company RUC, and is set before Save.
				if ( StringUtil.StrCmp(AV16Modo, "INS") == 0 )
				{
					GXt_int3 = 0;
					new pnuc095(context ).execute(  "TNUC019",  AV5VariaveisGlobais.gxTpr_Rucempresa, out  GXt_int3) ;
					AV32TNUC019.gxTpr_Caditecodigo = GXt_int3;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32TNUC019", AV32TNUC019);
					AV6auxLongvarchar = "¡Ítem agregado correctamente!";
				}
				else
				{
					if ( StringUtil.StrCmp(AV16Modo, "UPD") == 0 )
					{
						AV6auxLongvarchar = "¡Ítem cambiado correctamente!";
					}
				}
				if ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 )
				{
					// Before the record is deleted, codigosdelitem runs with action "DSP" for
					// AV31CadIteCodigoParm. After the delete, pnuc052 receives the logged-in user,
					// the success text, the program name and the company code.
					GXt_int3 = 0;
					GXt_char1 = "";
					GXt_char4 = "";
					GXt_char5 = "DSP";
					new codigosdelitem(context ).execute(  AV61empRuc, ref  AV31CadIteCodigoParm, ref  GXt_int3, ref  GXt_char1, ref  GXt_char4, ref  GXt_char5) ;
					AssignAttri("", false, "AV31CadIteCodigoParm", StringUtil.LTrimStr( (decimal)(AV31CadIteCodigoParm), 10, 0));
					AV32TNUC019.Delete();
					AV6auxLongvarchar = "¡Ítem eliminado correctamente!";
					new pnuc052(context ).execute(  AV5VariaveisGlobais.gxTpr_Usuariologado,  AV6auxLongvarchar,  AV80Pgmname,  AV5VariaveisGlobais.gxTpr_Codigoempresa) ;
				}
				else
				{
					// Both "INS" and "UPD" reach Save; the success text was already chosen above.
					AV32TNUC019.Save();
				}
				if ( AV32TNUC019.Success() )
				{
					// The commit happens only after Success() is true, so a failed save or delete
					// is never committed here.
					context.CommitDataStores("pelnora055",pr_default);
					if ( StringUtil.StrCmp(AV16Modo, "INS") == 0 )
					{
						// In insert mode the grid codes are written only here, once the item has
						// its code. Each row is passed to codigosdelitem with action "INS" and the
						// new code in AV63CadIteCodigo.
						AV63CadIteCodigo = AV32TNUC019.gxTpr_Caditecodigo;
						AV83GXV15 = 1;
						// The collection is 1-based, so the counter runs from 1 up to Count
						// inclusive.
						while ( AV83GXV15 <= AV49SDTDIGItemCodigos.Count )
						{
							AV50SDTDIGItemCodigos_item = ((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.Item(AV83GXV15));
							GXt_int3 = 0;
							GXt_char5 = AV50SDTDIGItemCodigos_item.gxTpr_Cfeitecodtpocodigo;
							GXt_char4 = AV50SDTDIGItemCodigos_item.gxTpr_Cfeitecodcodigo;
							GXt_char1 = "INS";
							new codigosdelitem(context ).execute(  AV61empRuc, ref  AV63CadIteCodigo, ref  GXt_int3, ref  GXt_char5, ref  GXt_char4, ref  GXt_char1) ;
							AV50SDTDIGItemCodigos_item.gxTpr_Cfeitecodtpocodigo = GXt_char5;
							AV50SDTDIGItemCodigos_item.gxTpr_Cfeitecodcodigo = GXt_char4;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIGItemCodigos_item", AV50SDTDIGItemCodigos_item);
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIGItemCodigos_item", AV50SDTDIGItemCodigos_item);
							AV83GXV15 = (int)(AV83GXV15+1);
						}
					}
					// pnuc442 is submitted only after the commit, for insert or update of an item
					// that has the electronic receipt flag.
					if ( ( ( StringUtil.StrCmp(AV16Modo, "INS") == 0 ) || ( StringUtil.StrCmp(AV16Modo, "UPD") == 0 ) ) && AV32TNUC019.gxTpr_Caditereciboelectronico )
					{
						new pnuc442(context ).executeSubmit(  AV32TNUC019.gxTpr_Empruc,  AV32TNUC019.gxTpr_Caditecodigo) ;
					}
					// The success text travels through the session to the list page pelnora054, which
					// this page redirects to.
					AV29WebSession.Set("Msg_Retorno_Sucesso", AV6auxLongvarchar);
					CallWebObject(formatLink("pelnora054.aspx") );
					context.wjLocDisableFrm = 1;
				}
				else
				{
					// Each message from the record is appended to the caption. A message of Type 0
					// is shown with kind 2, and any other with kind 3.
					AV35isRecursivo = false;
					AV85GXV17 = 1;
					AV84GXV16 = AV32TNUC019.GetMessages();
					while ( AV85GXV17 <= AV84GXV16.Count )
					{
						AV15Message = ((GeneXus.Utils.SdtMessages_Message)AV84GXV16.Item(AV85GXV17));
						// A "DuplicatePrimaryKey" message stops the loop, so messages after it are
						// not shown and isRecursivo is set.
						if ( StringUtil.StrCmp(AV15Message.gxTpr_Id, "DuplicatePrimaryKey") == 0 )
						{
							AV35isRecursivo = true;
							if (true) break;
						}
						if ( AV15Message.gxTpr_Type == 0 )
						{
							AV33TpMsg = 2;
						}
						else
						{
							AV33TpMsg = 3;
						}
						GXt_char5 = "";
						new pnuc037(context ).execute(  "\""+AV15Message.gxTpr_Id+"\" - "+AV15Message.gxTpr_Description,  AV33TpMsg,  "", out  GXt_char5) ;
						lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char5;
						AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
						AV85GXV17 = (int)(AV85GXV17+1);
					}
					// S132 then runs again from the start. This repeats validation and, on insert,
					// draws a fresh code from pnuc095 before saving again.
					if ( AV35isRecursivo )
					{
						S132( ) ;
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Checks the type and code fields, lets pnuc713 verify them with the AV54ParFormatoV233
		/// setting, then adds a grid row or overwrites the row selected for editing. It then clears
		/// the inputs and pushes the collection and grid row state to the client.
		/// </summary>
		protected void E127W2( )
		{
			/* 'AdicionarItem' Routine */
			returnInSub = false;
			// Both fields are required. An entry that is blank after RTrim, such as "   ", counts
			// as empty.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV46CadIteGtinTipo), "") == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV45CadIteGtinCod), "") == 0 )
			{
				GXt_char5 = "";
				new pnuc037(context ).execute(  "El tipo de código y el código son obligatorios",  3,  "", out  GXt_char5) ;
				lblTxbmensagem_Caption = GXt_char5;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			else
			{
				new pnuc713(context ).execute(  StringUtil.Trim( AV46CadIteGtinTipo),  StringUtil.Trim( AV45CadIteGtinCod),  AV54ParFormatoV233, out  AV55isValid, out  AV56errorCode, out  AV44ErrorDsc) ;
				if ( AV55isValid )
				{
					// Count > 4 allows at most five rows: with four rows the add goes ahead, and
					// with five it is refused.
					if ( AV49SDTDIGItemCodigos.Count > 4 )
					{
						GXt_char5 = "";
						new pnuc037(context ).execute(  "Límite de 5 códigos de ítem fue alcanzado.",  3,  "", out  GXt_char5) ;
						lblTxbmensagem_Caption = GXt_char5;
						AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
					}
					else
					{
						// 0 means no row is selected, so a new row is added. A nonzero value is
						// the 1-based position that E177W2 stored.
						if ( 0 == AV47IndexOf )
						{
							AV50SDTDIGItemCodigos_item = new SdtSDTDIGItemCodigos_Item(context);
							AV50SDTDIGItemCodigos_item.gxTpr_Cfeitecodcodigo = StringUtil.Trim( AV45CadIteGtinCod);
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIGItemCodigos_item", AV50SDTDIGItemCodigos_item);
							AV50SDTDIGItemCodigos_item.gxTpr_Cfeitecodtpocodigo = StringUtil.Trim( AV46CadIteGtinTipo);
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIGItemCodigos_item", AV50SDTDIGItemCodigos_item);
							AV49SDTDIGItemCodigos.Add(AV50SDTDIGItemCodigos_item, 0);
							gx_BV89 = true;
							// Outside insert mode the code is stored at once through
							// codigosdelitem with action "INS". In insert mode it waits for S132
							// to run after the item is saved.
							if ( StringUtil.StrCmp(AV16Modo, "INS") != 0 )
							{
								GXt_int3 = 0;
								GXt_char5 = "INS";
								new codigosdelitem(context ).execute(  AV61empRuc, ref  AV31CadIteCodigoParm, ref  GXt_int3, ref  AV46CadIteGtinTipo, ref  AV45CadIteGtinCod, ref  GXt_char5) ;
								AssignAttri("", false, "AV31CadIteCodigoParm", StringUtil.LTrimStr( (decimal)(AV31CadIteCodigoParm), 10, 0));
								AssignAttri("", false, "AV46CadIteGtinTipo", AV46CadIteGtinTipo);
								AssignAttri("", false, "AV45CadIteGtinCod", AV45CadIteGtinCod);
							}
						}
						else
						{
							((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.Item(AV47IndexOf)).gxTpr_Cfeitecodcodigo = StringUtil.Trim( AV45CadIteGtinCod);
							((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.Item(AV47IndexOf)).gxTpr_Cfeitecodtpocodigo = StringUtil.Trim( AV46CadIteGtinTipo);
							// An edit changes only the collection entry. The row's sequence is
							// kept in AV62CadIteGtinSeq, and the index is reset to 0 so the next
							// click adds a new row.
							AV62CadIteGtinSeq = ((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.Item(AV47IndexOf)).gxTpr_Caditegtinseq;
							AV47IndexOf = 0;
							AssignAttri("", false, "AV47IndexOf", StringUtil.LTrimStr( (decimal)(AV47IndexOf), 4, 0));
						}
						// The inputs are cleared only after an add or edit succeeds; after a
						// failed check the user keeps the typed values.
						AV45CadIteGtinCod = "";
						AssignAttri("", false, "AV45CadIteGtinCod", AV45CadIteGtinCod);
						AV46CadIteGtinTipo = "";
						AssignAttri("", false, "AV46CadIteGtinTipo", AV46CadIteGtinTipo);
					}
				}
				else
				{
					GXt_char5 = "";
					new pnuc037(context ).execute(  StringUtil.Trim( AV44ErrorDsc),  3,  "", out  GXt_char5) ;
					lblTxbmensagem_Caption = GXt_char5;
					AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				}
			}
			// The current values of both combos are sent back to the client on every path,
			// including the error paths.
			cmbavCaditegtincod.CurrentValue = StringUtil.RTrim( AV45CadIteGtinCod);
			AssignProp("", false, cmbavCaditegtincod_Internalname, "Values", cmbavCaditegtincod.ToJavascriptSource(), true);
			cmbavCaditegtintipo.CurrentValue = StringUtil.RTrim( AV46CadIteGtinTipo);
			AssignProp("", false, cmbavCaditegtintipo_Internalname, "Values", cmbavCaditegtintipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTDIGItemCodigos", AV49SDTDIGItemCodigos);
			// The grid row index is kept as it is and turned into its four-digit text form, for
			// example 7 becomes "0007". SubsflControlProps_892 then uses it to rebuild the row
			// control names.
			nGXsfl_89_bak_idx = nGXsfl_89_idx;
			nGXsfl_89_idx = nGXsfl_89_bak_idx;
			sGXsfl_89_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_idx), 4, 0), 4, "0");
			SubsflControlProps_892( ) ;
		}

		/// <summary>
		/// Loads the clicked grid row into the input fields for editing and stores its position in
		/// AV47IndexOf for E127W2.
		/// </summary>
		protected void E177W2( )
		{
			/* Gridactions_click Routine */
			returnInSub = false;
			// IndexOf of the collection's current item gives its 1-based position, which is stored
			// as a short.
			AV47IndexOf = (short)(AV49SDTDIGItemCodigos.IndexOf(AV49SDTDIGItemCodigos.CurrentItem));
			AssignAttri("", false, "AV47IndexOf", StringUtil.LTrimStr( (decimal)(AV47IndexOf), 4, 0));
			AV45CadIteGtinCod = StringUtil.Trim( ((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.CurrentItem).gxTpr_Cfeitecodcodigo);
			AssignAttri("", false, "AV45CadIteGtinCod", AV45CadIteGtinCod);
			AV46CadIteGtinTipo = StringUtil.Trim( ((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.CurrentItem).gxTpr_Cfeitecodtpocodigo);
			AssignAttri("", false, "AV46CadIteGtinTipo", AV46CadIteGtinTipo);
			// The type value is added to the code combo before S122 appends the stored codes for
			// that type.
			cmbavCaditegtincod.addItem(AV46CadIteGtinTipo, AV46CadIteGtinTipo, 0);
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			cmbavCaditegtincod.CurrentValue = StringUtil.RTrim( AV45CadIteGtinCod);
			AssignProp("", false, cmbavCaditegtincod_Internalname, "Values", cmbavCaditegtincod.ToJavascriptSource(), true);
			cmbavCaditegtintipo.CurrentValue = StringUtil.RTrim( AV46CadIteGtinTipo);
			AssignProp("", false, cmbavCaditegtintipo_Internalname, "Values", cmbavCaditegtintipo.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Removes the clicked row from the collection. In update or delete mode it also deletes
		/// the stored code through codigosdelitem with action "DLT".
		/// </summary>
		protected void E187W2( )
		{
			/* 'DeletarItem' Routine */
			returnInSub = false;
			AV49SDTDIGItemCodigos.RemoveItem(AV49SDTDIGItemCodigos.IndexOf(AV49SDTDIGItemCodigos.CurrentItem));
			gx_BV89 = true;
			// Only rows with a nonzero sequence are deleted in the database; rows loaded by S112
			// carry the stored sequence.
			if ( ( StringUtil.StrCmp(AV16Modo, "UPD") == 0 ) || ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 ) )
			{
				if ( ((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.CurrentItem).gxTpr_Caditegtinseq != 0 )
				{
					AV62CadIteGtinSeq = ((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.CurrentItem).gxTpr_Caditegtinseq;
					GXt_char5 = "";
					GXt_char4 = "";
					GXt_char1 = "DLT";
					new codigosdelitem(context ).execute(  AV61empRuc, ref  AV31CadIteCodigoParm, ref  AV62CadIteGtinSeq, ref  GXt_char5, ref  GXt_char4, ref  GXt_char1) ;
					AssignAttri("", false, "AV31CadIteCodigoParm", StringUtil.LTrimStr( (decimal)(AV31CadIteCodigoParm), 10, 0));
				}
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTDIGItemCodigos", AV49SDTDIGItemCodigos);
			nGXsfl_89_bak_idx = nGXsfl_89_idx;
			nGXsfl_89_idx = nGXsfl_89_bak_idx;
			// The grid row index is rebuilt here the same way as in E127W2 so the row control
			// names stay aligned after the change.
			sGXsfl_89_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_idx), 4, 0), 4, "0");
			SubsflControlProps_892( ) ;
		}

		/// <summary>
		/// Refreshes the code combo for the current type through S122, then sets the combo's
		/// current value. E147W2 does the same.
		/// </summary>
		protected void E137W2( )
		{
			/* 'AtualizardescGtincod' Routine */
			returnInSub = false;
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			cmbavCaditegtincod.CurrentValue = StringUtil.RTrim( AV45CadIteGtinCod);
			AssignProp("", false, cmbavCaditegtincod_Internalname, "Values", cmbavCaditegtincod.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Does the same as E137W2: refreshes the code combo for the current type and sets its
		/// current value.
		/// </summary>
		protected void E147W2( )
		{
			/* 'AtualizardescGtincod2' Routine */
			returnInSub = false;
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			cmbavCaditegtincod.CurrentValue = StringUtil.RTrim( AV45CadIteGtinCod);
			AssignProp("", false, cmbavCaditegtincod_Internalname, "Values", cmbavCaditegtincod.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Requires a type and room for another code, then opens renvivel072 in a 650 by 500 window
		/// with action "INS" to create a new code.
		/// </summary>
		protected void E157W2( )
		{
			/* 'AdicionaCodigoGTIN' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV46CadIteGtinTipo), "") == 0 )
			{
				GXt_char5 = "";
				new pnuc037(context ).execute(  "El Tipo del Código es Obligatorio.",  3,  "", out  GXt_char5) ;
				lblTxbmensagem_Caption = GXt_char5;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			else
			{
				if ( AV49SDTDIGItemCodigos.Count > 4 )
				{
					GXt_char5 = "";
					new pnuc037(context ).execute(  "Límite de 5 códigos de ítem fue alcanzado.",  3,  "", out  GXt_char5) ;
					lblTxbmensagem_Caption = GXt_char5;
					AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				}
				else
				{
					// AV63CadIteCodigo is 0 in insert mode and otherwise the item code parameter;
					// the popup URL itself passes AV31CadIteCodigoParm.
					if ( StringUtil.StrCmp(AV16Modo, "INS") == 0 )
					{
						AV63CadIteCodigo = 0;
					}
					else
					{
						AV63CadIteCodigo = AV31CadIteCodigoParm;
					}
					// The URL-encoded parameters are the RUC, the item code, 0, the type, "INS"
					// and the code. They are joined by commas, given a six-character checksum and
					// encrypted with the site key.
					GXKey = Crypto.GetSiteKey( );
					GXEncryptionTmp = "renvivel072.aspx"+UrlEncode(StringUtil.RTrim(AV61empRuc)) + "," + UrlEncode(StringUtil.LTrimStr(AV31CadIteCodigoParm,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV46CadIteGtinTipo)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(AV45CadIteGtinCod));
					AV64Window.Url = formatLink("renvivel072.aspx") +"?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
					// When the window closes, its return value is placed in AV45CadIteGtinCod.
					AV64Window.SetReturnParms(new Object[] {"AV45CadIteGtinCod"});
					AV64Window.Width = 650;
					AV64Window.Height = 500;
					AV64Window.Autoresize = 0;
					context.NewWindow(AV64Window);
				}
			}
			cmbavCaditegtincod.CurrentValue = StringUtil.RTrim( AV45CadIteGtinCod);
			AssignProp("", false, cmbavCaditegtincod_Internalname, "Values", cmbavCaditegtincod.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Runs cursor 0 filtered by empRuc, item code parameter and current type, adding each
		/// stored code as value and text of the code combo. The items are added to whatever the
		/// combo already holds.
		/// </summary>
		protected void S122( )
		{
			/* 'GETDESCGTINCOD' Routine */
			returnInSub = false;
			/* Using cursor H007W2 */
			pr_default.execute(0, new Object[] {AV61empRuc, AV31CadIteCodigoParm, AV46CadIteGtinTipo});
			// Rows are read until the cursor status becomes 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2270CadIteGtinTipo = H007W2_A2270CadIteGtinTipo[0];
				n2270CadIteGtinTipo = H007W2_n2270CadIteGtinTipo[0];
				A541CadIteCodigo = H007W2_A541CadIteCodigo[0];
				A156EmpRuc = H007W2_A156EmpRuc[0];
				A2271CadIteGtinCod = H007W2_A2271CadIteGtinCod[0];
				n2271CadIteGtinCod = H007W2_n2271CadIteGtinCod[0];
				A2272CadIteGtinSeq = H007W2_A2272CadIteGtinSeq[0];
				cmbavCaditegtincod.addItem(A2271CadIteGtinCod, A2271CadIteGtinCod, 0);
				pr_default.readNext(0);
			}
			// The cursor is closed so the next call can execute it again.
			pr_default.close(0);
		}

		/// <summary>
		/// Runs cursor 1 filtered by the global company RUC and the item code parameter. Each row
		/// becomes a collection entry holding code, type and sequence; that sequence is what E187W2
		/// later checks.
		/// </summary>
		protected void S112( )
		{
			/* 'LOAD' Routine */
			returnInSub = false;
			/* Using cursor H007W3 */
			pr_default.execute(1, new Object[] {AV5VariaveisGlobais.gxTpr_Rucempresa, AV31CadIteCodigoParm});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A541CadIteCodigo = H007W3_A541CadIteCodigo[0];
				A156EmpRuc = H007W3_A156EmpRuc[0];
				A2271CadIteGtinCod = H007W3_A2271CadIteGtinCod[0];
				n2271CadIteGtinCod = H007W3_n2271CadIteGtinCod[0];
				A2270CadIteGtinTipo = H007W3_A2270CadIteGtinTipo[0];
				n2270CadIteGtinTipo = H007W3_n2270CadIteGtinTipo[0];
				A2272CadIteGtinSeq = H007W3_A2272CadIteGtinSeq[0];
				AV50SDTDIGItemCodigos_item = new SdtSDTDIGItemCodigos_Item(context);
				AV50SDTDIGItemCodigos_item.gxTpr_Cfeitecodcodigo = A2271CadIteGtinCod;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIGItemCodigos_item", AV50SDTDIGItemCodigos_item);
				AV50SDTDIGItemCodigos_item.gxTpr_Cfeitecodtpocodigo = A2270CadIteGtinTipo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIGItemCodigos_item", AV50SDTDIGItemCodigos_item);
				AV50SDTDIGItemCodigos_item.gxTpr_Caditegtinseq = A2272CadIteGtinSeq;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIGItemCodigos_item", AV50SDTDIGItemCodigos_item);
				AV49SDTDIGItemCodigos.Add(AV50SDTDIGItemCodigos_item, 0);
				gx_BV89 = true;
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Moves any code values left in the session into the form fields, then pushes all three
		/// combos to the client.
		/// </summary>
		protected void E197W2( )
		{
			/* 'RefreshGrid' Routine */
			if ( gx_refresh_fired )
			{
				// gx_refresh_fired makes the handler return at once if it has already run while
				// the flag is set.
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			// Outside insert mode, a session value "S" under "NovoCodigo" means "GtinTipo" and
			// "GtinCode" are waiting to be used. They are copied into the fields and the code is
			// added to the combo. The flag is then reset to "N" and both keys are removed, so the
			// same values are not applied on a later refresh.
			if ( StringUtil.StrCmp(AV16Modo, "INS") != 0 )
			{
				AV65NovoSimNao = AV29WebSession.Get("NovoCodigo");
				AssignAttri("", false, "AV65NovoSimNao", AV65NovoSimNao);
				if ( StringUtil.StrCmp(AV65NovoSimNao, "S") == 0 )
				{
					AV46CadIteGtinTipo = AV29WebSession.Get("GtinTipo");
					AssignAttri("", false, "AV46CadIteGtinTipo", AV46CadIteGtinTipo);
					AV45CadIteGtinCod = AV29WebSession.Get("GtinCode");
					AssignAttri("", false, "AV45CadIteGtinCod", AV45CadIteGtinCod);
					cmbavCaditegtincod.addItem(AV45CadIteGtinCod, AV45CadIteGtinCod, 0);
					AV65NovoSimNao = "N";
					AssignAttri("", false, "AV65NovoSimNao", AV65NovoSimNao);
					AV29WebSession.Set("NovoCodigo", "N");
					AV29WebSession.Remove("GtinTipo");
					AV29WebSession.Remove("GtinCode");
				}
			}
			// The combos are updated on every call, whether or not session values were applied.
			cmbavNovosimnao.CurrentValue = StringUtil.RTrim( AV65NovoSimNao);
			AssignProp("", false, cmbavNovosimnao_Internalname, "Values", cmbavNovosimnao.ToJavascriptSource(), true);
			cmbavCaditegtintipo.CurrentValue = StringUtil.RTrim( AV46CadIteGtinTipo);
			AssignProp("", false, cmbavCaditegtintipo_Internalname, "Values", cmbavCaditegtintipo.ToJavascriptSource(), true);
			cmbavCaditegtincod.CurrentValue = StringUtil.RTrim( AV45CadIteGtinCod);
			AssignProp("", false, cmbavCaditegtincod_Internalname, "Values", cmbavCaditegtincod.ToJavascriptSource(), true);
		}
	}
}
