/*
 * Handles ten similar server-side events of the renvivel028 web panel, each of which sets a fixed
 * numeric code, runs the shared subroutine S142 and then sends the resulting screen state back in
 * the Ajax response. The first five handlers assign both AV44CfeTipo and AV105TpComprovante. The
 * last five assign only AV105TpComprovante, so AV44CfeTipo keeps whatever value the field already
 * holds, including any change S142 makes. Every handler follows the same order: clear returnInSub,
 * assign the codes and echo them to the client, call S142, stop if S142 raised returnInSub, and
 * otherwise refresh the combo controls and structured variables, plus the grid 216 state when
 * gx_BV216 is set.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Http;
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using GeneXus.DataAccess;
using GeneXus.Web.Notifications ;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class renvivel028 : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Uses the code pair 211 and 213. The steps after the two assignments are the template that
      /// all ten handlers in this file repeat, so a change to that template has to be made in each
      /// of them.
      /// </summary>
      protected void E186I2( )
      {
         // Cleared before S142 runs, so that a flag left set by an earlier subroutine call cannot
         // make the check after S142 return early by mistake.
         returnInSub = false;
         // Both codes are set before S142 is called, so that S142 sees the values chosen by this
         // event in the panel fields.
         AV44CfeTipo = 211;
         // Echoes the new value to the client as a left-trimmed string of up to 3 digits with no
         // decimals, so 211 is sent as "211".
         AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
         AV105TpComprovante = 213;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         // The combo and structured values below are sent only after this call, so any change S142
         // makes to them reaches the client.
         S142 ();
         // When S142 sets returnInSub, the handler ends here. Only the two AssignAttri updates
         // above have been sent; none of the combo, structured-variable or grid refreshes below
         // happen.
         if (returnInSub) return;
         // Str with width 3 and no decimals, followed by Trim, turns 211 into the unpadded text
         // "211", which becomes the combo's current value.
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         // Sends the combo's value list, including its new current selection, to the client as
         // script source under the control's internal name.
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         // AV16SDTDig001Saida and the next structure, AV128CAEs, are sent by name, so the client
         // copies reflect the server state left by S142.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         // Uses width 1, so AV129CAEsOpcoes is formatted as a single digit such as "2".
         // AV66ImportarReferenciar follows the same pattern below.
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         // gx_BV216 gates the grid 216 refresh. When it is false, AV51SDTDIG002Saida is not sent
         // and the row index fields are left untouched.
         if ( gx_BV216 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
            // The current row index is copied to the backup and straight back, so nGXsfl_216_idx
            // keeps its value through this block.
            nGXsfl_216_bak_idx = nGXsfl_216_idx;
            nGXsfl_216_idx = nGXsfl_216_bak_idx;
            // Rebuilds the 4-character zero-padded row suffix from the index. For example, index 7
            // gives "7" after LTrimStr and "0007" after PadL.
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            // Runs after sGXsfl_216_idx has been rebuilt, so it sees the suffix that matches
            // nGXsfl_216_idx.
            SubsflControlProps_2162( ) ;
         }
         // The page number is formatted with width 10 and then trimmed, so page 3 is sent as "3".
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Same template as E186I2, using codes 101 and 102. E216I2 also uses AV44CfeTipo 101 and
      /// differs only in its AV105TpComprovante of 103.
      /// </summary>
      protected void E196I2( )
      {
         returnInSub = false;
         AV44CfeTipo = 101;
         AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
         // Sent to the client as "102". Together with 101, this is the pair that S142 sees for
         // this event.
         AV105TpComprovante = 102;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         S142 ();
         // If S142 stops early, the client already holds 101 and 102, but the combos and
         // structured variables keep the state they had before this event.
         if (returnInSub) return;
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         // AV50SDTDIG002Entrada is sent on every run that gets past S142, unlike
         // AV51SDTDIG002Saida, which is sent only when gx_BV216 is true.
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
      /// Uses codes 201 and 202. E226I2 uses the same AV44CfeTipo of 201 with an AV105TpComprovante
      /// of 203.
      /// </summary>
      protected void E206I2( )
      {
         returnInSub = false;
         AV44CfeTipo = 201;
         AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
         AV105TpComprovante = 202;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         S142 ();
         if (returnInSub) return;
         // After S142 the combo shows AV44CfeTipo as it then stands, which is 201 unless S142
         // changed it.
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         // The grid block runs only under gx_BV216. The other refreshes in this handler do not
         // depend on it.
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
      /// Uses codes 101 and 103, the same AV44CfeTipo as E196I2. Only the second code tells these
      /// two events apart when S142 runs.
      /// </summary>
      protected void E216I2( )
      {
         returnInSub = false;
         AV44CfeTipo = 101;
         AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
         AV105TpComprovante = 103;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         S142 ();
         // Same early exit as in the other handlers: a raised returnInSub leaves 101 and 103
         // echoed, and nothing else is refreshed.
         if (returnInSub) return;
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
      /// Uses codes 201 and 203. This is the last of the five handlers that assign AV44CfeTipo as
      /// well as AV105TpComprovante.
      /// </summary>
      protected void E226I2( )
      {
         returnInSub = false;
         AV44CfeTipo = 201;
         AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
         AV105TpComprovante = 203;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         S142 ();
         // Returning here also skips the page combo refresh at the end, so AV56PagAtual is not
         // re-sent when S142 stops early.
         if (returnInSub) return;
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
      /// Only AV105TpComprovante is set, to 181. AV44CfeTipo is not assigned, so S142 runs with
      /// whatever value that field already holds.
      /// </summary>
      protected void E236I2( )
      {
         returnInSub = false;
         AV105TpComprovante = 181;
         // The three-digit width holds all of this file's codes: 181 is sent as "181".
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         S142 ();
         if (returnInSub) return;
         // In this group of handlers, the structured variables and the CAEs combo are sent before
         // the AV44CfeTipo combo, which is the reverse of the first five handlers.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         // Still refreshed, although this handler does not assign AV44CfeTipo, so the combo
         // reflects any value S142 may have set.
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
      /// Sets AV105TpComprovante to 281 only. In every other respect it matches E236I2, including
      /// the later refresh of the AV44CfeTipo combo.
      /// </summary>
      protected void E246I2( )
      {
         returnInSub = false;
         AV105TpComprovante = 281;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         S142 ();
         // On an early return, 281 has already been sent to the client while the AV44CfeTipo combo
         // is left unrefreshed.
         if (returnInSub) return;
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
      /// Sets AV105TpComprovante to 182 and leaves AV44CfeTipo unchanged before calling S142.
      /// </summary>
      protected void E256I2( )
      {
         returnInSub = false;
         AV105TpComprovante = 182;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         S142 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         // The backup-and-restore below leaves the grid index unchanged. The padded suffix and the
         // control properties are refreshed from it.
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
      /// Sets AV105TpComprovante to 282 only, following the same single-code template as E246I2.
      /// </summary>
      protected void E266I2( )
      {
         returnInSub = false;
         AV105TpComprovante = 282;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         S142 ();
         // Code after this check relies on S142 having finished without raising returnInSub.
         if (returnInSub) return;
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
      /// Sets AV105TpComprovante to 121. This is the last of the five handlers that leave
      /// AV44CfeTipo to its prior value.
      /// </summary>
      protected void E276I2( )
      {
         returnInSub = false;
         AV105TpComprovante = 121;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         S142 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         // When gx_BV216 is false, AV51SDTDIG002Saida is not sent, and the row index and control
         // properties of grid 216 are left as they were.
         if ( gx_BV216 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
            nGXsfl_216_bak_idx = nGXsfl_216_idx;
            nGXsfl_216_idx = nGXsfl_216_bak_idx;
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            SubsflControlProps_2162( ) ;
         }
         // The page combo is refreshed last in every handler, after the grid block, from the
         // current value of AV56PagAtual.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

   }

}
