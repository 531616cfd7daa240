/*
 * Client events on a web page are handled here: each handler sets fixed numeric codes in shared
 * fields or a session entry, runs one shared subroutine (S142, S132, S152 or S162), and then sends
 * updated values back to the browser through the Ajax response. Six of the handlers differ only in
 * the codes they assign to AV105TpComprovante and, in four cases, AV44CfeTipo before calling S142.
 * Every handler clears returnInSub before its subroutine and returns at once if the subroutine
 * sets it, so no refresh is sent on that path. On the normal path, most handlers resend structured
 * variables with ajax_rsp_assign_sdt_attri and rebuild combo selections from their numeric fields.
 * When gx_BV216 is true, they also resend the grid 216 output and recompute its row index string.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Url;
namespace GeneXus.Programs
{
	public partial class renvivel028 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets AV105TpComprovante to 151 and leaves AV44CfeTipo unchanged, then runs S142. The
		/// assignment comes before the call, so S142 runs with the new value already in the shared
		/// field.
		/// </summary>
		protected void E476I2( )
		{
			// Cleared first so a flag left set by an earlier subroutine cannot cause an early
			// return here; only S142 setting it during this call ends the handler.
			returnInSub = false;
			AV105TpComprovante = 151;
			// Sends the new value to the client as text; LTrimStr with length 3 and no decimals
			// turns 151 into "151".
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			S142( ) ;
			// If S142 raised returnInSub, the handler leaves here and none of the values below
			// reach the client for this event.
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// These structured variables are resent after S142, so the client receives whatever
			// state S142 left in them.
			this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
			// Str with length 1 and no decimals, then Trim, gives the combo key; an option value
			// of 2 becomes "2".
			cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
			// The combo's value list is resent as JavaScript source, so the client also gets the
			// CurrentValue set on the line above.
			AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
			// Length 3 fits the three-digit codes assigned in these handlers; 251 becomes "251".
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
			cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
			AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
			// The grid 216 output and its row index are refreshed only when gx_BV216 is true.
			// Otherwise, the grid part of the response is left out.
			if ( gx_BV216 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
				// The index is saved to nGXsfl_216_bak_idx and copied straight back, so its value
				// is unchanged when the string index is rebuilt.
				nGXsfl_216_bak_idx = nGXsfl_216_idx;
				nGXsfl_216_idx = nGXsfl_216_bak_idx;
				// Rebuilds the four-character, zero-padded row index used by
				// SubsflControlProps_2162; row 7 gives "7" from LTrimStr and "0007" after PadL.
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				SubsflControlProps_2162( ) ;
			}
			// The page combo uses length 10, so a page number such as 12 becomes "12" after Trim.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Same steps as E476I2, but AV105TpComprovante is 251; AV44CfeTipo is again left as it
		/// was.
		/// </summary>
		protected void E486I2( )
		{
			returnInSub = false;
			AV105TpComprovante = 251;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			S142( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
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
		/// Sets both codes before S142: AV44CfeTipo to 151 and AV105TpComprovante to 152. Because
		/// AV44CfeTipo is changed here, its combo is refreshed first among the outputs.
		/// </summary>
		protected void E496I2( )
		{
			returnInSub = false;
			// Each value is sent to the client as soon as it is assigned, so the client has the
			// new codes even if S142 causes an early return.
			AV44CfeTipo = 151;
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			AV105TpComprovante = 152;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			S142( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// The combo is rebuilt from AV44CfeTipo as S142 left it, which may differ from the 151
			// set above.
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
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
		/// Same steps as E496I2 with AV44CfeTipo 151 and AV105TpComprovante 153.
		/// </summary>
		protected void E506I2( )
		{
			returnInSub = false;
			AV44CfeTipo = 151;
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			AV105TpComprovante = 153;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			S142( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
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
		/// Same pattern with the other family of codes: AV44CfeTipo 251 and AV105TpComprovante 252.
		/// </summary>
		protected void E516I2( )
		{
			returnInSub = false;
			AV44CfeTipo = 251;
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			AV105TpComprovante = 252;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			S142( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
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
		/// Same steps as E516I2, with AV105TpComprovante 253 and AV44CfeTipo 251.
		/// </summary>
		protected void E526I2( )
		{
			returnInSub = false;
			AV44CfeTipo = 251;
			AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
			AV105TpComprovante = 253;
			AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
			S142( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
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
		/// Runs only S132. This handler sends no refresh of its own on either path.
		/// </summary>
		protected void E636I2( )
		{
			returnInSub = false;
			S132( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				// This return is the handler's last statement, so the flagged and unflagged paths
				// end in the same place.
				if (true) return;
			}
		}

		/// <summary>
		/// Runs S152 and then sends only part of the usual refresh: AV50SDTDIG002Entrada, the
		/// import combo, the grid when gx_BV216 is set, and the page combo. AV16SDTDig001Saida,
		/// AV128CAEs and the CfeTipo and CAEs combos are not resent.
		/// </summary>
		protected void E536I2( )
		{
			returnInSub = false;
			S152( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Sent only when S152 did not set returnInSub.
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
		/// Turns the selected CAE option into a one-character string, publishes it to the client,
		/// stores it in the web session and then runs S162.
		/// </summary>
		protected void E546I2( )
		{
			returnInSub = false;
			// Str with length 1 and no decimals gives the option as text; option 3 becomes "3".
			AV126CAETipoCAEEspecial = StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0);
			AssignAttri("", false, "AV126CAETipoCAEEspecial", AV126CAETipoCAEEspecial);
			// Stored under the session key "CAEEspecial" before S162 runs, so the entry is kept
			// even when S162 sets returnInSub and the handler returns early.
			AV5WebSession.Set("CAEEspecial", AV126CAETipoCAEEspecial);
			S162( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Unlike the S142 handlers, this handler does not resend AV128CAEs or the CAEs combo.
			// The option chosen on the client is the source of AV129CAEsOpcoes here.
			this.context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
			cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
			AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
			// Same grid refresh as in the other handlers: it happens only when gx_BV216 is true,
			// and the row index string is rebuilt with four-digit zero padding.
			if ( gx_BV216 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
				nGXsfl_216_bak_idx = nGXsfl_216_idx;
				nGXsfl_216_idx = nGXsfl_216_bak_idx;
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				SubsflControlProps_2162( ) ;
			}
			// The page combo is refreshed last in every handler that sends a refresh, after any
			// grid output.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}
	}
}
