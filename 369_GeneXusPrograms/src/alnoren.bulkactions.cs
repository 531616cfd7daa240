/*
 * Runs three bulk actions from the CFE grid (grid 85), each of which walks every posted row and
 * acts on the rows whose checkbox is ticked. All three handlers follow the same order: run S132,
 * test AV49isTemCFESelecionado, rebuild AV62SDTChavesCFE from the ticked rows, call one per-row
 * procedure plus two logging procedures for each ticked row, then set the lblTxtmensagem2 caption
 * and run S112. They share the page's grid-row cursor fields, the returnInSub flag and the message
 * label. Each handler finally pushes the key collection, the current-page combo and the
 * maintenance SDTs back to the browser through the AJAX response.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Storage;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class alnoren : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Bulk action on the ticked rows that only acts on rows whose status combo value is 2;
		/// other ticked rows are only counted, and the counts choose the result message.
		/// </summary>
		protected void E21EV2( )      // Etapa 3 grid
      {
         /* 'DoEtapa3Selecionados' Routine */
         returnInSub = false;
         // S132 runs before the selection flag is tested; if it sets returnInSub the handler stops
         // here, before any row is read or any client value is pushed.
         S132();
         if (returnInSub) return;
         // When this flag is false, no grid row is read at all and only the "select at least one"
         // message is shown.
         if ( AV49isTemCFESelecionado )
         {
            // Both counters start at zero on each click, so the message below reflects only this
            // postback. AV68 counts ticked rows that were processed and AV67 counts ticked rows
            // that were skipped.
            AV67CFEDifAssinado = 0;
            AV68CountAssinado = 0;
            // A new collection replaces the previous one, so the keys sent back to the client hold
            // only the rows ticked in this request.
            AV62SDTChavesCFE = new GeneXus.Utils.GXBaseCollection<SdtSDTChavesCFE_SDTChavesCFEItem>( context, "SDTChavesCFEItem", "");
            AV61isMarcar = false;
            // The number of rendered rows comes from the hidden nRC_GXsfl_85 field posted with the
            // form and is rounded half-to-even to an integer. If it is zero or less, the loop body
            // never runs.
            nRC_GXsfl_85 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."), 18, MidpointRounding.ToEven));
            nGXsfl_85_fel_idx = 0;
            while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
            {
               // Advances the 1-based row cursor. On the last page, a step past the
               // records-per-page count wraps back to 1. Example: with nRC 3 and no wrap, the
               // cursor takes the values 1, 2 and 3, and the loop ends when it reaches 3.
               nGXsfl_85_fel_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1);
               // Row suffix padded to four digits, for example row 7 becomes "0007"; the
               // control-name setup on the next line depends on it.
               sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
               // Must run before any cgiGet in this iteration, because it points the
               // *_Internalname fields at this row's controls. Without it, every read would return
               // the previous row's values.
               SubsflControlProps_fel_852( ) ;
               // The row checkbox value posted for this row. It decides whether the row is acted
               // on, but the remaining fields are read and validated for every row.
               AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
               AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
               AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
               // The CFE number must lie in 0..9999999. Example: "12345678" fails this check, so
               // the number becomes 0 and an error is queued. The loop still continues, and the
               // row is still processed if it is ticked.
               if ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
                  GX_FocusControl = edtavGridcfenumero_Internalname;
                  wbErr = true;
                  AV22gridCFENumero = 0;
               }
               else
               {
                  AV22gridCFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               }
               // Dates are checked with format 2; an invalid date sets wbErr and stores
               // DateTime.MinValue, but it does not skip the row.
               if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatemiss_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Emiss"}), 1, "vGRIDCFEDATEMISS");
                  GX_FocusControl = edtavGridcfedatemiss_Internalname;
                  wbErr = true;
                  AV23GridCFEDatEmiss = DateTime.MinValue;
               }
               else
               {
                  AV23GridCFEDatEmiss = context.localUtil.CToD( cgiGet( edtavGridcfedatemiss_Internalname), 2);
               }
               if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatassinatura_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Assinatura"}), 1, "vGRIDCFEDATASSINATURA");
                  GX_FocusControl = edtavGridcfedatassinatura_Internalname;
                  wbErr = true;
                  AV24GridCFEDatAssinatura = DateTime.MinValue;
               }
               else
               {
                  AV24GridCFEDatAssinatura = context.localUtil.CToD( cgiGet( edtavGridcfedatassinatura_Internalname), 2);
               }
               // These display fields are read back so that the row variables match the posted
               // form; none of them is used by the action below.
               AV33GridCFERcpRazSocial = cgiGet( edtavGridcfercprazsocial_Internalname);
               AV18CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
               AV26GridCFEStatus = cgiGet( edtavGridcfestatus_Internalname);
               // The type and status combos are re-bound to this row's control name before their
               // posted value is read, so the numeric value belongs to the current row.
               cmbavCfetipo.Name = cmbavCfetipo_Internalname;
               cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
               // The posted type is parsed as a number and rounded half-to-even into a short, for
               // example "3" becomes 3. This value, not the display text in AV20GridCFETipo, is
               // passed to the procedures.
               AV58CFETipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
               cmbavCfestatus.Name = cmbavCfestatus_Internalname;
               cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
               AV59CFEStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."), 18, MidpointRounding.ToEven));
               // Runs a per-row check on the posted row. A GxWebError ends the whole handler at
               // once, which skips the remaining rows, the result message, S112 and the final
               // client pushes; procedures already called for earlier rows are not undone.
               CheckSecurityRowEV85( sGXsfl_85_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // Only ticked rows reach the key collection and the procedure calls.
               if ( AV19isCFESelecionado )
               {
                  // A fresh item for each row holds the CFE key (type, series in upper case,
                  // number). The item is sent to the client after each property is set.
                  AV63SDTChavesCFE_Item = new SdtSDTChavesCFE_SDTChavesCFEItem(context);
                  AV63SDTChavesCFE_Item.gxTpr_Cfetipo = AV58CFETipo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                  AV63SDTChavesCFE_Item.gxTpr_Cfeserie = AV21GridCFESerie;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                  AV63SDTChavesCFE_Item.gxTpr_Cfenumero = AV22gridCFENumero;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                  // Appends this row's key to the collection that is pushed to the client at the
                  // end of the handler.
                  AV62SDTChavesCFE.Add(AV63SDTChavesCFE_Item, 0);
                  // Status 2 is the only value this action processes; any other status only
                  // increments AV67CFEDifAssinado.
                  if ( AV59CFEStatus == 2 )
                  {
                     AV68CountAssinado = (short)(AV68CountAssinado+1);
                     // Per-row action, keyed by company code, type, series and number.
                     new pnuc354(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero) ;
                     AV55auxMsg = "CFE %1 %2 %3 fue configurado para ser firmado nuevamente.";
                     AV55auxMsg = StringUtil.Format( AV55auxMsg, AV20GridCFETipo, AV21GridCFESerie, StringUtil.LTrimStr( (decimal)(AV22gridCFENumero), 7, 0), "", "", "", "", "", "");
                     // First log entry: the formatted Spanish text with type, series and number
                     // filled in. The number is formatted without leading zeros, for example 123
                     // becomes "123".
                     new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV55auxMsg,  AV87Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
                     GXt_char4 = AV55auxMsg;
                     // The text passed in is overwritten because GXt_char4 is an out argument. The
                     // message template is fetched by code 791 and then formatted with the
                     // description of AV46NovoCFEStatus.
                     new pcfe025(context ).execute(  791,  0, out  GXt_char4) ;
                     AV55auxMsg = GXt_char4;
                     AV55auxMsg = StringUtil.Format( AV55auxMsg, gxdomainstatuscfe.getDescription(context,(short)AV46NovoCFEStatus), "", "", "", "", "", "", "", "");
                     // Second log entry, tied to this CFE's key, using the same code 791 as the
                     // template lookup.
                     new pcfe005(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  "",  "",  "",  AV87Pgmname,  13,  1,  791,  AV55auxMsg,  3) ;
                  }
                  else
                  {
                     // Ticked rows with any other status are counted here and otherwise left
                     // untouched.
                     AV67CFEDifAssinado = (short)(AV67CFEDifAssinado+1);
                  }
               }
            }
            // The cursor is still 0 only when no rows were posted. In that case the grid's own row
            // index is set to 1 and its control names are bound.
            if ( nGXsfl_85_fel_idx == 0 )
            {
               nGXsfl_85_idx = 1;
               sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
               SubsflControlProps_852( ) ;
            }
            // The cursor is left at 1 after the loop, whatever the row count was.
            nGXsfl_85_fel_idx = 1;
            // The result message depends on the counts. Example: 2 processed and 1 skipped gives
            // the mixed text with "2" and "1". 0 processed and 1 skipped gives the rejection text.
            // No skipped rows, even when none were ticked, gives the success text.
            if ( AV67CFEDifAssinado > 0 )
            {
               // Mixed result: pnuc037 receives the filled text with level 2 and returns the
               // caption for the label. S112 is not run in this branch.
               if ( AV68CountAssinado > 0 )
               {
                  AV53auxVarchar = "%1 CFE(s) firmados correctamente! Pero, hay %2 CFE que ya estaban firmados";
                  AV53auxVarchar = StringUtil.Format( AV53auxVarchar, StringUtil.LTrimStr( (decimal)(AV68CountAssinado), 4, 0), StringUtil.LTrimStr( (decimal)(AV67CFEDifAssinado), 4, 0), "", "", "", "", "", "", "");
                  GXt_char4 = "";
                  new pnuc037(context ).execute(  AV53auxVarchar,  2,  "", out  GXt_char4) ;
                  lblTxtmensagem2_Caption = GXt_char4;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               }
               else
               {
                  // Every ticked row was skipped: the rejection text is passed with level 3 and
                  // the grid is not reloaded.
                  GXt_char4 = "";
                  new pnuc037(context ).execute(  "No es permitido firmar nuevamente un CFE con estado diferente de FIRMADO.",  3,  "", out  GXt_char4) ;
                  lblTxtmensagem2_Caption = GXt_char4;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               }
            }
            else
            {
               // Success path, where no ticked row was skipped. Only this branch marks the page
               // and reloads through S112.
               GXt_char4 = "";
               new pnuc037(context ).execute(  "¡Proceso realizado correctamente!",  1,  "", out  GXt_char4) ;
               lblTxtmensagem2_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               // AV61isMarcar is set to true before S112 runs, while every failure path leaves it
               // false.
               AV61isMarcar = true;
               /* Execute user subroutine: 'DOLOAD' */
               S112 ();
               if (returnInSub) return;
            }
         }
         else
         {
            // Reached when the flag is false after S132. No row is read and no procedure is
            // called.
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Al menos un CFE debe ser seleccionado!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
         // Reached on every path that did not return early. The collection sent here is empty when
         // no row was ticked or when the selection flag was false.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTChavesCFE", AV62SDTChavesCFE);
         // The current-page combo is re-sent from AV36PagAtual, formatted as a plain integer
         // string, for example 2 becomes "2".
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
      }

      /// <summary>
      /// Bulk action on the ticked rows with no status filter: every ticked row gets the action,
      /// and the success text is always shown afterwards.
      /// </summary>
      protected void E22EV2( )      // Etapa 4 grid
      {
         /* 'DoEtapa4Selecionados' Routine */
         returnInSub = false;
         // The same gate as the other handlers: S132 first, then stop if it set returnInSub.
         S132();
         if (returnInSub) return;
         // With no selection, only the "select at least one" message is set; the client pushes at
         // the end still run.
         if ( AV49isTemCFESelecionado )
         {
            AV62SDTChavesCFE = new GeneXus.Utils.GXBaseCollection<SdtSDTChavesCFE_SDTChavesCFEItem>( context, "SDTChavesCFEItem", "");
            AV61isMarcar = false;
            // The row count and cursor work as in E21EV2. This handler keeps no counters because
            // no row is ever skipped.
            nRC_GXsfl_85 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."), 18, MidpointRounding.ToEven));
            nGXsfl_85_fel_idx = 0;
            while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
            {
               // Same wrap-on-last-page cursor step as the other handlers, followed by the
               // four-digit suffix and the control-name binding for this row.
               nGXsfl_85_fel_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1);
               sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_852( ) ;
               AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
               AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
               AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
               if ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
                  GX_FocusControl = edtavGridcfenumero_Internalname;
                  wbErr = true;
                  AV22gridCFENumero = 0;
               }
               else
               {
                  AV22gridCFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               }
               if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatemiss_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Emiss"}), 1, "vGRIDCFEDATEMISS");
                  GX_FocusControl = edtavGridcfedatemiss_Internalname;
                  wbErr = true;
                  AV23GridCFEDatEmiss = DateTime.MinValue;
               }
               else
               {
                  AV23GridCFEDatEmiss = context.localUtil.CToD( cgiGet( edtavGridcfedatemiss_Internalname), 2);
               }
               if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatassinatura_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Assinatura"}), 1, "vGRIDCFEDATASSINATURA");
                  GX_FocusControl = edtavGridcfedatassinatura_Internalname;
                  wbErr = true;
                  AV24GridCFEDatAssinatura = DateTime.MinValue;
               }
               else
               {
                  AV24GridCFEDatAssinatura = context.localUtil.CToD( cgiGet( edtavGridcfedatassinatura_Internalname), 2);
               }
               AV33GridCFERcpRazSocial = cgiGet( edtavGridcfercprazsocial_Internalname);
               AV18CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
               AV26GridCFEStatus = cgiGet( edtavGridcfestatus_Internalname);
               cmbavCfetipo.Name = cmbavCfetipo_Internalname;
               cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
               AV58CFETipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
               cmbavCfestatus.Name = cmbavCfestatus_Internalname;
               cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
               AV59CFEStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."), 18, MidpointRounding.ToEven));
               // A GxWebError on any row aborts the handler. Rows already handled keep their
               // procedure calls and log entries.
               CheckSecurityRowEV85( sGXsfl_85_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // Every ticked row is acted on whatever its status value; AV59CFEStatus is parsed
               // but not tested here.
               if ( AV19isCFESelecionado )
               {
                  AV63SDTChavesCFE_Item = new SdtSDTChavesCFE_SDTChavesCFEItem(context);
                  AV63SDTChavesCFE_Item.gxTpr_Cfetipo = AV58CFETipo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                  AV63SDTChavesCFE_Item.gxTpr_Cfeserie = AV21GridCFESerie;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                  AV63SDTChavesCFE_Item.gxTpr_Cfenumero = AV22gridCFENumero;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                  AV62SDTChavesCFE.Add(AV63SDTChavesCFE_Item, 0);
                  // Per-row action for this button. It takes the same key arguments as the other
                  // handlers but uses pnuc355.
                  new pnuc355(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero) ;
                  AV55auxMsg = "CFE %1 %2 %3 fue desbloqueado manualmente.";
                  AV55auxMsg = StringUtil.Format( AV55auxMsg, AV20GridCFETipo, AV21GridCFESerie, StringUtil.LTrimStr( (decimal)(AV22gridCFENumero), 7, 0), "", "", "", "", "", "");
                  new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV55auxMsg,  AV87Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
                  GXt_char4 = AV55auxMsg;
                  // Template lookup with code 792, which the pcfe005 log call below also uses. The
                  // out argument replaces the text just built.
                  new pcfe025(context ).execute(  792,  0, out  GXt_char4) ;
                  AV55auxMsg = GXt_char4;
                  AV55auxMsg = StringUtil.Format( AV55auxMsg, gxdomainstatuscfe.getDescription(context,(short)AV46NovoCFEStatus), "", "", "", "", "", "", "", "");
                  new pcfe005(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  "",  "",  "",  AV87Pgmname,  13,  1,  792,  AV55auxMsg,  3) ;
               }
            }
            // Row-index setup for the case where no rows were posted, the same as in E21EV2.
            if ( nGXsfl_85_fel_idx == 0 )
            {
               nGXsfl_85_idx = 1;
               sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
               SubsflControlProps_852( ) ;
            }
            nGXsfl_85_fel_idx = 1;
            // The success text is always shown after the loop, even when no row was ticked,
            // because this handler has no failure count.
            GXt_char4 = "";
            new pnuc037(context ).execute(  "¡CFE(s) desbloqueado(s)! Ahora ese(s) CFE(s) será(n) procesado(s) nuevamente por DorraVia.",  1,  "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            // The page is marked and reloaded through S112 whenever the selection flag was true.
            AV61isMarcar = true;
            /* Execute user subroutine: 'DOLOAD' */
            S112 ();
            if (returnInSub) return;
         }
         else
         {
            // No selection: the level-3 message is shown and nothing is reloaded.
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Al menos un CFE debe ser seleccionado!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
         // The same final client pushes as the other handlers: the key collection, the
         // current-page combo and the two maintenance SDTs.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTChavesCFE", AV62SDTChavesCFE);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
      }

      /// <summary>
      /// Bulk action on the ticked rows that applies pnuc356 to every ticked row, with no status
      /// filter, and then always reports success and reloads.
      /// </summary>
      protected void E23EV2( )      // Etapa 5 grid
      {
         /* 'DoEtapa5Selecionados' Routine */
         returnInSub = false;
         // The S132 gate comes first, as in the other two handlers.
         S132();
         if (returnInSub) return;
         if ( AV49isTemCFESelecionado )
         {
            // The key collection is rebuilt from scratch for this click only.
            AV62SDTChavesCFE = new GeneXus.Utils.GXBaseCollection<SdtSDTChavesCFE_SDTChavesCFEItem>( context, "SDTChavesCFEItem", "");
            AV61isMarcar = false;
            nRC_GXsfl_85 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."), 18, MidpointRounding.ToEven));
            nGXsfl_85_fel_idx = 0;
            while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
            {
               // The row cursor, suffix and control-name binding match the other handlers, so a
               // change to the grid's row handling must be made in all three.
               nGXsfl_85_fel_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1);
               sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_852( ) ;
               AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
               AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
               AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
               if ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
                  GX_FocusControl = edtavGridcfenumero_Internalname;
                  wbErr = true;
                  AV22gridCFENumero = 0;
               }
               else
               {
                  AV22gridCFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               }
               if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatemiss_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Emiss"}), 1, "vGRIDCFEDATEMISS");
                  GX_FocusControl = edtavGridcfedatemiss_Internalname;
                  wbErr = true;
                  AV23GridCFEDatEmiss = DateTime.MinValue;
               }
               else
               {
                  AV23GridCFEDatEmiss = context.localUtil.CToD( cgiGet( edtavGridcfedatemiss_Internalname), 2);
               }
               if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatassinatura_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Assinatura"}), 1, "vGRIDCFEDATASSINATURA");
                  GX_FocusControl = edtavGridcfedatassinatura_Internalname;
                  wbErr = true;
                  AV24GridCFEDatAssinatura = DateTime.MinValue;
               }
               else
               {
                  AV24GridCFEDatAssinatura = context.localUtil.CToD( cgiGet( edtavGridcfedatassinatura_Internalname), 2);
               }
               AV33GridCFERcpRazSocial = cgiGet( edtavGridcfercprazsocial_Internalname);
               AV18CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
               AV26GridCFEStatus = cgiGet( edtavGridcfestatus_Internalname);
               cmbavCfetipo.Name = cmbavCfetipo_Internalname;
               cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
               AV58CFETipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
               cmbavCfestatus.Name = cmbavCfestatus_Internalname;
               cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
               AV59CFEStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."), 18, MidpointRounding.ToEven));
               // An abort here skips the success message, S112 and the final client pushes.
               CheckSecurityRowEV85( sGXsfl_85_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // The status is parsed but not checked, so every ticked row is processed.
               if ( AV19isCFESelecionado )
               {
                  AV63SDTChavesCFE_Item = new SdtSDTChavesCFE_SDTChavesCFEItem(context);
                  AV63SDTChavesCFE_Item.gxTpr_Cfetipo = AV58CFETipo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                  AV63SDTChavesCFE_Item.gxTpr_Cfeserie = AV21GridCFESerie;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                  AV63SDTChavesCFE_Item.gxTpr_Cfenumero = AV22gridCFENumero;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                  AV62SDTChavesCFE.Add(AV63SDTChavesCFE_Item, 0);
                  // Per-row action for this button, called before the two log entries for the same
                  // row.
                  new pnuc356(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero) ;
                  AV55auxMsg = "CFE %1 %2 %3 fue desvinculado de su lote.";
                  AV55auxMsg = StringUtil.Format( AV55auxMsg, AV20GridCFETipo, AV21GridCFESerie, StringUtil.LTrimStr( (decimal)(AV22gridCFENumero), 7, 0), "", "", "", "", "", "");
                  new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV55auxMsg,  AV87Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
                  GXt_char4 = AV55auxMsg;
                  // Log template code 793 is used both for this lookup and for the pcfe005 entry
                  // below.
                  new pcfe025(context ).execute(  793,  0, out  GXt_char4) ;
                  AV55auxMsg = GXt_char4;
                  AV55auxMsg = StringUtil.Format( AV55auxMsg, gxdomainstatuscfe.getDescription(context,(short)AV46NovoCFEStatus), "", "", "", "", "", "", "", "");
                  new pcfe005(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  "",  "",  "",  AV87Pgmname,  13,  1,  793,  AV55auxMsg,  3) ;
               }
            }
            // Row-index setup for the case where no rows were posted, the same as in the other
            // handlers.
            if ( nGXsfl_85_fel_idx == 0 )
            {
               nGXsfl_85_idx = 1;
               sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
               SubsflControlProps_852( ) ;
            }
            nGXsfl_85_fel_idx = 1;
            GXt_char4 = "";
            // Level-1 success text shown whenever the selection flag was true, however many rows
            // were ticked.
            new pnuc037(context ).execute(  "¡CFE desvinculado(s) de su(s) lote(s)!",  1,  "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            AV61isMarcar = true;
            /* Execute user subroutine: 'DOLOAD' */
            S112 ();
            // If S112 sets returnInSub, the final client pushes below are skipped.
            if (returnInSub) return;
         }
         else
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Al menos un CFE debe ser seleccionado!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
         // The collection sent to the client holds the keys of the rows handled in this click, or
         // is empty on the no-selection path.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTChavesCFE", AV62SDTChavesCFE);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
      }

	}
}
