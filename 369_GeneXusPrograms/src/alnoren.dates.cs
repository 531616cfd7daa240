/*
 * Two toolbar handlers apply one new date to every CFE row ticked in grid 85: E19EV2 sets the
 * signature date and E20EV2 sets the emission date. Each runs S132 and then checks
 * AV49isTemCFESelecionado. It requires the new date to be filled in and not earlier than 1 October
 * 2011. It then walks the posted grid rows, reading each row's values from the request. For every
 * selected row it calls pnuc353 to write the date, pnuc052 and pcfe005 to record messages, and it
 * collects the row's key into AV62SDTChavesCFE. Afterwards it shows a result in lblTxtmensagem2,
 * runs S112, and sends the key collection, the current-page combo and the SDT_CFE_Manutencao
 * values back through the ajax response.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using Artech.Security;
using System.Web.UI;
using Artech.Architecture.Common.Objects;
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class alnoren : GXDataArea, IRequiresSessionState
	{
      protected void E19EV2( )
      {
         // Cleared first so that the early-return check after S132 reacts only to a request made
         // during this run.
         returnInSub = false;
         /* 'ToolBarAtualizarCFEs' Routine */
         S132 ();
         // A return requested by S132 ends the handler before any message and before the ajax
         // assignments at the bottom.
         if (returnInSub) return;
         // With no selected row, only the "at least one CFE" message is set, and control then
         // falls through to the trailing ajax assignments.
         if ( AV49isTemCFESelecionado )
         {
            // DateTime.MinValue is the empty date. pnuc037 turns the text into the out string that
            // becomes lblTxtmensagem2's caption, and AssignProp pushes that caption to the client.
            if ( DateTime.MinValue == AV47NovaDateFirma )
            {
               GXt_char4 = "";
               new pnuc037(context ).execute(  "¡Es obligatorio informar la “Nueva Fecha” deseada!",  3,  "", out  GXt_char4) ;
               lblTxtmensagem2_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
            else
            {
               // Only dates strictly before midnight of 2011-10-01 are rejected. For example,
               // 30/09/2011 fails and 01/10/2011 passes.
               AV65DateTime = context.localUtil.YMDHMSToT( 2011, 10, 1, 0, 0, 0);
               if ( AV47NovaDateFirma < AV65DateTime )
               {
                  GXt_char4 = "";
                  new pnuc037(context ).execute(  "¡La fecha no puede ser inferior al 01/10/2011!",  3,  "", out  GXt_char4) ;
                  lblTxtmensagem2_Caption = GXt_char4;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               }
               else
               {
                  // Rebuilt empty on each run, so it carries only the keys of rows selected in
                  // this request when it is echoed at the end.
                  AV62SDTChavesCFE = new GXBaseCollection<SdtSDTChavesCFE_SDTChavesCFEItem>( context, "SDTChavesCFEItem", "");
                  AV61isMarcar = false;
                  // The posted row count for grid 85 is parsed with CToN and rounded half-to-even
                  // to an int. It bounds the loop below.
                  nRC_GXsfl_85 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."), 18, MidpointRounding.ToEven));
                  // Starts at 0 because the loop increments before use, so the first row handled
                  // is 1.
                  nGXsfl_85_fel_idx = 0;
                  while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
                  {
                     // Normally the index just increments. On the last grid page, once index+1
                     // exceeds the records per page, it wraps to 1. For example, with 10 per page,
                     // index 10 becomes 1.
                     nGXsfl_85_fel_idx = (((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1));
                     // Builds the four-digit row suffix, e.g. 7 gives "0007". It is set before
                     // SubsflControlProps_fel_852 runs and before this row's controls are read
                     // with cgiGet.
                     sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
                     SubsflControlProps_fel_852( ) ;
                     // The checkbox value decides later whether the row is updated. The serie is
                     // uppercased so the stored key and the log text use capitals.
                     AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
                     AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
                     AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
                     // A number outside 0..9999999 queues a badnum message, moves focus there and
                     // sets wbErr. The number becomes 0, and the row is still processed if it is
                     // selected.
                     if ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
                        GX_FocusControl = edtavGridcfenumero_Internalname;
                        wbErr = true;
                        AV22gridCFENumero = 0;
                     }
                     else
                     {
                        // In range, the parsed value is rounded half-to-even and cast to int.
                        AV22gridCFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                     }
                     // VCDate with format 2 yields 0 for a date it cannot accept. The field then
                     // takes DateTime.MinValue and a faildate message naming the column is queued.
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
                     // Same date check for the signature column, with its own message and focus
                     // target.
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
                     // Free-text columns are copied as posted, without validation.
                     AV33GridCFERcpRazSocial = cgiGet( edtavGridcfercprazsocial_Internalname);
                     AV18CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
                     AV26GridCFEStatus = cgiGet( edtavGridcfestatus_Internalname);
                     // The combo's name and current value are set from the post before its numeric
                     // value is parsed with Val using "." and rounded to short. This type code is
                     // the one used in the key.
                     cmbavCfetipo.Name = cmbavCfetipo_Internalname;
                     cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
                     AV58CFETipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
                     cmbavCfestatus.Name = cmbavCfestatus_Internalname;
                     cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
                     AV59CFEStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."), 18, MidpointRounding.ToEven));
                     // The row check uses the padded suffix. A non-zero GxWebError returns at
                     // once, skipping the success message, S112 and the trailing ajax assignments,
                     // while rows already handled keep their updates.
                     CheckSecurityRowEV85( sGXsfl_85_fel_idx) ;
                     if ( GxWebError != 0 )
                     {
                        return  ;
                     }
                     // Each selected row produces a key item of type, serie and number. Each
                     // assignment is echoed to the client, and the item is appended to the
                     // collection.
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
                        // Writes the new signature date for this row under the company code. The
                        // flags here are true,false, while the emission handler passes false,true.
                        new pnuc353(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  AV47NovaDateFirma,  true,  false) ;
                        // Placeholders %1..%4 are filled with the type text, the serie, the number
                        // trimmed to up to 7 digits and the date in 99/99/9999 form. For example,
                        // serie "A", number 15 and 03/11/2011 give "... A 15 tuve ...
                        // 03/11/2011.".
                        AV55auxMsg = "CFE %1 %2 %3 tuve su Fecha de Firma cambiada manualmente para %4.";
                        AV55auxMsg = StringUtil.Format( AV55auxMsg, AV20GridCFETipo, AV21GridCFESerie, StringUtil.LTrimStr( (decimal)(AV22gridCFENumero), 7, 0), context.localUtil.Format( AV47NovaDateFirma, "99/99/9999"), "", "", "", "", "");
                        // Records the filled text together with the logged-in user, the program
                        // name and the company.
                        new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV55auxMsg,  AV87Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
                        GXt_char4 = AV55auxMsg;
                        // pcfe025 with code 790 returns a template that replaces the text above.
                        // Its %1 is filled with the new date, and the result goes to pcfe005 along
                        // with the same key, the program name and code 790.
                        new pcfe025(context ).execute(  790,  0, out  GXt_char4) ;
                        AV55auxMsg = GXt_char4;
                        AV55auxMsg = StringUtil.Format( AV55auxMsg, context.localUtil.Format( AV47NovaDateFirma, "99/99/9999"), "", "", "", "", "", "", "", "");
                        new pcfe005(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  "",  "",  "",  AV87Pgmname,  13,  1,  790,  AV55auxMsg,  3) ;
                     }
                  }
                  // An index still at 0 means no rows were posted. The main row index is then
                  // primed to 1 ("0001") and SubsflControlProps_852 is called.
                  if ( nGXsfl_85_fel_idx == 0 )
                  {
                     nGXsfl_85_idx = 1;
                     sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
                     SubsflControlProps_852( ) ;
                  }
                  // Reset to 1 after the loop, whichever row it ended on.
                  nGXsfl_85_fel_idx = 1;
                  GXt_char4 = "";
                  // Reached whenever the loop ends without a security error. This includes runs in
                  // which no posted row was ticked or rows raised badnum/faildate messages.
                  new pnuc037(context ).execute(  "¡Fecha de Firma actualizada correctamente!",  1,  "", out  GXt_char4) ;
                  lblTxtmensagem2_Caption = GXt_char4;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  // Set false before the loop and true here, just before S112 runs.
                  AV61isMarcar = true;
                  /* Execute user subroutine: 'TOOLBARPESQUISAR.CLICK' */
                  S112 ();
                  // A return requested by S112 also skips the trailing ajax assignments.
                  if (returnInSub) return;
               }
            }
         }
         else
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Al menos un CFE debe ser seleccionado!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
         // Runs on every path that does not return early, including the validation-failure
         // branches, so the client receives the key collection even when it was not rebuilt in
         // this run.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTChavesCFE", AV62SDTChavesCFE);
         // The page combo is set to AV36PagAtual as a whole-number string, e.g. 3 becomes "3", and
         // its values are resent as JavaScript source.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         // The count and the maintenance collection are sent back so the client keeps them in step
         // after this event.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
      }

      /// <summary>
      /// Mirrors E19EV2 step for step, but works on AV84NovaDateEmiss and the emission-date path.
      /// </summary>
      protected void E20EV2( )
      {
         returnInSub = false;
         /* 'ToolBarAlterarEmissão' Routine */
         S132 ();
         if (returnInSub) return;
         // As in the signature handler, with no selected row only the selection message is shown.
         if ( AV49isTemCFESelecionado )
         {
            if ( DateTime.MinValue == AV84NovaDateEmiss )
            {
               GXt_char4 = "";
               new pnuc037(context ).execute(  "¡Es obligatorio informar la “Nueva Fecha” deseada!",  3,  "", out  GXt_char4) ;
               lblTxtmensagem2_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
            else
            {
               // The same 2011-10-01 lower bound applies to the new emission date.
               AV65DateTime = context.localUtil.YMDHMSToT( 2011, 10, 1, 0, 0, 0);
               if ( AV84NovaDateEmiss < AV65DateTime )
               {
                  GXt_char4 = "";
                  new pnuc037(context ).execute(  "¡La fecha no puede ser inferior al 01/10/2011!",  3,  "", out  GXt_char4) ;
                  lblTxtmensagem2_Caption = GXt_char4;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               }
               else
               {
                  // Rebuilt per request, so only this run's selected keys are echoed at the end.
                  AV62SDTChavesCFE = new GXBaseCollection<SdtSDTChavesCFE_SDTChavesCFEItem>( context, "SDTChavesCFEItem", "");
                  AV61isMarcar = false;
                  nRC_GXsfl_85 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."), 18, MidpointRounding.ToEven));
                  nGXsfl_85_fel_idx = 0;
                  while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
                  {
                     // Uses the same wrap rule: on the last page, stepping past the
                     // records-per-page limit restarts at 1.
                     nGXsfl_85_fel_idx = (((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1));
                     sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
                     SubsflControlProps_fel_852( ) ;
                     AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
                     AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
                     AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
                     // An out-of-range number is flagged and becomes 0, but processing of the row
                     // continues.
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
                     // A non-zero GxWebError after the row check stops the handler, leaving
                     // earlier rows already updated.
                     CheckSecurityRowEV85( sGXsfl_85_fel_idx) ;
                     if ( GxWebError != 0 )
                     {
                        return  ;
                     }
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
                        // Passes the emission date with flags false,true, the reverse of the
                        // signature handler's call.
                        new pnuc353(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  AV84NovaDateEmiss,  false,  true) ;
                        // Placeholders are filled as in the signature handler, with the emission
                        // date in 99/99/9999 form as %4.
                        AV55auxMsg = "CFE %1 %2 %3 tuve su Fecha de Emisión cambiada manualmente para %4.";
                        AV55auxMsg = StringUtil.Format( AV55auxMsg, AV20GridCFETipo, AV21GridCFESerie, StringUtil.LTrimStr( (decimal)(AV22gridCFENumero), 7, 0), context.localUtil.Format( AV84NovaDateEmiss, "99/99/9999"), "", "", "", "", "");
                        new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV55auxMsg,  AV87Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
                        GXt_char4 = AV55auxMsg;
                        // Code 796 selects the template here and is also passed to pcfe005 below.
                        new pcfe025(context ).execute(  796,  0, out  GXt_char4) ;
                        AV55auxMsg = GXt_char4;
                        AV55auxMsg = StringUtil.Format( AV55auxMsg, context.localUtil.Format( AV84NovaDateEmiss, "99/99/9999"), "", "", "", "", "", "", "", "");
                        new pcfe005(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  "",  "",  "",  AV87Pgmname,  13,  1,  796,  AV55auxMsg,  3) ;
                     }
                  }
                  if ( nGXsfl_85_fel_idx == 0 )
                  {
                     nGXsfl_85_idx = 1;
                     sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
                     SubsflControlProps_852( ) ;
                  }
                  nGXsfl_85_fel_idx = 1;
                  GXt_char4 = "";
                  // The success text is the same string the signature handler displays.
                  new pnuc037(context ).execute(  "¡Fecha de Firma actualizada correctamente!",  1,  "", out  GXt_char4) ;
                  lblTxtmensagem2_Caption = GXt_char4;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  // Set true just before S112 runs, as in the signature handler.
                  AV61isMarcar = true;
                  /* Execute user subroutine: 'TOOLBARPESQUISAR.CLICK' */
                  S112 ();
                  if (returnInSub) return;
               }
            }
         }
         else
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Al menos un CFE debe ser seleccionado!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
         // Reached on every path without an early return, echoing the keys, the page combo and the
         // maintenance data.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTChavesCFE", AV62SDTChavesCFE);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
      }

   }
}
