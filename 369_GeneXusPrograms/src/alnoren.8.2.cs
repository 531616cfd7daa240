/*
 * Two AJAX event handlers of the alnoren web component apply a user-entered date to every checked
 * CFE row of grid 85: E19EV2 applies AV47NovaDateFirma and E20EV2 applies AV84NovaDateEmiss. Both
 * take the same path. They run S132 and require the selection flag, then reject an empty date or
 * one before 1 October 2011. They then walk the posted grid rows, rebuilding each row's variables
 * from the form. For each checked row they call pnuc353 with the row key and the date, and log
 * formatted messages through pnuc052 and pcfe005. They share the grid index fields, the
 * lblTxtmensagem2 caption, the AV55auxMsg buffer and the AV61isMarcar flag, and finish by showing
 * a caption through pnuc037 and calling S112.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;using GeneXus.Application;
using GeneXus.Builtin;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using Model;
namespace GeneXus.Programs {
   public partial class alnoren : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Applies AV47NovaDateFirma to the checked rows. Unless S132 stops it early, every outcome
      /// writes a caption to lblTxtmensagem2: one of three error texts or the success text.
      /// </summary>
      protected void E19EV2( )
      {
         // S132 runs first. If it leaves returnInSub set, the handler stops here and shows no
         // caption.
         S132 ();
         if (returnInSub) return;
         // No row is read unless this flag is true; otherwise the else branch at the end shows the
         // "at least one CFE" error.
         if ( AV49isTemCFESelecionado )
         {
            // DateTime.MinValue stands for an unfilled date here, so an empty field ends the
            // handler with an error caption before any grid row is read.
            if ( DateTime.MinValue == AV47NovaDateFirma )
            {
               // GXt_char4 is a scratch out-parameter reset before each call. The string pnuc037
               // returns becomes the label caption, and ajax_rsp_assign_prop sends that caption to
               // the client; error paths pass the value 3.
               GXt_char4 = "";
               new pnuc037(context ).execute(  "¡Es obligatorio informar la “Nueva Fecha” deseada!", 3,  "", out  GXt_char4) ;
               lblTxtmensagem2_Caption = GXt_char4;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
            }
            else
            {
               // Builds the cutoff 2011-10-01 00:00:00 and also sends it to the client as
               // AV65DateTime.
               AV65DateTime = context.localUtil.YMDHMSToT( (short)(2011), (short)(10), (short)(1), (short)(0), (short)(0), (short)(0));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV65DateTime", context.localUtil.TToC( AV65DateTime, 8, 5, 0, 3, "/", ":", " "));
               // Strict less-than: 30/09/2011 is rejected, while a value equal to the cutoff
               // itself passes.
               if ( AV47NovaDateFirma < AV65DateTime )
               {
                  GXt_char4 = "";
                  new pnuc037(context ).execute(  "¡La fecha no puede ser inferior al 01/10/2011!", 3,  "", out  GXt_char4) ;
                  lblTxtmensagem2_Caption = GXt_char4;
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
               }
               else
               {
                  // A new, empty collection is assigned on every call before the loop, and each
                  // checked row appends one item to it.
                  AV62SDTChavesCFE = new GxObjectCollection( context, "SDTChavesCFE.SDTChavesCFEItem", "KB_DorraViaUY", "SdtSDTChavesCFE_SDTChavesCFEItem", "GeneXus.Programs");
                  // AV61isMarcar is false, and sent to the client as false, while rows are
                  // processed; it is set to true only after the loop finishes.
                  AV61isMarcar = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61isMarcar", AV61isMarcar);
                  // The row count comes from the hidden nRC_GXsfl_85 value posted with the form,
                  // parsed to a number and narrowed to short.
                  nRC_GXsfl_85 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_85"), ",", "."));
                  // Starting at 0 makes the first pass work on row 1. With three posted rows the
                  // index takes 1, 2, 3 and the loop ends once it equals nRC_GXsfl_85; with none
                  // posted the loop body never runs.
                  nGXsfl_85_fel_idx = 0;
                  while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
                  {
                     // The index normally advances by one. It goes back to 1 only when the grid
                     // reports its last page and the next index would exceed the records-per-page
                     // count.
                     nGXsfl_85_fel_idx = (short)(((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_Recordsperpage( ))) ? 1 : nGXsfl_85_fel_idx+1);
                     // The row suffix is the index as a four-digit zero-padded string; for
                     // example, 7 becomes "0007". It is set before SubsflControlProps_fel_852 runs
                     // and before the *_Internalname reads that follow.
                     sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_fel_idx), 4, 0)), 4, "0");
                     SubsflControlProps_fel_852( ) ;
                     // Each row's variables are refreshed from the posted form. The series is
                     // upper-cased, so "a" and "A" give the same key.
                     AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
                     AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
                     AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
                     // The number must lie in 0..9999999, the same seven digits used when it is
                     // put into the log message. The posted text is parsed once for each bound.
                     if ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                     {
                        // An out-of-range number is reported, focuses the field and sets wbErr.
                        // The loop still continues, and the row carries 0 as its number.
                        GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
                        GX_FocusControl = edtavGridcfenumero_Internalname;
                        wbErr = true;
                        AV22gridCFENumero = 0;
                     }
                     else
                     {
                        AV22gridCFENumero = (int)(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."));
                     }
                     // VCDate returning 0 marks text that is not a valid date. The row keeps
                     // DateTime.MinValue for it and processing goes on, as with the number.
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
                     // Each combo control gets its name and current value from the form. The same
                     // posted text is converted by NumberUtil.Val into the short values
                     // AV58CFETipo and AV59CFEStatus.
                     cmbavCfetipo.Name = cmbavCfetipo_Internalname;
                     cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
                     AV58CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
                     cmbavCfestatus.Name = cmbavCfestatus_Internalname;
                     cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
                     AV59CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."));
                     // Unchecked rows are read but trigger nothing. Checked rows are keyed by
                     // AV58CFETipo, AV21GridCFESerie and AV22gridCFENumero.
                     if ( AV19isCFESelecionado )
                     {
                        // Each field set on the item is followed by a push of the whole item to
                        // the client. The finished item is then added to AV62SDTChavesCFE.
                        AV63SDTChavesCFE_Item = new SdtSDTChavesCFE_SDTChavesCFEItem(context);
                        AV63SDTChavesCFE_Item.gxTpr_Cfetipo = AV58CFETipo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", (Object)(AV63SDTChavesCFE_Item));
                        AV63SDTChavesCFE_Item.gxTpr_Cfeserie = AV21GridCFESerie;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", (Object)(AV63SDTChavesCFE_Item));
                        AV63SDTChavesCFE_Item.gxTpr_Cfenumero = AV22gridCFENumero;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", (Object)(AV63SDTChavesCFE_Item));
                        AV62SDTChavesCFE.Add(AV63SDTChavesCFE_Item, 0);
                        // The update call passes the company code, the row key, AV47NovaDateFirma
                        // and the flags true, false. E20EV2 makes the same call with its own date
                        // and the flags false, true.
                        new pnuc353(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  AV47NovaDateFirma,  true,  false) ;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", (Object)(AV6VariaveisGlobais));
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV47NovaDateFirma", context.localUtil.Format(AV47NovaDateFirma, "99/99/9999"));
                        // The template has four placeholders filled below: %1 type text, %2
                        // series, %3 number, %4 new date.
                        AV55auxMsg = "CFE %1 %2 %3 tuve su Fecha de Firma cambiada manualmente para %4.";
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        // The number goes through Str with seven positions and LTrim removes the
                        // padding, so 123 becomes "123". The date uses the picture 99/99/9999.
                        AV55auxMsg = StringUtil.Format( AV55auxMsg, AV20GridCFETipo, AV21GridCFESerie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV22gridCFENumero), 7, 0)), context.localUtil.Format(AV47NovaDateFirma, "99/99/9999"), "", "", "", "", "");
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        // The filled message is passed to pnuc052 together with the logged user,
                        // AV87Pgmname and the company code.
                        new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV55auxMsg,  AV87Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", (Object)(AV6VariaveisGlobais));
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", (Object)(AV6VariaveisGlobais));
                        // AV55auxMsg is then replaced by the text pcfe025 returns for code 790.
                        // That text is formatted with the new date as %1 and passed to pcfe005
                        // along with the same code and the row key.
                        GXt_char4 = AV55auxMsg;
                        new pcfe025(context ).execute(  790,  0, out  GXt_char4) ;
                        AV55auxMsg = GXt_char4;
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        AV55auxMsg = StringUtil.Format( AV55auxMsg, context.localUtil.Format(AV47NovaDateFirma, "99/99/9999"), "", "", "", "", "", "", "", "");
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        new pcfe005(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  "",  "",  "",  AV87Pgmname,  13,  1,  790,  AV55auxMsg,  3) ;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", (Object)(AV6VariaveisGlobais));
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                     }
                  }
                  // nGXsfl_85_fel_idx is still 0 only when no rows were posted. In that case the
                  // regular grid index is set to row 1 ("0001") before SubsflControlProps_852
                  // runs.
                  if ( nGXsfl_85_fel_idx == 0 )
                  {
                     nGXsfl_85_idx = 1;
                     sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
                     SubsflControlProps_852( ) ;
                  }
                  // After the loop the row index is left at 1, whatever the row count was.
                  nGXsfl_85_fel_idx = 1;
                  GXt_char4 = "";
                  // The success caption passes the value 1, while the error captions pass 3.
                  new pnuc037(context ).execute(  "¡Fecha de Firma actualizada correctamente!", 1,  "", out  GXt_char4) ;
                  lblTxtmensagem2_Caption = GXt_char4;
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
                  AV61isMarcar = true;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61isMarcar", AV61isMarcar);
                  // S112 runs last, after the caption and AV61isMarcar have been sent; returnInSub
                  // is checked again after it.
                  S112 ();
                  if (returnInSub) return;
               }
            }
         }
         else
         {
            // Reached when the selection flag is false. Only this error is shown, and neither the
            // date nor the grid is examined.
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Al menos un CFE debe ser seleccionado!", 3,  "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
         }
      }

      /// <summary>
      /// Same flow as E19EV2, applied to AV84NovaDateEmiss: the S132 gate, the empty-date and
      /// 2011-10-01 checks, the grid walk and the closing S112 call.
      /// </summary>
      protected void E20EV2( )
      {
         S132 ();
         if (returnInSub) return;
         if ( AV49isTemCFESelecionado )
         {
            // Both the empty check and the cutoff test use AV84NovaDateEmiss; this handler does
            // not read AV47NovaDateFirma.
            if ( DateTime.MinValue == AV84NovaDateEmiss )
            {
               GXt_char4 = "";
               new pnuc037(context ).execute(  "¡Es obligatorio informar la “Nueva Fecha” deseada!", 3,  "", out  GXt_char4) ;
               lblTxtmensagem2_Caption = GXt_char4;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
            }
            else
            {
               AV65DateTime = context.localUtil.YMDHMSToT( (short)(2011), (short)(10), (short)(1), (short)(0), (short)(0), (short)(0));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV65DateTime", context.localUtil.TToC( AV65DateTime, 8, 5, 0, 3, "/", ":", " "));
               // Same strict comparison: only dates earlier than 2011-10-01 00:00 fail.
               if ( AV84NovaDateEmiss < AV65DateTime )
               {
                  GXt_char4 = "";
                  new pnuc037(context ).execute(  "¡La fecha no puede ser inferior al 01/10/2011!", 3,  "", out  GXt_char4) ;
                  lblTxtmensagem2_Caption = GXt_char4;
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
               }
               else
               {
                  // The collection is replaced with an empty one for this request as well, before
                  // any row is read.
                  AV62SDTChavesCFE = new GxObjectCollection( context, "SDTChavesCFE.SDTChavesCFEItem", "KB_DorraViaUY", "SdtSDTChavesCFE_SDTChavesCFEItem", "GeneXus.Programs");
                  AV61isMarcar = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61isMarcar", AV61isMarcar);
                  nRC_GXsfl_85 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_85"), ",", "."));
                  nGXsfl_85_fel_idx = 0;
                  // The row walk matches E19EV2's, including the wrap back to 1 on the last page.
                  while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
                  {
                     nGXsfl_85_fel_idx = (short)(((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_Recordsperpage( ))) ? 1 : nGXsfl_85_fel_idx+1);
                     sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_fel_idx), 4, 0)), 4, "0");
                     SubsflControlProps_fel_852( ) ;
                     AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
                     AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
                     AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
                     // Out-of-range numbers and invalid dates are flagged through GX_msglist and
                     // wbErr but do not stop the loop.
                     if ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
                        GX_FocusControl = edtavGridcfenumero_Internalname;
                        wbErr = true;
                        AV22gridCFENumero = 0;
                     }
                     else
                     {
                        AV22gridCFENumero = (int)(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."));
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
                     AV58CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
                     cmbavCfestatus.Name = cmbavCfestatus_Internalname;
                     cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
                     AV59CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."));
                     // Only checked rows add their key to AV62SDTChavesCFE and run the update.
                     if ( AV19isCFESelecionado )
                     {
                        AV63SDTChavesCFE_Item = new SdtSDTChavesCFE_SDTChavesCFEItem(context);
                        AV63SDTChavesCFE_Item.gxTpr_Cfetipo = AV58CFETipo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", (Object)(AV63SDTChavesCFE_Item));
                        AV63SDTChavesCFE_Item.gxTpr_Cfeserie = AV21GridCFESerie;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", (Object)(AV63SDTChavesCFE_Item));
                        AV63SDTChavesCFE_Item.gxTpr_Cfenumero = AV22gridCFENumero;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", (Object)(AV63SDTChavesCFE_Item));
                        AV62SDTChavesCFE.Add(AV63SDTChavesCFE_Item, 0);
                        // The flags are false, true here, the reverse of E19EV2's call, and
                        // AV84NovaDateEmiss is the date.
                        new pnuc353(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  AV84NovaDateEmiss,  false,  true) ;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", (Object)(AV6VariaveisGlobais));
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV84NovaDateEmiss", context.localUtil.Format(AV84NovaDateEmiss, "99/99/9999"));
                        // This template names the emission date; it is filled with the same four
                        // values as in E19EV2.
                        AV55auxMsg = "CFE %1 %2 %3 tuve su Fecha de Emisión cambiada manualmente para %4.";
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        AV55auxMsg = StringUtil.Format( AV55auxMsg, AV20GridCFETipo, AV21GridCFESerie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV22gridCFENumero), 7, 0)), context.localUtil.Format(AV84NovaDateEmiss, "99/99/9999"), "", "", "", "", "");
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV55auxMsg,  AV87Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", (Object)(AV6VariaveisGlobais));
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", (Object)(AV6VariaveisGlobais));
                        GXt_char4 = AV55auxMsg;
                        // Code 796 is used both for this pcfe025 lookup and in the pcfe005 call
                        // below, where E19EV2 uses 790.
                        new pcfe025(context ).execute(  796,  0, out  GXt_char4) ;
                        AV55auxMsg = GXt_char4;
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        AV55auxMsg = StringUtil.Format( AV55auxMsg, context.localUtil.Format(AV84NovaDateEmiss, "99/99/9999"), "", "", "", "", "", "", "", "");
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        new pcfe005(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  "",  "",  "",  AV87Pgmname,  13,  1,  796,  AV55auxMsg,  3) ;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", (Object)(AV6VariaveisGlobais));
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                     }
                  }
                  // Same fallback to grid row 1 when no rows were posted.
                  if ( nGXsfl_85_fel_idx == 0 )
                  {
                     nGXsfl_85_idx = 1;
                     sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
                     SubsflControlProps_852( ) ;
                  }
                  nGXsfl_85_fel_idx = 1;
                  GXt_char4 = "";
                  // The closing caption is the same literal text E19EV2 shows, passed with the
                  // value 1.
                  new pnuc037(context ).execute(  "¡Fecha de Firma actualizada correctamente!", 1,  "", out  GXt_char4) ;
                  lblTxtmensagem2_Caption = GXt_char4;
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
                  AV61isMarcar = true;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61isMarcar", AV61isMarcar);
                  // As in E19EV2, S112 runs only after the caption and AV61isMarcar have been
                  // sent.
                  S112 ();
                  if (returnInSub) return;
               }
            }
         }
         else
         {
            // With no row selected, this handler shows the same error text as E19EV2.
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Al menos un CFE debe ser seleccionado!", 3,  "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
         }
      }

   }

}
