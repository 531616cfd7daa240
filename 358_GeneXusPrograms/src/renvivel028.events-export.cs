/*
 * Holds ten event handlers for the renvivel028 page. Each handler stores fixed numeric codes in
 * AV105TpComprovante, and in some handlers also in AV44CfeTipo, then runs the shared subroutine
 * S142 and sends the resulting page state back to the browser. Every handler follows the same
 * order: clear returnInSub, assign the codes and queue them with AssignAttri, call S142, and
 * return early if returnInSub is true afterwards. On the normal path it re-sends the structured
 * variables, resets the current value and item list of four combos, and, when gx_BV216 is set,
 * also sends AV51SDTDIG002Saida and recomputes the grid 216 row suffix. State is shared through
 * fields of the partial class, so S142 sees the codes set just before it runs.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class renvivel028 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Changes only AV105TpComprovante, to 221. AV44CfeTipo keeps its prior value, yet its combo
      /// is still refreshed below, so the browser shows whatever AV44CfeTipo holds after S142.
      /// </summary>
      protected void E286I2( )
      {
         // Cleared before the call because the check after S142 reads this flag. A true value left
         // over from an earlier run would otherwise end the handler even when S142 did not ask for
         // it.
         returnInSub = false;
         AV105TpComprovante = 221;
         // LTrimStr with length 3 and no decimals renders 221 as "221". The value is queued before
         // S142, so the client still gets the new code if the handler returns early.
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         // Runs with the code just assigned. Everything sent after this point reflects the state
         // S142 leaves behind.
         S142 ();
         if ( returnInSub )
         {
            // On this early exit no structured variable, combo or grid data is queued. Only the
            // code assignments made above reach the response.
            return  ;
         }
         // Sent after S142, so the client receives these variables in their post-subroutine state
         // rather than as they were before the event.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         // Str with length 1 and no decimals gives a single character for AV129CAEsOpcoes. For
         // example, 2 becomes "2", which becomes the combo's selected value.
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         // Sends the combo's serialized items and selection under its Values property, so the
         // browser combo matches the CurrentValue just set.
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         // Length 3 fits the three-digit codes the other handlers put in AV44CfeTipo. For example,
         // 121 is rendered as "121".
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         /* Response SDT Grid */
         if ( gx_BV216 )
         {
            // Grid 216 data is queued only when gx_BV216 is set. Otherwise the grid variable and
            // its row index are left as they are.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
            nGXsfl_216_bak_idx = nGXsfl_216_idx;
            nGXsfl_216_idx = nGXsfl_216_bak_idx;
            // Builds the four-character row suffix. Index 7 becomes "7" through LTrimStr, and PadL
            // with "0" turns it into "0007".
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            // Called only after the padded suffix string has been refreshed.
            SubsflControlProps_2162( ) ;
         }
         /* End Response SDT Grid */
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Sets both codes, AV44CfeTipo to 121 and AV105TpComprovante to 122, before S142. Unlike
      /// E286I2, it refreshes the CfeTipo combo first, right after the early-exit check.
      /// </summary>
      protected void E296I2( )
      {
         returnInSub = false;
         // Both codes are assigned and queued before S142. An early exit therefore still leaves
         // both new values in the response.
         AV44CfeTipo = 121;
         AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
         AV105TpComprovante = 122;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         // Here S142 receives two changed codes, whereas E286I2 changes only AV105TpComprovante.
         S142 ();
         if ( returnInSub )
         {
            // Returning here skips every combo and structured-variable refresh below, including
            // the CfeTipo combo, so its list and selection are not re-sent.
            return  ;
         }
         // Str with length 3 renders 121 as "121", and this text becomes the combo's selected
         // value.
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         /* Response SDT Grid */
         if ( gx_BV216 )
         {
            // As in every handler, this send stays inside the gx_BV216 branch, so it happens only
            // when that flag is set.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
            nGXsfl_216_bak_idx = nGXsfl_216_idx;
            nGXsfl_216_idx = nGXsfl_216_bak_idx;
            // Uses the same four-digit padding as the other handlers; index 12 becomes "0012".
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            SubsflControlProps_2162( ) ;
         }
         /* End Response SDT Grid */
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
         // The page combo goes out last, after the optional grid block, so it is sent whether or
         // not gx_BV216 was set.
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Follows the same steps as E296I2 with AV44CfeTipo 221 and AV105TpComprovante 222. The
      /// second code is one above the first.
      /// </summary>
      protected void E306I2( )
      {
         returnInSub = false;
         AV44CfeTipo = 221;
         AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
         AV105TpComprovante = 222;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         // S142 sees AV44CfeTipo 221 here, while E296I2 and E316I2 pass it 121 for the same field.
         S142 ();
         if ( returnInSub )
         {
            // The early exit works as in the other handlers: the codes above are already queued
            // and nothing below runs.
            return  ;
         }
         // 221 is rendered as "221" with length 3 before it becomes the combo selection.
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         /* Response SDT Grid */
         if ( gx_BV216 )
         {
            // The structured grid variable is queued before its row suffix is recomputed. The
            // suffix work below runs only inside the same branch.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
            nGXsfl_216_bak_idx = nGXsfl_216_idx;
            nGXsfl_216_idx = nGXsfl_216_bak_idx;
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            SubsflControlProps_2162( ) ;
         }
         /* End Response SDT Grid */
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Uses the same AV44CfeTipo, 121, as E296I2 but sets AV105TpComprovante to 123. The two
      /// handlers differ only in this second code.
      /// </summary>
      protected void E316I2( )
      {
         returnInSub = false;
         AV44CfeTipo = 121;
         AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
         AV105TpComprovante = 123;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         // The subroutine runs with the pair 121 and 123 in place.
         S142 ();
         if ( returnInSub )
         {
            return  ;
         }
         // Refreshed right after the exit check, in the same position as in E296I2, E306I2 and
         // E326I2.
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         /* Response SDT Grid */
         if ( gx_BV216 )
         {
            // Queued only when gx_BV216 is set. The same condition guards the row-suffix update
            // below.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
            nGXsfl_216_bak_idx = nGXsfl_216_idx;
            nGXsfl_216_idx = nGXsfl_216_bak_idx;
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            SubsflControlProps_2162( ) ;
         }
         /* End Response SDT Grid */
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Pairs AV44CfeTipo 221 with AV105TpComprovante 223. Apart from the second code, it matches
      /// E306I2.
      /// </summary>
      protected void E326I2( )
      {
         returnInSub = false;
         AV44CfeTipo = 221;
         AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
         AV105TpComprovante = 223;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         // S142 receives the pair 221 and 223, each already queued to the client.
         S142 ();
         if ( returnInSub )
         {
            return  ;
         }
         // Length 3 renders 221 as "221", matching the value assigned at the top of this handler.
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         /* Response SDT Grid */
         if ( gx_BV216 )
         {
            // Sent only when gx_BV216 is set, as in the handlers above.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
            nGXsfl_216_bak_idx = nGXsfl_216_idx;
            nGXsfl_216_idx = nGXsfl_216_bak_idx;
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            SubsflControlProps_2162( ) ;
         }
         /* End Response SDT Grid */
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Like E286I2, it changes only AV105TpComprovante, here to 124. The CfeTipo combo is
      /// refreshed after the CAEs combo rather than right after the exit check.
      /// </summary>
      protected void E336I2( )
      {
         returnInSub = false;
         AV105TpComprovante = 124;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         // S142 sees the new code together with whatever value AV44CfeTipo already held.
         S142 ();
         if ( returnInSub )
         {
            return  ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         // AV44CfeTipo is not changed by this handler before S142, so the combo shows the value
         // current after the subroutine.
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         /* Response SDT Grid */
         if ( gx_BV216 )
         {
            // Queued only under gx_BV216, like the grid sends in the other handlers.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
            nGXsfl_216_bak_idx = nGXsfl_216_idx;
            nGXsfl_216_idx = nGXsfl_216_bak_idx;
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            SubsflControlProps_2162( ) ;
         }
         /* End Response SDT Grid */
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Sets AV105TpComprovante to 224 and leaves AV44CfeTipo alone. The rest of the handler
      /// matches E336I2 step for step.
      /// </summary>
      protected void E346I2( )
      {
         returnInSub = false;
         AV105TpComprovante = 224;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         // The single new code is queued before this call, so it reaches the response even on an
         // early exit.
         S142 ();
         if ( returnInSub )
         {
            return  ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         // The refresh order is the same as in E336I2: CAEs combo, then CfeTipo combo, then the
         // input structure.
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         /* Response SDT Grid */
         if ( gx_BV216 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
            nGXsfl_216_bak_idx = nGXsfl_216_idx;
            nGXsfl_216_idx = nGXsfl_216_bak_idx;
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            // Runs only after sGXsfl_216_idx holds the padded suffix for the current index.
            SubsflControlProps_2162( ) ;
         }
         /* End Response SDT Grid */
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Sets AV105TpComprovante alone, to 141. The CfeTipo combo below still reflects AV44CfeTipo
      /// as S142 leaves it.
      /// </summary>
      protected void E356I2( )
      {
         returnInSub = false;
         AV105TpComprovante = 141;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         // As in the other single-code handlers, S142 runs with AV44CfeTipo unchanged by this
         // event.
         S142 ();
         if ( returnInSub )
         {
            return  ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         // One-digit formatting turns option 1 into "1" for the combo selection.
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         /* Response SDT Grid */
         if ( gx_BV216 )
         {
            // Queued only under gx_BV216; when that flag is false, the row suffix keeps its
            // previous string.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
            nGXsfl_216_bak_idx = nGXsfl_216_idx;
            nGXsfl_216_idx = nGXsfl_216_bak_idx;
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            SubsflControlProps_2162( ) ;
         }
         /* End Response SDT Grid */
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Sets AV105TpComprovante alone, to 241. Otherwise it follows the same steps as E356I2.
      /// </summary>
      protected void E366I2( )
      {
         returnInSub = false;
         AV105TpComprovante = 241;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         // S142 runs with 241 already queued to the client.
         S142 ();
         if ( returnInSub )
         {
            return  ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         // The combo is rebuilt from the current AV44CfeTipo, which this handler did not assign.
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         /* Response SDT Grid */
         if ( gx_BV216 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
            nGXsfl_216_bak_idx = nGXsfl_216_idx;
            nGXsfl_216_idx = nGXsfl_216_bak_idx;
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            // The row-suffix refresh for grid 216 comes before the page combo goes out.
            SubsflControlProps_2162( ) ;
         }
         /* End Response SDT Grid */
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Sets AV44CfeTipo to 141 and AV105TpComprovante to 142, one above it. It follows the order
      /// of E296I2: codes, S142, CfeTipo combo, then the remaining variables.
      /// </summary>
      protected void E376I2( )
      {
         returnInSub = false;
         AV44CfeTipo = 141;
         AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
         AV105TpComprovante = 142;
         AssignAttri("", false, "AV105TpComprovante", StringUtil.LTrimStr( (decimal)(AV105TpComprovante), 3, 0));
         // S142 sees the pair 141 and 142. Each value is already queued through AssignAttri, so
         // the client gets both even if the handler returns early.
         S142 ();
         if ( returnInSub )
         {
            return  ;
         }
         // Length 3 renders 141 as "141" for the combo selection.
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTDig001Saida", AV16SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128CAEs", AV128CAEs);
         cmbavCaesopcoes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         AssignProp("", false, cmbavCaesopcoes_Internalname, "Values", cmbavCaesopcoes.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTDIG002Entrada", AV50SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", cmbavImportarreferenciar.ToJavascriptSource(), true);
         /* Response SDT Grid */
         if ( gx_BV216 )
         {
            // Queued only when gx_BV216 is set, like the grid block in every handler here.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTDIG002Saida", AV51SDTDIG002Saida);
            nGXsfl_216_bak_idx = nGXsfl_216_idx;
            nGXsfl_216_idx = nGXsfl_216_bak_idx;
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            SubsflControlProps_2162( ) ;
         }
         /* End Response SDT Grid */
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0));
         // The handler ends with the page combo, as all ten do, and sends it whether or not the
         // grid block ran.
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

   }

}
