/*
 * Nine event handlers each load a fixed pair of codes into AV44CfeTipo and AV105TpComprovante and
 * send them to the client; E416I2 and E426I2 set only AV105TpComprovante. Each handler then runs
 * the shared subroutine S142. If S142 raises returnInSub, the handler stops there. Otherwise it
 * sends the browser the current values of the CfeTipo, CAEs-options, import/reference and page
 * combos, and of the structured variables AV16SDTDig001Saida, AV128CAEs and AV50SDTDIG002Entrada.
 * When gx_BV216 is set, AV51SDTDIG002Saida is also sent, and grid 216's padded row index is
 * rebuilt before SubsflControlProps_2162 runs.
 */
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class renvivel028 : GXDataArea, System.Web.SessionState.IRequiresSessionState{
		/// <summary>
		/// Loads CfeTipo 241 with TpComprovante 242. E406I2 and the handlers based on 131 and 231
		/// below repeat this body with other constants, so a change to the shared steps has to be
		/// made in each copy.
		/// </summary>
		protected void E386I2( ) {
			// Cleared before the subroutine call so that a true left over from an earlier run
			// cannot end this handler early; only the result of S142 below decides whether the
			// handler stops.
			returnInSub = false;
			AV44CfeTipo = 241;
			// LTrimStr with three digits and no decimals turns 241 into the text "241". This
			// update is queued before S142, so an early exit does not skip it.
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			AV105TpComprovante = 242;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			// S142 runs with both codes already assigned. If it sets returnInSub, none of the
			// combo, structured-variable or page updates below are sent in this response.
			S142( ) ;
			if ( returnInSub )
			{
				return;
			}
			// Str with width 3 and no decimals renders 241 as "241" and shorter values with
			// leading blanks. Trim strips that padding, so CurrentValue holds only the digits.
			// ToJavascriptSource then sends the combo's values to the client.
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			// Sends the whole structured variable under the name AV16SDTDig001Saida, so the
			// browser copy shows its state after S142.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
			// Same Str and Trim step with width 1, so AV129CAEsOpcoes is written as a single
			// digit; for example, 2 becomes "2".
			cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
			AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
			// Like the other structured variables, AV50SDTDIG002Entrada is sent after S142, so the
			// client receives the value S142 left behind.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
			cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
			AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
			// The grid-216 block runs only when gx_BV216 is set; otherwise AV51SDTDIG002Saida and
			// the row index are left untouched in this response.
			if ( gx_BV216 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
				// The current row index is saved and then assigned back, so the index leaves this
				// block with the value it had on entry.
				nGXsfl_216_bak_idx = nGXsfl_216_idx;
				nGXsfl_216_idx = nGXsfl_216_bak_idx;
				// Rebuilds the four-character row suffix from the numeric index. LTrimStr gives
				// the bare digits and PadL fills them to four with zeros, so index 7 becomes
				// "0007" and 123 becomes "0123".
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				// Called only after sGXsfl_216_idx has been rebuilt, so it sees the suffix that
				// matches nGXsfl_216_idx.
				SubsflControlProps_2162( ) ;
			}
			// Width 10 leaves room for page numbers of up to ten digits; for example, AV56PagAtual
			// 3 is sent as "3" once Trim removes the blanks.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Same steps as E386I2, but with CfeTipo 141 and TpComprovante 143.
		/// </summary>
		protected void E396I2( ) {
			returnInSub = false;
			AV44CfeTipo = 141;
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			AV105TpComprovante = 143;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			// S142 sees the 141/143 pair. Even if it stops the handler, both codes have already
			// been queued for the client.
			S142( ) ;
			if ( returnInSub )
			{
				return;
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
			// As in E386I2, the grid-216 output and row suffix are refreshed only while gx_BV216
			// is set.
			if ( gx_BV216 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
				nGXsfl_216_bak_idx = nGXsfl_216_idx;
				nGXsfl_216_idx = nGXsfl_216_bak_idx;
				// Same zero padding as above: index 42 becomes "0042".
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				SubsflControlProps_2162( ) ;
			}
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Same steps as E386I2, but TpComprovante is 243 instead of 242; CfeTipo stays 241.
		/// </summary>
		protected void E406I2( ) {
			returnInSub = false;
			AV44CfeTipo = 241;
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			AV105TpComprovante = 243;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			// The 241/243 pair is in place before this call, and an early exit keeps both codes
			// already queued.
			S142( ) ;
			if ( returnInSub )
			{
				return;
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
		/// Sets only AV105TpComprovante, to 131. AV44CfeTipo keeps the value it held before the
		/// event, so S142 runs with that earlier CfeTipo.
		/// </summary>
		protected void E416I2( ) {
			returnInSub = false;
			AV105TpComprovante = 131;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			// Besides the step from returnInSub, the only difference from the full-pair handlers
			// is that CfeTipo is not assigned before this call.
			S142( ) ;
			if ( returnInSub )
			{
				return;
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
			cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
			AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
			// The CfeTipo combo is refreshed after the CAEs updates here, not before. It shows
			// AV44CfeTipo as it stands after S142, since this handler never assigns it.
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
		/// Like E416I2, but with TpComprovante 231; AV44CfeTipo is again left as it was.
		/// </summary>
		protected void E426I2( ) {
			returnInSub = false;
			AV105TpComprovante = 231;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			S142( ) ;
			if ( returnInSub )
			{
				return;
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
			cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
			AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
			// The displayed CfeTipo therefore depends on the state before this event and on
			// anything S142 did, not on a constant set here.
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
			cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
			AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
			if ( gx_BV216 )
			{
				// Sent only while gx_BV216 holds, together with the row-index refresh below.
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
		/// Loads CfeTipo 131 with TpComprovante 132. Together with E456I2 (131/133) and E416I2 (131
		/// alone), this makes up the handlers that use 131.
		/// </summary>
		protected void E436I2( ) {
			returnInSub = false;
			AV44CfeTipo = 131;
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			AV105TpComprovante = 132;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			// Both codes are assigned and queued before this call, the same order every handler
			// that sets both keeps.
			S142( ) ;
			if ( returnInSub )
			{
				return;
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
				// Rebuilds the suffix with the same four-digit zero padding, so index 1 becomes
				// "0001".
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				SubsflControlProps_2162( ) ;
			}
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Loads CfeTipo 231 with TpComprovante 232, matching E436I2 but with the 231 codes.
		/// </summary>
		protected void E446I2( ) {
			returnInSub = false;
			AV44CfeTipo = 231;
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			AV105TpComprovante = 232;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			// An early exit here skips every later refresh, including the page combo, but not the
			// two AssignAttri calls above.
			S142( ) ;
			if ( returnInSub )
			{
				return;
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
		/// CfeTipo 131 with TpComprovante 133; the rest is identical to E436I2.
		/// </summary>
		protected void E456I2( ) {
			returnInSub = false;
			AV44CfeTipo = 131;
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			AV105TpComprovante = 133;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			S142( ) ;
			if ( returnInSub )
			{
				return;
			}
			// CfeTipo is refreshed before the CAEs values, as in every handler that assigns it;
			// only E416I2 and E426I2 refresh it later.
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
		/// CfeTipo 231 with TpComprovante 233. With E446I2 and E426I2, this completes the handlers
		/// that use 231.
		/// </summary>
		protected void E466I2( ) {
			returnInSub = false;
			AV44CfeTipo = 231;
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			AV105TpComprovante = 233;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			// As in every handler, returnInSub was cleared first, so only this call can stop the
			// refreshes that follow.
			S142( ) ;
			if ( returnInSub )
			{
				return;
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
				// Same rebuild of the padded suffix from the unchanged row index before
				// SubsflControlProps_2162 runs.
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				SubsflControlProps_2162( ) ;
			}
			// The page combo is the last value pushed, and it is sent only when S142 did not end
			// the handler.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}
	}
}
