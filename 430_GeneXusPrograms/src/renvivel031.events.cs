/*
 * Event handlers for a web page that shows and edits one stored CFE document. The handlers copy
 * screen variables into input structures, call procedures that return an error description (empty
 * meaning success), and then either re-run shared subroutines that reload the screen or put the
 * error into the message labels. A subroutine that sets returnInSub stops the calling handler at
 * once. On success, save handlers call S122 before any other reload subroutine, then swap the
 * section's save caption back to a pencil caption. The refresh handler also rebuilds an encrypted
 * print-preview link and replays a pending "NEXT" event that a session marker records.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Sessions;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Mail;
using System.Net.Mail;
namespace GeneXus.Programs {
	public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void E486L2( )
		{
			// Once gx_refresh_fired is set, later calls in the same request return at once, so the
			// session check and the link build run only once.
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			// The session key is scoped by the invoice hash, so returns from renvivel048 for different
			// invoices open at once don't see each other's marker.
			AV357SessionRENVIVEL048Ret = "renvivel048_retorno"+AV350HashCFE;
			// A non-empty marker means a return is pending. The marker is removed before the
			// script is queued, so the replay happens only once.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11WebSession.Get(AV357SessionRENVIVEL048Ret)))) )
			{
				AV11WebSession.Remove(AV357SessionRENVIVEL048Ret);
				// The caption holds a script that fires the 'NEXT' event in the browser, so the
				// pending step runs on the client after this response.
				lblJs_Caption = "<script>gx.evt.execEvt('',false,'E\\'NEXT\\'.',this);</script>";
				AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
			}
			// Each edit flag that is still set re-runs its subroutine so that section stays in
			// edit mode across refreshes. If a subroutine sets returnInSub, the handler stops
			// before the preview link is rebuilt.
			if ( AV274isEditandoCmpFsc )
			{
				/* Execute user subroutine: 'ISEDITANDOCMPFSC' */
				S152 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			if ( AV252isEditandoRecebedor )
			{
				/* Execute user subroutine: 'ISEDITANDORECEBEDOR' */
				S162 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			if ( AV324isEditandoProprietario )
			{
				/* Execute user subroutine: 'ISEDITANDOPROPRIETARIO' */
				S172 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// Builds the key that identifies this document (company, table "cfe1", type, series,
			// number, with Pdfvalidacao set). It is serialized to JSON and becomes the parameter
			// of the preview page.
			AV320SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV320SDTChavesTabela.gxTpr_Empcodigo = AV96EmpCodigo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV320SDTChavesTabela", AV320SDTChavesTabela);
			AV320SDTChavesTabela.gxTpr_Tabela = "cfe1";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV320SDTChavesTabela", AV320SDTChavesTabela);
			AV320SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV19CFEtipo;
			AV320SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV18CFESerie;
			AV320SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV17CFENumero;
			AV320SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Pdfvalidacao = true;
			AV322varteste = "Visualizar Impresión";
			AV321BtnModeloHTML = "<a class=\" btn-secundario btn-md\" href=\"%1\"><span>Visualizar Impresión</span></a>";
			// The plain text is the target page name followed by the URL-encoded JSON. A
			// 6-character checksum of that text is appended, and the whole is encrypted with the
			// site key, so the parameter is tied to renvivel016.aspx.
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel016.aspx" + UrlEncode(StringUtil.RTrim(((GxUserType)AV320SDTChavesTabela).ToJSonString(false, true)));
			// The link replaces %1 in the anchor template. The appended '" target="_blank' closes
			// the href value and adds a target attribute, so the preview opens in a new window.
			lblBtnvishtml_Caption = StringUtil.Format( AV321BtnModeloHTML, formatLink("renvivel016.aspx") + "?" +Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\" target=\"_blank", "", "", "", "", "", "", "", "");
			AssignProp("", false, lblBtnvishtml_Internalname, "Caption", lblBtnvishtml_Caption, true);
			// Clears the reference and payment-method save captions, so those sections show no
			// save control after a refresh.
			lblTxthtmlgravarrefer_Caption = "";
			AssignProp("", false, lblTxthtmlgravarrefer_Internalname, "Caption", lblTxthtmlgravarrefer_Caption, true);
			lblTxthtmlgravarmeipg_Caption = "";
			AssignProp("", false, lblTxthtmlgravarmeipg_Internalname, "Caption", lblTxthtmlgravarmeipg_Caption, true);
		}

		protected void E126L2( )
		{
			// Opens renvivel029 with the document hash as its only parameter, encrypted and
			// checksummed in the same way as the preview link.
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel029.aspx" + UrlEncode(StringUtil.RTrim(AV350HashCFE));
			CallWebObject(formatLink("renvivel029.aspx") +"?" +Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		protected void E136L2( )
		{
			// The validation page opens only when neither the isRemito flag nor the isResguardo
			// flag is set; otherwise the event does nothing.
			if ( ( (!AV261isRemito) && (!AV209isResguardo) ) )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "valvalia.aspx" + UrlEncode(StringUtil.RTrim(AV350HashCFE));
				CallWebObject(formatLink("valvalia.aspx") +"?" +Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
		}

		private void E496L2( )
		{
			// A non-empty overall retention message is formatted by pnuc037 (mode 3) and shown. An
			// empty one sets a fixed "none reported" text but hides the label; the label is shown
			// again further down only when the retention list is also empty.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Retpercvalidamsg))) )
			{
				GXt_char3 = "";
				new pnuc037(context ).execute(  AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Retpercvalidamsg,  3,  "",  out GXt_char3) ;
				lblTxtmsgretenc_Caption = GXt_char3;
				AssignProp("", false, lblTxtmsgretenc_Internalname, "Caption", lblTxtmsgretenc_Caption, true);
				lblTxtmsgretenc_Visible = 1;
				AssignProp("", false, lblTxtmsgretenc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgretenc_Visible), 5, 0), true);
			}
			else
			{
				lblTxtmsgretenc_Caption = "Ninguna retención informada.";
				AssignProp("", false, lblTxtmsgretenc_Internalname, "Caption", lblTxtmsgretenc_Caption, true);
				lblTxtmsgretenc_Visible = 0;
				AssignProp("", false, lblTxtmsgretenc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgretenc_Visible), 5, 0), true);
			}
			// When rows exist, an empty retention save caption means the section is not in edit
			// mode, so the read-only HTML columns show; otherwise the editable code and value
			// inputs show and are enabled.
			if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Retperc.Count > 0 )
			{
				subGridretperc_Visible = 1;
				AssignProp("", false, "GridretpercContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridretperc_Visible), 5, 0), true);
				if ( StringUtil.StrCmp(lblTxthtmlgravarreten_Caption, "") == 0 )
				{
					edtavRetperccodhtml_Visible = 1;
					edtavRetpercvalhtml_Visible = 1;
					edtavRetperccodigo_Visible = 0;
					edtavRetpercval_Visible = 0;
				}
				else
				{
					edtavRetperccodhtml_Visible = 0;
					edtavRetpercvalhtml_Visible = 0;
					edtavRetperccodigo_Visible = 1;
					edtavRetpercval_Visible = 1;
					edtavRetperccodigo_Enabled = 1;
					edtavRetpercval_Enabled = 1;
				}
				// Collection items are read with 1-based indexes, so the loop runs from 1 to Count
				// inclusive.
				AV382GXV2 = 1;
				while ( AV382GXV2 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Retperc.Count )
				{
					AV124SDTDig017Saida_RetPerc = ((SdtSDTDIG017Saida_Campos_RetPercItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Retperc.Item(AV382GXV2));
					AV15RetPercCodigo = AV124SDTDig017Saida_RetPerc.gxTpr_Retperccodigo;
					AV16RetPercVal = AV124SDTDig017Saida_RetPerc.gxTpr_Retpercval;
					AV125RetPercSeq = AV124SDTDig017Saida_RetPerc.gxTpr_Retpercseq;
					AV122RetPercCodHTML = StringUtil.Trim( AV124SDTDig017Saida_RetPerc.gxTpr_Retperccodigo);
					// The value is written with 2 decimals and trimmed. For example, 1234.5
					// becomes "1234.50" in the HTML column.
					AV123RetPercValHTML = StringUtil.Trim( StringUtil.Str( AV124SDTDig017Saida_RetPerc.gxTpr_Retpercval, 18, 2));
					// A code or value with a validation message is wrapped in an error div with a
					// collapsible part that holds the message. S192 runs for each message; if it
					// sets returnInSub, the loop stops and only the rows already sent remain in
					// the grid.
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTDig017Saida_RetPerc.gxTpr_Retperccodigovalidamsg))) )
					{
						AV105ErroValidaMsgHTML = AV124SDTDig017Saida_RetPerc.gxTpr_Retperccodigovalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						/* Execute user subroutine: 'ERROVALIDAHTML' */
						S192 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						AV122RetPercCodHTML = "<div class=\"ErrorTeste\">"+AV122RetPercCodHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTDig017Saida_RetPerc.gxTpr_Retpercvalvalidamsg))) )
					{
						AV105ErroValidaMsgHTML = AV124SDTDig017Saida_RetPerc.gxTpr_Retpercvalvalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						/* Execute user subroutine: 'ERROVALIDAHTML' */
						S192 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						AV123RetPercValHTML = "<div class=\"ErrorTeste\">"+AV123RetPercValHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					// wbStart is set to the grid's value unless it is -1, and sendrow_5382 then
					// emits the row built from the variables above.
					if ( ! ( wbStart == -1 ) )
					{
						wbStart = 538;
					}
					sendrow_5382( ) ;
					AV382GXV2 = (int)(AV382GXV2+1);
				}
			}
			else
			{
				// With no retention rows, the message label is shown and the grid is hidden. If
				// there was no overall message, the label shows the fixed text set above.
				lblTxtmsgretenc_Visible = 1;
				AssignProp("", false, lblTxtmsgretenc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgretenc_Visible), 5, 0), true);
				subGridretperc_Visible = 0;
				AssignProp("", false, "GridretpercContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridretperc_Visible), 5, 0), true);
			}
		}

		protected void E616L2( )
		{
			// This handler and the next differ only in where the sequence comes from: the input
			// variable or its HTML-column counterpart. Both run the same update subroutine. The
			// next three pairs of handlers follow the same pattern for subtotals, payment methods
			// and references.
			AV153SDTDIG029Entrada.gxTpr_Dados.gxTpr_Cfedescadiseq = AV147CFEDescAdiSeq;
			/* Execute user subroutine: 'UPDATEDESCADI' */
			S202 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E636L2( )
		{
			AV153SDTDIG029Entrada.gxTpr_Dados.gxTpr_Cfedescadiseq = AV238HTMLCFEDescAdiSeq;
			/* Execute user subroutine: 'UPDATEDESCADI' */
			S202 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E656L2( )
		{
			// Subtotal pair: the sequence comes from the input field here and from the HTML column
			// in the next handler.
			AV138SDTDIG024Entrada.gxTpr_Dados.gxTpr_Cfesubtotseq = AV137CFESubTotSeq;
			/* Execute user subroutine: 'UPDATECFESUBTOT' */
			S212 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E676L2( )
		{
			AV138SDTDIG024Entrada.gxTpr_Dados.gxTpr_Cfesubtotseq = AV237HTMLCFESubTotSeq;
			/* Execute user subroutine: 'UPDATECFESUBTOT' */
			S212 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E576L2( )
		{
			// Payment-method pair: the sequence comes from the input field here and from the HTML
			// column in the next handler.
			AV235SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfemeiopagseq = AV157CFEMeioPagSeq;
			/* Execute user subroutine: 'UPDATECFEMEIOPAG' */
			S222 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E596L2( )
		{
			AV235SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfemeiopagseq = AV234HTMLCFEMeioPagSeq;
			/* Execute user subroutine: 'UPDATECFEMEIOPAG' */
			S222 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E536L2( )
		{
			// Reference pair: the sequence comes from the input field here and from the HTML
			// column in the next handler.
			AV192SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cferefseq = AV174CFERefSeq;
			/* Execute user subroutine: 'UPDATECFEREF' */
			S232 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E556L2( )
		{
			AV192SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cferefseq = AV241HTMLCFERefSeq;
			/* Execute user subroutine: 'UPDATECFEREF' */
			S232 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E516L2( )
		{
			// Sends the document keys and the chosen item sequence to pdig032. An empty error
			// reloads the page variables through S122; otherwise the error goes to the main
			// message label.
			AV201SDTDIG032Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
			AV201SDTDIG032Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
			AV201SDTDIG032Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
			AV201SDTDIG032Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
			AV201SDTDIG032Entrada.gxTpr_Dados.gxTpr_Cfeiteseq = AV203auxCFEIteSeq;
			new pdig032(context ).execute(  AV201SDTDIG032Entrada, out  AV106ErroDsc) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
			{
				/* Execute user subroutine: 'ATUALIZAVARAUX' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
			}
			else
			{
				lblTxbmensagem_Caption = AV106ErroDsc;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			// The top label always copies the main message, so on success it repeats whatever
			// message is already there.
			lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
		}

		protected void E436L2( )
		{
			// The flag is stored before S152 runs, so the next refresh re-enters the same edit
			// mode. The top message is cleared only if the subroutine did not stop the handler.
			AV274isEditandoCmpFsc = true;
			AssignAttri("", false, "AV274isEditandoCmpFsc", AV274isEditandoCmpFsc);
			/* Execute user subroutine: 'ISEDITANDOCMPFSC' */
			S152 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
			lblTxbmensagemtopo_Caption = "";
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
		}

		protected void E446L2( )
		{
			// Sets the recipient edit flag so refreshes keep re-running S162, then runs S162 now.
			AV252isEditandoRecebedor = true;
			AssignAttri("", false, "AV252isEditandoRecebedor", AV252isEditandoRecebedor);
			/* Execute user subroutine: 'ISEDITANDORECEBEDOR' */
			S162 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E146L2( )
		{
			// This handler and the next three put a section into edit mode the same way: show its
			// add button, put the save HTML into its save caption, clear its pencil caption and
			// clear the top message.
			bttBtnadicionarsubto_Visible = 1;
			AssignProp("", false, bttBtnadicionarsubto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionarsubto_Visible), 5, 0), true);
			lblTxthtmlgravarsubto_Caption = AV109BtnGravarHTML;
			AssignProp("", false, lblTxthtmlgravarsubto_Internalname, "Caption", lblTxthtmlgravarsubto_Caption, true);
			lblTxthtmllapissubto_Caption = "";
			AssignProp("", false, lblTxthtmllapissubto_Internalname, "Caption", lblTxthtmllapissubto_Caption, true);
			lblTxbmensagemtopo_Caption = "";
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
		}

		protected void E156L2( )
		{
			bttBtnadicionardescadi_Visible = 1;
			AssignProp("", false, bttBtnadicionardescadi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionardescadi_Visible), 5, 0), true);
			lblTxthtmlgravardesco_Caption = AV109BtnGravarHTML;
			AssignProp("", false, lblTxthtmlgravardesco_Internalname, "Caption", lblTxthtmlgravardesco_Caption, true);
			lblTxthtmllapisdesco_Caption = "";
			AssignProp("", false, lblTxthtmllapisdesco_Internalname, "Caption", lblTxthtmllapisdesco_Caption, true);
			lblTxbmensagemtopo_Caption = "";
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
		}

		protected void E166L2( )
		{
			bttBtnadicionarmeiopago_Visible = 1;
			AssignProp("", false, bttBtnadicionarmeiopago_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionarmeiopago_Visible), 5, 0), true);
			lblTxthtmlgravarmeipg_Caption = AV109BtnGravarHTML;
			AssignProp("", false, lblTxthtmlgravarmeipg_Internalname, "Caption", lblTxthtmlgravarmeipg_Caption, true);
			lblTxthtmllapismeipg_Caption = "";
			AssignProp("", false, lblTxthtmllapismeipg_Internalname, "Caption", lblTxthtmllapismeipg_Caption, true);
			lblTxbmensagemtopo_Caption = "";
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
		}

		protected void E176L2( )
		{
			bttBtnadicionarrefer_Visible = 1;
			AssignProp("", false, bttBtnadicionarrefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionarrefer_Visible), 5, 0), true);
			lblTxthtmlgravarrefer_Caption = AV109BtnGravarHTML;
			AssignProp("", false, lblTxthtmlgravarrefer_Internalname, "Caption", lblTxthtmlgravarrefer_Caption, true);
			lblTxthtmllapisrefer_Caption = "";
			AssignProp("", false, lblTxthtmllapisrefer_Internalname, "Caption", lblTxthtmllapisrefer_Caption, true);
			lblTxbmensagemtopo_Caption = "";
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
		}

		protected void E186L2( )
		{
			// Copies the header fields into the input. The original series and number come from
			// the loaded document (AV99SDTDig001Saida), so the procedures receive both the old key
			// and the key edited on screen.
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeserieoriginal = AV99SDTDig001Saida.gxTpr_Cfeserie;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfenumerooriginal = AV99SDTDig001Saida.gxTpr_Cfenumero;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfedatemiss = AV24CFEDatEmiss;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfedtavencimento = AV28CFEDtaVencimento;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfefmapagamento = AV27CFEFmaPagamento;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfemntbruto = AV26CFEMntBruto;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfetiptranslado = AV22CFETipTranslado;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeidcompra = AV245CFEIdCompra;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeimp = AV226CFEImp;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeinfadicional = AV295CFEInfAdicional;
			// A printer type of 3 sends the text printer value; any other type sends the other
			// printer variable.
			if ( AV265EmpImpTipo == 3 )
			{
				AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeimpresora = AV264CFEImpresoraStr;
			}
			else
			{
				AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeimpresora = AV227CFEImpresora;
			}
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeimpcantidad = AV228CFEImpCantidad;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeexpclaventa = StringUtil.Trim( AV253CFEExpClaVenta);
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeexpmodventa = AV254CFEExpModVenta;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeexpviatransporte = AV255CFEExpViaTransporte;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfetpooperacion = AV272CFETpoOperacion;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfemrcterceiros = AV335CFEMrcTerceiros;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfesecretoprofesional = AV339CFESecretoProfesional;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfecobranzapropia = AV365CFECobranzaPropia;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfepagocuentaterceros = AV366CFEPagoCuentaTerceros;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeindcomprame = AV372CFEIndCompraME;
			AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfefechavalor = AV374CFEFechaValor;
			// pdig018 also receives the company RUC from the global variables. Its error text
			// decides between the success and failure paths below.
			new pdig018(context ).execute(  AV111SDTDig018Entrada,  AV213VariaveisGlobais.gxTpr_Rucempresa, out  AV106ErroDsc) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
			{
				// pdig040 gets the old key, the new key and the document hash. It runs before the
				// reload subroutines, so they read data that already reflects the key change.
				new pdig040(context ).execute(  AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Empcodigo,  AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfetipo,  AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeserieoriginal,  AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfenumerooriginal,  AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Empcodigo,  AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfetipo,  AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfeserie,  AV111SDTDig018Entrada.gxTpr_Dados.gxTpr_Cfenumero,  AV350HashCFE) ;
				/* Execute user subroutine: 'ATUALIZAVARAUX' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				/* Execute user subroutine: 'ATUALIZATELA' */
				S242 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				/* Execute user subroutine: 'UPDATECHECKBOX' */
				S252 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				/* Execute user subroutine: 'UPDATEDATE' */
				S262 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				lblTxthtmlgravargeral_Caption = "";
				AssignProp("", false, lblTxthtmlgravargeral_Internalname, "Caption", lblTxthtmlgravargeral_Caption, true);
				// Restores the pencil caption by filling the template's first placeholder with the
				// section name "geral".
				lblTxthtmllapisgeral_Caption = StringUtil.Format( AV97AuxLapisHTML, "geral", "", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxthtmllapisgeral_Internalname, "Caption", lblTxthtmllapisgeral_Caption, true);
				// The extra save in S272 runs only when both the third-party flag and the isRemito
				// flag are set.
				if ( AV335CFEMrcTerceiros && AV261isRemito )
				{
					/* Execute user subroutine: 'GRAVARMAIORES' */
					S272 ();
					if ( returnInSub )
					{
						returnInSub = true;
						return;
					}
				}
			}
			else
			{
				// On failure, the screen number and series return to the loaded values, so the
				// page does not keep showing a key that was not saved.
				AV17CFENumero = AV99SDTDig001Saida.gxTpr_Cfenumero;
				AssignAttri("", false, "AV17CFENumero", StringUtil.LTrimStr( (decimal)(AV17CFENumero), 7, 0));
				AV18CFESerie = AV99SDTDig001Saida.gxTpr_Cfeserie;
				AssignAttri("", false, "AV18CFESerie", AV18CFESerie);
				lblTxbmensagem_Caption = AV106ErroDsc;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
			// The AJAX refresh is requested on both paths, but it is skipped if a subroutine
			// stopped the handler early.
			context.DoAjaxRefresh();
		}

		protected void E196L2( )
		{
			// Copies the issuer fields with the document keys into the input for pdig020. On
			// success, S122 and S252 reload the page, and the save caption is replaced by the
			// pencil caption for "emiss".
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemicidade = AV35CFEEmiCidade;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemidepartamento = AV36CFEEmiDepartamento;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemidomfiscal = AV38CFEEmiDomFiscal;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemiemail = AV37CFEEmiEmail;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemigiroemis = AV33CFEEmiGiroEmis;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeeminomcomercial = AV30CFEEmiNomComercial;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeeminomsucursal = AV34CFEEmiNomSucursal;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemirazsocial = AV29CFEEmiRazSocial;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemitelefone = AV31CFEEmiTelefone;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemitelefone2 = AV32CFEEmiTelefone2;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeempcoddgisucursal = AV14EmpCodDGI;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeempruc = AV13EmpRUC;
			AV112SDTDig020Entrada.gxTpr_Dados.gxTpr_Cfeemiinfadicional = AV300CFEEmiInfAdicional;
			new pdig020(context ).execute(  AV112SDTDig020Entrada, out  AV106ErroDsc) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
			{
				/* Execute user subroutine: 'ATUALIZAVARAUX' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				/* Execute user subroutine: 'UPDATECHECKBOX' */
				S252 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				lblTxthtmlgravaremiss_Caption = "";
				AssignProp("", false, lblTxthtmlgravaremiss_Internalname, "Caption", lblTxthtmlgravaremiss_Caption, true);
				lblTxthtmllapisemiss_Caption = StringUtil.Format( AV97AuxLapisHTML, "emiss", "", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxthtmllapisemiss_Internalname, "Caption", lblTxthtmllapisemiss_Caption, true);
			}
			else
			{
				lblTxbmensagem_Caption = AV106ErroDsc;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
		}

		protected void E206L2( )
		{
			// Edit mode ends before the save is attempted, so it stays off even when pdig042
			// returns an error.
			AV274isEditandoCmpFsc = false;
			AssignAttri("", false, "AV274isEditandoCmpFsc", AV274isEditandoCmpFsc);
			// The stored flag is the inverse of the screen flag: a screen value of "S" is sent as
			// "N", and any other value, including empty, is sent as "S".
			if ( StringUtil.StrCmp(AV289CFEMndEncriptarTela, "S") == 0 )
			{
				AV280CFEMndEncriptar = "N";
			}
			else
			{
				AV280CFEMndEncriptar = "S";
			}
			new pdig042(context ).execute(  AV96EmpCodigo,  AV19CFEtipo,  AV18CFESerie,  AV17CFENumero,  AV281CFEMndCodDorraVia,  AV282CFEMndRutEmi,  AV275CFEMndRazSocial,  AV278CFEMndTipDoc,  AV279CFEMndTipDocDsc,  AV277CFEMndNroDocumento,  AV276CFEMndCodPais,  AV280CFEMndEncriptar, out  AV106ErroDsc) ;
			// On success, S122 runs, then S282 reloads this section, and the captions are swapped
			// to the pencil for "cmpfsc".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
			{
				/* Execute user subroutine: 'ATUALIZAVARAUX' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				/* Execute user subroutine: 'ATUALIZATELACMPFSC' */
				S282 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				lblTxthtmlgravarcmpfsc_Caption = "";
				AssignProp("", false, lblTxthtmlgravarcmpfsc_Internalname, "Caption", lblTxthtmlgravarcmpfsc_Caption, true);
				lblTxthtmllapiscmpfsc_Caption = StringUtil.Format( AV97AuxLapisHTML, "cmpfsc", "", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxthtmllapiscmpfsc_Internalname, "Caption", lblTxthtmllapiscmpfsc_Caption, true);
			}
			else
			{
				// Unlike the other save handlers, this error text is formatted through pnuc037
				// (mode 3) before it is shown.
				GXt_char3 = "";
				new pnuc037(context ).execute(  AV106ErroDsc,  3,  "",  out GXt_char3) ;
				lblTxbmensagem_Caption = GXt_char3;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
		}

	}
}
