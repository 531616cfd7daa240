/*
 * Event handlers for the renvivel028 page. The refresh handler acts on one-shot values kept in the
 * web session, shows one of three tables according to the step number in AV65Etapa, and rebuilds
 * the status combo. The other seven handlers each assign a numeric code to AV105TpComprovante, and
 * some of them also to AV44CfeTipo, then run the shared routine S142. Unless S142 stops them, they
 * then send the same set of SDT variables and combo selections back through the Ajax response. The
 * flag returnInSub is shared with S132 and S142: a handler clears it before the call, and if it is
 * still set afterwards the handler returns and sends nothing more. Session keys end with
 * AV107HashCFE, so each hash keeps its own flags.
 */
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class renvivel028 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Refresh handler. The body runs only while gx_refresh_fired is false, and the handler
		/// sets it at once, so a second refresh call on the same object does nothing. The steps run
		/// in a fixed order: consume the session flags, set table visibility for the current step,
		/// rebuild the status combo, then call S132.
		/// </summary>
		protected void E656I2( )
		{
			if ( gx_refresh_fired )
			{
			}
			else
			{
				// returnInSub is cleared here so that only S132, called further down, can make
				// this handler return early.
				gx_refresh_fired = true;
				returnInSub = false;
				// The key is built per hash; for hash "ab" it reads "isReferenciaCFEab". Only the
				// exact value "1" triggers the redirect to renvivel029.
				if ( StringUtil.StrCmp(AV5WebSession.Get("isReferenciaCFE"+AV107HashCFE), "1") == 0 )
				{
					// The flag is removed before the redirect is issued. Because this request
					// keeps running, a later refresh will not redirect again for the same flag.
					AV5WebSession.Remove("isReferenciaCFE"+AV107HashCFE);
					GXKey = Crypto.GetSiteKey( );
					// The hash is right-trimmed and URL-encoded, then appended directly after the
					// page name. The string that gets encrypted is therefore the page name
					// followed by the encoded hash.
					GXEncryptionTmp = "renvivel029.aspx"+UrlEncode(StringUtil.RTrim(AV107HashCFE));
					// The target URL and a 6-character checksum of it are encrypted together with
					// the site key, so renvivel029 can check the parameter it receives. CallWebObject
					// does not end this method; the steps below still run in the same request.
					CallWebObject(formatLink("renvivel029.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey));
					context.wjLocDisableFrm = 1;
				}
				// RetornoIndGlobal is a one-shot result. It is copied into AV71RetornoIndGlobal,
				// sent to the client, and removed from the session, so it is acted on once.
				AV71RetornoIndGlobal = AV5WebSession.Get("RetornoIndGlobal");
				AssignAttri("", false, "AV71RetornoIndGlobal", AV71RetornoIndGlobal);
				AV5WebSession.Remove("RetornoIndGlobal");
				// The check uses RTrim, so blank or whitespace-only results are ignored. The exact
				// text "Sucesso" leads to the redirect; any other text is shown as a message.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71RetornoIndGlobal)) )
				{
					if ( StringUtil.StrCmp(AV71RetornoIndGlobal, "Sucesso") == 0 )
					{
						// On success, the per-hash key is cleared before leaving; for hash "ab"
						// the key is "TipOperacao_ab".
						AV110SessionTipOperacao = "TipOperacao_"+AV107HashCFE;
						AV5WebSession.Remove(AV110SessionTipOperacao);
						GXKey = Crypto.GetSiteKey( );
						// This builds the same encrypted link as the referencing branch above. If
						// both session values are present in one refresh, CallWebObject is called
						// twice.
						GXEncryptionTmp = "renvivel029.aspx"+UrlEncode(StringUtil.RTrim(AV107HashCFE));
						CallWebObject(formatLink("renvivel029.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey));
						context.wjLocDisableFrm = 1;
					}
					else
					{
						// Both labels, lblTxtmensagem and lblTxtmensagem2, receive the same
						// non-success text.
						lblTxtmensagem_Caption = AV71RetornoIndGlobal;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
						lblTxtmensagem2_Caption = AV71RetornoIndGlobal;
						AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
					}
				}
				// Step 0 is handled as step 1. Only the tblTblcfetipo table is shown, and
				// AV65Etapa is set to 1 and sent back as a one-digit string.
				if ( ( AV65Etapa == 0 ) || ( AV65Etapa == 1 ) )
				{
					tblTblcferefer_Visible = 0;
					AssignProp("", false, tblTblcferefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcferefer_Visible), 5, 0), true);
					tblTblcfetipo_Visible = 1;
					AssignProp("", false, tblTblcfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcfetipo_Visible), 5, 0), true);
					tblTblcfecae_Visible = 0;
					AssignProp("", false, tblTblcfecae_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcfecae_Visible), 5, 0), true);
					AV65Etapa = 1;
					AssignAttri("", false, "AV65Etapa", StringUtil.Str( (decimal)(AV65Etapa), 1, 0));
				}
				// Step 2 shows only tblTblcferefer.
				if ( AV65Etapa == 2 )
				{
					tblTblcferefer_Visible = 1;
					AssignProp("", false, tblTblcferefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcferefer_Visible), 5, 0), true);
					tblTblcfetipo_Visible = 0;
					AssignProp("", false, tblTblcfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcfetipo_Visible), 5, 0), true);
					tblTblcfecae_Visible = 0;
					AssignProp("", false, tblTblcfecae_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcfecae_Visible), 5, 0), true);
				}
				// Step 3 shows only tblTblcfecae. Any step above 3, such as 4, matches none of
				// these branches, so all three visibility properties stay as they were.
				if ( AV65Etapa == 3 )
				{
					tblTblcferefer_Visible = 0;
					AssignProp("", false, tblTblcferefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcferefer_Visible), 5, 0), true);
					tblTblcfetipo_Visible = 0;
					AssignProp("", false, tblTblcfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcfetipo_Visible), 5, 0), true);
					tblTblcfecae_Visible = 1;
					AssignProp("", false, tblTblcfecae_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcfecae_Visible), 5, 0), true);
				}
				// The list is cleared and rebuilt on every refresh, so items never pile up across
				// requests.
				cmbavStatuscfe.removeAllItems();
				// The first item is a blank entry with value "0", so a status of 0 selects it.
				cmbavStatuscfe.addItem("0", "", 0);
				// Codes are added in the order 5, 4, 2, each labelled by gxdomainstatuscfe. Str(5,
				// 2, 0) makes a two-character field that Trim reduces to "5".
				cmbavStatuscfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(5), 2, 0)), gxdomainstatuscfe.getDescription(context,(short)5), 0);
				cmbavStatuscfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(4), 2, 0)), gxdomainstatuscfe.getDescription(context,(short)4), 0);
				cmbavStatuscfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(2), 2, 0)), gxdomainstatuscfe.getDescription(context,(short)2), 0);
				// S132 runs after the list is rebuilt and before the selection is set. If it
				// leaves returnInSub set, the handler returns and the combo's current value and
				// item list are not sent.
				S132 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// AV46StatusCFE is formatted the same way as the item values; for example 4
				// becomes "4" and matches the item added above.
				cmbavStatuscfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV46StatusCFE), 2, 0));
				AssignProp("", false, cmbavStatuscfe_Internalname, "Values", cmbavStatuscfe.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Sets code 111 and runs S142. AV44CfeTipo is not assigned here, unlike in E156I2, E166I2
		/// and E176I2.
		/// </summary>
		protected void E116I2( )
		{
			returnInSub = false;
			// The code is stored and also pushed to the client as a string of up to three digits
			// before S142 runs.
			AV105TpComprovante = 111;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			// If S142 leaves returnInSub set, the handler returns before any of the Ajax updates
			// below.
			S142 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Sends the current SDT variables and the combo selections back after S142. The
			// CAEsOpcoes and ImportarReferenciar combos use one-digit values, and CfeTipo uses
			// three.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
			cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
			AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
			cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
			AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
			// Grid 216 data are sent only when gx_BV216 is set. The row index string is rebuilt
			// zero-padded to four characters, so 7 becomes "0007", before SubsflControlProps_2162
			// runs.
			if ( gx_BV216 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
				nGXsfl_216_bak_idx = nGXsfl_216_idx;
				nGXsfl_216_idx = nGXsfl_216_bak_idx;
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				SubsflControlProps_2162( ) ;
			}
			// The page combo value allows up to ten digits, and Trim removes the padding, so page
			// 12 is sent as "12".
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Same sequence as E116I2, but with code 211.
		/// </summary>
		protected void E126I2( )
		{
			returnInSub = false;
			// AV44CfeTipo is left unchanged; only the code differs from the other three plain
			// handlers.
			AV105TpComprovante = 211;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			S142 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
			cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
			AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
			cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
			AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
			if ( gx_BV216 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
				nGXsfl_216_bak_idx = nGXsfl_216_idx;
				nGXsfl_216_idx = nGXsfl_216_bak_idx;
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				SubsflControlProps_2162( ) ;
			}
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Same sequence as E116I2, but with code 101.
		/// </summary>
		protected void E136I2( )
		{
			returnInSub = false;
			AV105TpComprovante = 101;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			S142 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
			cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
			AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
			cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
			AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
			if ( gx_BV216 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
				nGXsfl_216_bak_idx = nGXsfl_216_idx;
				nGXsfl_216_idx = nGXsfl_216_bak_idx;
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				SubsflControlProps_2162( ) ;
			}
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Same sequence as E116I2, but with code 201.
		/// </summary>
		protected void E146I2( )
		{
			returnInSub = false;
			AV105TpComprovante = 201;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			S142 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
			cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
			AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
			cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
			AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
			if ( gx_BV216 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
				nGXsfl_216_bak_idx = nGXsfl_216_idx;
				nGXsfl_216_idx = nGXsfl_216_bak_idx;
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				SubsflControlProps_2162( ) ;
			}
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Sets code 112 and also sets AV44CfeTipo to 111 before S142.
		/// </summary>
		protected void E156I2( )
		{
			returnInSub = false;
			AV105TpComprovante = 112;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			// AV44CfeTipo is assigned before S142 runs, so S142 sees 111 regardless of what the
			// user picked earlier.
			AV44CfeTipo = 111;
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			S142 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Because this handler changes AV44CfeTipo, the CfeTipo combo is the first value sent
			// back, ahead of the SDT variables.
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
			cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
			AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
			cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
			AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
			if ( gx_BV216 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
				nGXsfl_216_bak_idx = nGXsfl_216_idx;
				nGXsfl_216_idx = nGXsfl_216_bak_idx;
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				SubsflControlProps_2162( ) ;
			}
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Sets AV44CfeTipo to 211 and the code to 212, then runs S142. After that it follows the
		/// same update order as E156I2.
		/// </summary>
		protected void E166I2( )
		{
			returnInSub = false;
			// Here CfeTipo is assigned before the code, the reverse of E156I2; both are set before
			// S142, so the order does not change what S142 receives.
			AV44CfeTipo = 211;
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			AV105TpComprovante = 212;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			S142 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
			cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
			AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
			cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
			AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
			if ( gx_BV216 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
				nGXsfl_216_bak_idx = nGXsfl_216_idx;
				nGXsfl_216_idx = nGXsfl_216_bak_idx;
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				SubsflControlProps_2162( ) ;
			}
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Pairs AV44CfeTipo 111 with code 113. This is the same CfeTipo as E156I2 but a different
		/// code; the rest matches E156I2.
		/// </summary>
		protected void E176I2( )
		{
			returnInSub = false;
			AV44CfeTipo = 111;
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			AV105TpComprovante = 113;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			S142 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// The CfeTipo combo is re-sent first so the client shows 111 even if S142 left it
			// unchanged.
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
			cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
			AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
			cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
			AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
			if ( gx_BV216 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
				nGXsfl_216_bak_idx = nGXsfl_216_idx;
				nGXsfl_216_idx = nGXsfl_216_bak_idx;
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				SubsflControlProps_2162( ) ;
			}
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

	}
}
