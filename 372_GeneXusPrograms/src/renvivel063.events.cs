/*
 * Event handlers and subroutines of a web panel that lets the user pick CFE items from a grid and
 * attach them to a document being entered, with all cross-request state held in the web session
 * under keys suffixed with AV42HashCFE. E23E22 merges the grid's checked rows into a JSON
 * selection list stored under "cfeSelecionados2" plus the hash; E12E22 and S152 reload that list,
 * validate the in-progress document and submit it, closing the panel on success. E24E22 prepares
 * the screen on refresh: control visibility, status combo options and the one-time snapshot of the
 * incoming selection. returnInSub is the shared flag a subroutine sets when it has closed the
 * panel, and every caller checks it right after the call and returns before pushing more values.
 * Each handler ends by sending the variables it changed back to the client through the Ajax
 * context.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Session;
namespace GeneXus.Programs {
   public partial class renvivel063 : GXDataArea, IRequiresSessionState
{
      /// <summary>
      /// Brings the stored selection in line with the grid's checkboxes: each checked row absent
      /// from the stored list is appended, and each unchecked row is removed from it. Example: a
      /// row with tipo 101, serie "A", numero 5 that is checked and not yet stored is appended; if
      /// it is later unchecked and this runs again, the matching entry is removed.
      /// </summary>
      protected void E23E22( )
      {
         returnInSub = false ;
         // The same key is built in E12E22 and S152, so all three must change together or they
         // will read different lists.
         AV54key = "cfeSelecionados2" + AV42HashCFE;
         AV53auxSDTDIG002Saida.FromJSonString( AV39WebSession.Get(AV54key), null);
         // GeneXus collections are 1-based, so every loop here starts at 1 and runs up to Count
         // inclusive.
         AV73GXV14 = 1;
         while ( AV73GXV14 <= AV32SDTDIG002Saida.gxTpr_Cfes.Count )
         {
            AV55item = ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV73GXV14));
            if ( AV55item.gxTpr_Selecionado )
            {
               // Reset for each grid row, so one row's match cannot leak into the next row's
               // decision.
               AV57isJaExiste = false;
               AV74GXV15 = 1;
               while ( AV74GXV15 <= AV53auxSDTDIG002Saida.gxTpr_Cfes.Count )
               {
                  AV56item2 = ((SdtSDTDIG002Saida_CFEsItem)AV53auxSDTDIG002Saida.gxTpr_Cfes.Item(AV74GXV15));
                  // A CFE is identified by tipo, serie and numero together; the Selecionado flag
                  // is not part of the match, so a stored entry matches its grid row whatever its
                  // checked state.
                  if ( ( AV56item2.gxTpr_Cfetipo == AV55item.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(AV56item2.gxTpr_Cfeserie, AV55item.gxTpr_Cfeserie) == 0 ) && ( AV56item2.gxTpr_Cfenumero == AV55item.gxTpr_Cfenumero ) )
                  {
                     AV57isJaExiste = true;
                     // The first match is enough to know the row is already stored, so the scan
                     // stops there.
                     if (true) break;
                  }
                  AV74GXV15 = (int)(AV74GXV15+1);
               }
               if ( ! AV57isJaExiste )
               {
                  AV53auxSDTDIG002Saida.gxTpr_Cfes.Add(AV55item, 0);
               }
            }
            // This scan runs for every grid row, but the condition also requires the row to be
            // unchecked, so checked rows never remove anything here.
            AV75GXV16 = 1;
            while ( AV75GXV16 <= AV53auxSDTDIG002Saida.gxTpr_Cfes.Count )
            {
               AV56item2 = ((SdtSDTDIG002Saida_CFEsItem)AV53auxSDTDIG002Saida.gxTpr_Cfes.Item(AV75GXV16));
               if ( ( AV56item2.gxTpr_Cfetipo == AV55item.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(AV56item2.gxTpr_Cfeserie, AV55item.gxTpr_Cfeserie) == 0 ) && ( AV56item2.gxTpr_Cfenumero == AV55item.gxTpr_Cfenumero ) && ! AV55item.gxTpr_Selecionado )
               {
                  // The entry is found again by IndexOf on the matched object and removed at that
                  // position.
                  AV53auxSDTDIG002Saida.gxTpr_Cfes.RemoveItem(AV53auxSDTDIG002Saida.gxTpr_Cfes.IndexOf(AV56item2));
               }
               AV75GXV16 = (int)(AV75GXV16+1);
            }
            AV73GXV14 = (int)(AV73GXV14+1);
         }
         // The reconciled list becomes the DIG002 part of the DIG006 input, and the company code
         // is copied from the global variables.
         AV33SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida = AV53auxSDTDIG002Saida;
         AV33SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empcodigo = AV38VariaveisGlobais.gxTpr_Codigoempresa;
         // Writing the list back is what lets the next event, and E12E22, see the selection made
         // so far.
         AV39WebSession.Set(AV54key, AV53auxSDTDIG002Saida.ToJSonString(false, true));
         // If S142 sets returnInSub, the handler stops here without sending the remaining updates
         // to the client.
         S142 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDIG006Entrada", AV33SDTDIG006Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTDIG002Entrada", AV5SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", (string)(cmbavImportarreferenciar.ToJavascriptSource()), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDIG002Saida", AV32SDTDIG002Saida);
         // The grid index is saved and restored to the same value; its padded form (7 becomes
         // "0007") is set before SubsflControlProps_822 is called.
         nGXsfl_82_bak_idx = nGXsfl_82_idx;
         nGXsfl_82_idx = nGXsfl_82_bak_idx;
         sGXsfl_82_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_82_idx), 4, 0), 4, "0");
         SubsflControlProps_822( ) ;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
      }

      /// <summary>
      /// Confirm handler: it checks the document in entry, turns the stored selection into
      /// reference entries and either shows the message from pcfe144 or continues to S152.
      /// </summary>
      protected void E12E22( )
      {
         returnInSub = false ;
         AV41SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV42HashCFE;
         // The in-progress document is read from session as XML, unlike the selection list, which
         // is kept as JSON.
         AV31SDTDig001Saida.FromXml(AV39WebSession.Get(AV41SessionDig001Saida), null, "", "");
         // A zero numero, tipo or company code, or a blank serie or RUC, counts as empty data;
         // nothing is submitted and only a message is shown.
         if ( (AV31SDTDig001Saida.gxTpr_Cfenumero==0) || String.IsNullOrEmpty(StringUtil.RTrim( AV31SDTDig001Saida.gxTpr_Cfeserie)) || (AV31SDTDig001Saida.gxTpr_Cfetipo==0) || (0==AV31SDTDig001Saida.gxTpr_Empcodigo) || String.IsNullOrEmpty(StringUtil.RTrim( AV31SDTDig001Saida.gxTpr_Empruc)) )
         {
            GXt_char5 = "";
            // pnuc037 takes the message text and a number and returns the caption to display
            // through its out parameter.
            new pnuc037(context ).execute(  "Los datos del CFE en digitación están vacíos.",  3,  "", out  GXt_char5) ;
            lblTxtmensagem_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            AV54key = "cfeSelecionados2" + AV42HashCFE;
            AV53auxSDTDIG002Saida.FromJSonString( AV39WebSession.Get(AV54key), null);
            // The grid collection is replaced by a clone of the stored list, so the grid shows
            // exactly the session selection, and later edits to one collection do not change the
            // other.
            AV32SDTDIG002Saida.gxTpr_Cfes = (GXBaseCollection<SdtSDTDIG002Saida_CFEsItem>)(AV53auxSDTDIG002Saida.gxTpr_Cfes.Clone());
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDIG002Saida", AV32SDTDIG002Saida);
            // Cleared first so the reference list holds only the items selected at this moment.
            AV46SDTCFERefer.Clear();
            AV76GXV17 = 1;
            while ( AV76GXV17 <= AV32SDTDIG002Saida.gxTpr_Cfes.Count )
            {
               AV45cfeItem = ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV76GXV17));
               if ( AV45cfeItem.gxTpr_Selecionado )
               {
                  // A fresh object for each selected item keeps every list entry distinct; the
                  // tipo, serie and numero of the CFE become the reference's tipdoc, serie and
                  // nro.
                  AV47CFERefer = new SdtSDTCFERefer_Refer(context);
                  AV47CFERefer.gxTpr_Cfereftipdoc = AV45cfeItem.gxTpr_Cfetipo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47CFERefer", AV47CFERefer);
                  AV47CFERefer.gxTpr_Cferefserie = AV45cfeItem.gxTpr_Cfeserie;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47CFERefer", AV47CFERefer);
                  AV47CFERefer.gxTpr_Cferefnro = AV45cfeItem.gxTpr_Cfenumero;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47CFERefer", AV47CFERefer);
                  AV46SDTCFERefer.Add(AV47CFERefer, 0);
               }
               AV76GXV17 = (int)(AV76GXV17+1);
            }
            // pnuc004 updates the global variables by ref before their RucEmpresa is passed to
            // pcfe144.
            new pnuc004(context ).execute(  2, ref  AV38VariaveisGlobais) ;
            // pcfe144 receives the reference list by ref and the company RUC, and returns a flag
            // plus message text.
            new pcfe144(context ).execute( ref  AV46SDTCFERefer,  AV38VariaveisGlobais.gxTpr_Rucempresa, out  AV48isAlgumCFERefer, out  AV49txtensagem) ;
            // When the flag is set, the reference table is hidden and the message table shown with
            // pcfe144's text, and the document is not submitted.
            if ( AV48isAlgumCFERefer )
            {
               GXt_char5 = "";
               new pnuc037(context ).execute(  AV49txtensagem,  2,  "", out  GXt_char5) ;
               lblTxbmensagem_Caption = GXt_char5;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               tblTblcferefer_Visible = 0;
               AssignProp("", false, tblTblcferefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcferefer_Visible), 5, 0), true);
               tblTblmsgrefer_Visible = 1;
               AssignProp("", false, tblTblmsgrefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblmsgrefer_Visible), 5, 0), true);
               GXt_char5 = "";
               new pnuc037(context ).execute(  AV49txtensagem,  2,  "", out  GXt_char5) ;
               lblTxbmensagem_Caption = GXt_char5;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
            else
            {
               // Submission goes on in S152; if it closed the panel, nothing else is sent back.
               S152 ();
               if (returnInSub) return;
            }
         }
         // Reached after the empty-data message, after the pcfe144 message, or when S152 returned
         // without closing the panel.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SDTDig001Saida", AV31SDTDig001Saida);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDIG002Saida", AV32SDTDIG002Saida);
         nGXsfl_82_bak_idx = nGXsfl_82_idx;
         nGXsfl_82_idx = nGXsfl_82_bak_idx;
         sGXsfl_82_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_82_idx), 4, 0), 4, "0");
         SubsflControlProps_822( ) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38VariaveisGlobais", AV38VariaveisGlobais);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDIG006Entrada", AV33SDTDIG006Entrada);
      }

      /// <summary>
      /// Builds the DIG006 input from the import/reference option, the in-progress document and a
      /// fresh clone of the stored selection, then submits it with Isapenasvalidar set to false.
      /// </summary>
      protected void S152( )
      {
         returnInSub = false ;
         AV54key = "cfeSelecionados2" + AV42HashCFE;
         AV53auxSDTDIG002Saida.FromJSonString( AV39WebSession.Get(AV54key), null);
         AV32SDTDIG002Saida.gxTpr_Cfes = (GXBaseCollection<SdtSDTDIG002Saida_CFEsItem>)(AV53auxSDTDIG002Saida.gxTpr_Cfes.Clone());
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDIG002Saida", AV32SDTDIG002Saida);
         AV33SDTDIG006Entrada.gxTpr_Dados.gxTpr_Opcao = AV16ImportarReferenciar;
         AV33SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida = AV31SDTDig001Saida;
         AV33SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida = AV32SDTDIG002Saida;
         AV33SDTDIG006Entrada.gxTpr_Dados.gxTpr_Isapenasvalidar = false;
         AV29Retorno = "";
         // pcfe143 returns a text; an empty result is treated as success, and any other text is
         // shown as the message.
         new pcfe143(context ).execute(  AV33SDTDIG006Entrada, out  AV29Retorno) ;
         lblTxtmensagem_Caption = AV29Retorno;
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // On success the full input is saved in session as XML under the DIG006 key, the panel
         // returns with no parameters and the form is disabled.
         if ( StringUtil.StrCmp(lblTxtmensagem_Caption, "") == 0 )
         {
            AV34SessionDIG006 = "Digitacao_SDTDIG006Entrada_" + AV42HashCFE;
            AV39WebSession.Set(AV34SessionDIG006, AV33SDTDIG006Entrada.ToXml(false, true, "", ""));
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            // returnInSub tells the callers to stop at once.
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Runs S142 and then pushes the selection state back; the grid's variables are sent only
      /// when gx_BV82 is set.
      /// </summary>
      protected void E13E22( )
      {
         returnInSub = false ;
         S142 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTDIG002Entrada", AV5SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", (string)(cmbavImportarreferenciar.ToJavascriptSource()), true);
         if ( gx_BV82 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDIG002Saida", AV32SDTDIG002Saida);
            nGXsfl_82_bak_idx = nGXsfl_82_idx;
            nGXsfl_82_idx = nGXsfl_82_bak_idx;
            sGXsfl_82_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_82_idx), 4, 0), 4, "0");
            SubsflControlProps_822( ) ;
         }
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
      }

      /// <summary>
      /// Same response pattern as E13E22, built around S162; S162 runs before the page combo is
      /// refreshed, so any change it makes to AV25PagAtual is what gets shown.
      /// </summary>
      protected void E14E22( )
      {
         returnInSub = false ;
         S162 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTDIG002Entrada", AV5SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", (string)(cmbavImportarreferenciar.ToJavascriptSource()), true);
         if ( gx_BV82 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDIG002Saida", AV32SDTDIG002Saida);
            nGXsfl_82_bak_idx = nGXsfl_82_idx;
            nGXsfl_82_idx = nGXsfl_82_bak_idx;
            sGXsfl_82_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_82_idx), 4, 0), 4, "0");
            SubsflControlProps_822( ) ;
         }
      }

      /// <summary>
      /// Same pattern as E14E22, built around S172.
      /// </summary>
      protected void E15E22( )
      {
         returnInSub = false ;
         S172 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTDIG002Entrada", AV5SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", (string)(cmbavImportarreferenciar.ToJavascriptSource()), true);
         if ( gx_BV82 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDIG002Saida", AV32SDTDIG002Saida);
            nGXsfl_82_bak_idx = nGXsfl_82_idx;
            nGXsfl_82_idx = nGXsfl_82_bak_idx;
            sGXsfl_82_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_82_idx), 4, 0), 4, "0");
            SubsflControlProps_822( ) ;
         }
      }

      /// <summary>
      /// Same pattern as E14E22, built around S182.
      /// </summary>
      protected void E16E22( )
      {
         returnInSub = false ;
         S182 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTDIG002Entrada", AV5SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", (string)(cmbavImportarreferenciar.ToJavascriptSource()), true);
         if ( gx_BV82 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDIG002Saida", AV32SDTDIG002Saida);
            nGXsfl_82_bak_idx = nGXsfl_82_idx;
            nGXsfl_82_idx = nGXsfl_82_bak_idx;
            sGXsfl_82_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_82_idx), 4, 0), 4, "0");
            SubsflControlProps_822( ) ;
         }
      }

      /// <summary>
      /// Same pattern as E14E22, built around S192.
      /// </summary>
      protected void E17E22( )
      {
         returnInSub = false ;
         S192 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTDIG002Entrada", AV5SDTDIG002Entrada);
         cmbavImportarreferenciar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0));
         AssignProp("", false, cmbavImportarreferenciar_Internalname, "Values", (string)(cmbavImportarreferenciar.ToJavascriptSource()), true);
         if ( gx_BV82 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDIG002Saida", AV32SDTDIG002Saida);
            nGXsfl_82_bak_idx = nGXsfl_82_idx;
            nGXsfl_82_idx = nGXsfl_82_bak_idx;
            sGXsfl_82_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_82_idx), 4, 0), 4, "0");
            SubsflControlProps_822( ) ;
         }
      }

      /// <summary>
      /// Refresh handler; once gx_refresh_fired is set, any further call returns at once without
      /// doing anything.
      /// </summary>
      protected void E24E22( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false ;
         // Only on the first refresh, the incoming DIG006 selection is saved under
         // "cfeSelecionados" plus the hash, and only when it holds at least one item; this key
         // differs from the "cfeSelecionados2" used by the other handlers.
         if ( ! AV58isFirst )
         {
            AV58isFirst = true;
            AssignAttri("", false, "AV58isFirst", AV58isFirst);
            if ( !( 0 == AV33SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Count ) )
            {
               AV54key = "cfeSelecionados" + AV42HashCFE;
               AV39WebSession.Set(AV54key, AV33SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.ToJSonString(false, true));
            }
         }
         // The origin label and combos are visible only for document type 182 or 282; the nested
         // test in the else branch is always true when reached.
         if ( ( AV28pCFETipo != 182 ) && ( AV28pCFETipo != 282 ) )
         {
            lblTborigemcfe_Visible = 0;
            AssignProp("", false, lblTborigemcfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTborigemcfe_Visible), 5, 0), true);
            cmbavOrigemcomprovante.Visible = 0;
            AssignProp("", false, cmbavOrigemcomprovante_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavOrigemcomprovante.Visible), 5, 0), true);
            cmbavCtlorigemcomprovante.Visible = 0;
         }
         else
         {
            if ( ( AV28pCFETipo == 182 ) || ( AV28pCFETipo == 282 ) )
            {
               lblTborigemcfe_Visible = 1;
               AssignProp("", false, lblTborigemcfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTborigemcfe_Visible), 5, 0), true);
               cmbavOrigemcomprovante.Visible = 1;
               AssignProp("", false, cmbavOrigemcomprovante_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavOrigemcomprovante.Visible), 5, 0), true);
               cmbavCtlorigemcomprovante.Visible = 1;
            }
         }
         // RetornoIndGlobal is removed right after it is read, so a result is acted on only once:
         // "Sucesso" closes the panel, and any other non-blank text is shown as the message.
         AV30RetornoIndGlobal = AV39WebSession.Get("RetornoIndGlobal");
         AssignAttri("", false, "AV30RetornoIndGlobal", AV30RetornoIndGlobal);
         AV39WebSession.Remove("RetornoIndGlobal");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30RetornoIndGlobal)) )
         {
            if ( StringUtil.StrCmp(AV30RetornoIndGlobal, "Sucesso") == 0 )
            {
               context.setWebReturnParms(new Object[] {});
               context.setWebReturnParmsMetadata(new Object[] {});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = 1;
               returnInSub = true;
               if (true) return;
            }
            else
            {
               lblTxtmensagem_Caption = AV30RetornoIndGlobal;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         // With origin "E" the status filter lists values 5, 4 and 2 from the CFE status domain;
         // otherwise it lists 1, 2 and 3 from the response status domain. Both lists start with a
         // blank "0" entry.
         if ( StringUtil.StrCmp(AV24OrigemComprovante, "E") == 0 )
         {
            cmbavStatuscfe.removeAllItems();
            cmbavStatuscfe.addItem("0", "", 0);
            cmbavStatuscfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(5), 2, 0)), gxdomainstatuscfe.getDescription(context,(short)5), 0);
            cmbavStatuscfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(4), 2, 0)), gxdomainstatuscfe.getDescription(context,(short)4), 0);
            cmbavStatuscfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(2), 2, 0)), gxdomainstatuscfe.getDescription(context,(short)2), 0);
         }
         else
         {
            cmbavStatuscfe.removeAllItems();
            cmbavStatuscfe.addItem("0", "", 0);
            cmbavStatuscfe.addItem("1", gxdomainstatusrespuesta.getDescription(context,(short)1), 0);
            cmbavStatuscfe.addItem("2", gxdomainstatusrespuesta.getDescription(context,(short)2), 0);
            cmbavStatuscfe.addItem("3", gxdomainstatusrespuesta.getDescription(context,(short)3), 0);
         }
         // Origin "E" labels the party column "Receptor" and shows the CFE status column; any
         // other origin uses "Emisor" and shows the response status column instead.
         if ( StringUtil.StrCmp(AV24OrigemComprovante, "E") == 0 )
         {
            edtavCtlcfercprazsocial1_Title = "Receptor";
            lblTbrecpemissor_Caption = "Receptor";
            AssignProp("", false, lblTbrecpemissor_Internalname, "Caption", lblTbrecpemissor_Caption, true);
            cmbavCtlentestrespuesta.Visible = 0;
            cmbavCtlcfestatus1.Visible = 1;
         }
         else
         {
            edtavCtlcfercprazsocial1_Title = "Emisor";
            lblTbrecpemissor_Caption = "Emisor";
            AssignProp("", false, lblTbrecpemissor_Internalname, "Caption", lblTbrecpemissor_Caption, true);
            cmbavCtlentestrespuesta.Visible = 1;
            cmbavCtlcfestatus1.Visible = 0;
         }
         // S132 sets the date range visibility before the status combo is given its current value.
         S132 ();
         if (returnInSub) return;
         cmbavStatuscfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35StatusCFE), 2, 0));
         AssignProp("", false, cmbavStatuscfe_Internalname, "Values", (string)(cmbavStatuscfe.ToJavascriptSource()), true);
      }

      /// <summary>
      /// Forces a full Ajax refresh, then sets the status combo back to AV35StatusCFE so the
      /// selection survives the rebuilt options.
      /// </summary>
      protected void E18E22( )
      {
         returnInSub = false ;
         context.DoAjaxRefresh();
         cmbavStatuscfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35StatusCFE), 2, 0));
         AssignProp("", false, cmbavStatuscfe_Internalname, "Values", (string)(cmbavStatuscfe.ToJavascriptSource()), true);
      }

      /// <summary>
      /// The date range table is visible only when the date filter option is 4; any other value
      /// hides it.
      /// </summary>
      protected void S132( )
      {
         returnInSub = false ;
         if ( AV13FiltroData == 4 )
         {
            tblTblfildatas_Visible = 1;
            AssignProp("", false, tblTblfildatas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblfildatas_Visible), 5, 0), true);
         }
         else
         {
            tblTblfildatas_Visible = 0;
            AssignProp("", false, tblTblfildatas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblfildatas_Visible), 5, 0), true);
         }
      }
   }

}
