/*
 * Handles three grid-related events and a page-count routine of a web component. E23EV2 reads
 * every posted row of grid 85 and collects a key item for each checked row. For each of those rows
 * it calls pnuc356 and logs messages through pnuc052 and pcfe005, then shows a result caption.
 * E24EV2 and E25EV2 both fetch two collections from dp_pelnora099_cfe, using arguments 2 and 4.
 * The first enables a button from their combined size, and the second passes them to pnuc194 and
 * reports the count it returns. S122 turns AV38TotalCFE and AV34Mostrando2 into a page count, and
 * server-side changes are echoed to the client through the ajax_rsp_assign_* calls.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class alnoren : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs S132 first and leaves at once if that routine set returnInSub. It then branches on
      /// AV49isTemCFESelecionado, which this method reads but does not set.
      /// </summary>
      protected void E23EV2( )
      {
         S132( ) ;
         if (returnInSub) return;
         if ( AV49isTemCFESelecionado )
         {
            // A new collection is created on every run, so keys from an earlier run do not carry
            // over; each checked row is appended to it below.
            AV62SDTChavesCFE = new GxObjectCollection( context, "SDTChavesCFE.SDTChavesCFEItem", "KB_DorraViaUY", "SdtSDTChavesCFE_SDTChavesCFEItem", "GeneXus.Programs");
            // AV61isMarcar stays false while rows are processed and is set back to true only after
            // the loop finishes in this branch.
            AV61isMarcar = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61isMarcar", AV61isMarcar);
            // The row count comes from the client's posted nRC_GXsfl_85 value, and the loop visits
            // that many rows.
            nRC_GXsfl_85 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_85"), ",", "."));
            nGXsfl_85_fel_idx = 0;
            while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
            {
               // Steps the row index by one. On the last page, an index that would pass the
               // records-per-page value wraps back to 1 instead; otherwise it runs 1, 2, 3 and so
               // on.
               nGXsfl_85_fel_idx = (short)(((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1));
               // Pads the index to four digits, so 7 becomes "0007". This is set before
               // SubsflControlProps_fel_852 is called, and the control names read below are used
               // only after that call.
               sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_852( ) ;
               AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
               AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
               // The series is upper-cased here, so the key item and the log messages below both
               // use the upper-case form.
               AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
               // A number below 0 or above 9999999 queues GXM_badnum, moves focus to the field,
               // sets wbErr and stores 0. The row is still processed, so "-5" in a checked row
               // yields a key with number 0.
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
               // VCDate returning 0 marks an invalid date, which becomes DateTime.MinValue with an
               // error message. Neither date is used later in this method.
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
               // Each combo box gets its posted value, and the same text is parsed with "." as the
               // decimal separator into a short.
               cmbavCfetipo.Name = cmbavCfetipo_Internalname;
               cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
               AV58CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
               cmbavCfestatus.Name = cmbavCfestatus_Internalname;
               cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
               AV59CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."));
               // Only checked rows are acted on. Unchecked rows are still read, so their invalid
               // numbers or dates still add error messages.
               if ( AV19isCFESelecionado )
               {
                  // The item carries type, series and number, and each assignment is echoed to the
                  // client.
                  AV63SDTChavesCFE_Item = new SdtSDTChavesCFE_SDTChavesCFEItem(context);
                  AV63SDTChavesCFE_Item.gxTpr_Cfetipo = AV58CFETipo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                  AV63SDTChavesCFE_Item.gxTpr_Cfeserie = AV21GridCFESerie;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                  AV63SDTChavesCFE_Item.gxTpr_Cfenumero = AV22gridCFENumero;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                  AV62SDTChavesCFE.Add(AV63SDTChavesCFE_Item, 0);
                  // Called once per checked row with the company code and that row's type, series
                  // and number.
                  new pnuc356(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero) ;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
                  // The template's %1, %2 and %3 are filled with the type text, the upper-cased
                  // series and the number formatted to 7 digits and left-trimmed. The result is
                  // passed to pnuc052 with the logged user and the program name.
                  AV55auxMsg = "CFE %1 %2 %3 fue desvinculado de su lote.";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                  AV55auxMsg = StringUtil.Format( AV55auxMsg, AV20GridCFETipo, AV21GridCFESerie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV22gridCFENumero), 7, 0)), "", "", "", "", "", "");
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                  new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV55auxMsg,  AV87Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
                  // pcfe025 with 793 and 0 returns a new template through GXt_char4, which
                  // replaces AV55auxMsg. Its %1 is then filled with the gxdomainstatuscfe
                  // description of AV46NovoCFEStatus.
                  GXt_char4 = AV55auxMsg;
                  new pcfe025(context ).execute(  793, 0, out  GXt_char4) ;
                  AV55auxMsg = GXt_char4;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                  AV55auxMsg = StringUtil.Format( AV55auxMsg, gxdomainstatuscfe.getDescription(context,AV46NovoCFEStatus), "", "", "", "", "", "", "", "");
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                  // pcfe005 receives the same key, the program name, the fixed codes 13, 1, 793
                  // and 3, and the formatted message.
                  new pcfe005(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  "",  "",  "",  AV87Pgmname,  13,  1,  793,  AV55auxMsg,  3) ;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", AV6VariaveisGlobais);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
               }
            }
            // An index still at 0 means no rows were posted. The grid's own row index is then set
            // to 1, "0001", before SubsflControlProps_852 is called.
            if ( nGXsfl_85_fel_idx == 0 )
            {
               nGXsfl_85_idx = 1;
               sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
               SubsflControlProps_852( ) ;
            }
            // The row index is set to 1 after the loop, whatever value it reached.
            nGXsfl_85_fel_idx = 1;
            GXt_char4 = "";
            // This caption is shown whenever the branch is reached, even if no posted row was
            // checked.
            new pnuc037(context ).execute(  "¡CFE desvinculado(s) de su(s) lote(s)!", 1, "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
            AV61isMarcar = true;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61isMarcar", AV61isMarcar);
            // S112 runs last, and its returnInSub flag is honoured like that of S132.
            S112( ) ;
            if (returnInSub) return;
         }
         else
         {
            // Without a selection, only a warning caption, built by pnuc037 with level 3, is set;
            // no row is read.
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Al menos un CFE debe ser seleccionado!", 3, "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
         }
      }

      /// <summary>
      /// Shows the blocked-items table and enables the button only when the two fetched collections
      /// hold at least one item between them. For example, counts 0 and 0 disable it with class
      /// "btn-primario inactive", while 3 and 0 enable it with "btn-primario".
      /// </summary>
      protected void E24EV2( )
      {
         tblTab_cfs_bloq_Visible = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTab_cfs_bloq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTab_cfs_bloq_Visible), 5, 0));
         // The out argument goes through the shared GXt_ temporary and is then copied back. The
         // same temporary is reused for the second call.
         GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 = AV71GeradoSDTCountCFE;
         new dp_pelnora099_cfe(context ).execute(  2,  25L, out  GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6) ;
         AV71GeradoSDTCountCFE = GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6;
         GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 = AV72EnviadoSDTCountCFE;
         new dp_pelnora099_cfe(context ).execute(  4,  25L, out  GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6) ;
         AV72EnviadoSDTCountCFE = GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6;
         AV69CountGenerado = AV71GeradoSDTCountCFE.Count;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69CountGenerado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69CountGenerado), 10, 0)));
         AV70CountEnviado = AV72EnviadoSDTCountCFE.Count;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV70CountEnviado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV70CountEnviado), 10, 0)));
         if ( (AV69CountGenerado+AV70CountEnviado==0) )
         {
            bttDesbloqcfes_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttDesbloqcfes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttDesbloqcfes_Enabled), 5, 0));
            bttDesbloqcfes_Class = "btn-primario inactive";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttDesbloqcfes_Internalname, "Class", bttDesbloqcfes_Class);
         }
         else
         {
            bttDesbloqcfes_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttDesbloqcfes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttDesbloqcfes_Enabled), 5, 0));
            bttDesbloqcfes_Class = "btn-primario";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttDesbloqcfes_Internalname, "Class", bttDesbloqcfes_Class);
         }
      }

      /// <summary>
      /// Fetches both collections again rather than reusing what E24EV2 stored, then passes them to
      /// pnuc194.
      /// </summary>
      protected void E25EV2( )
      {
         GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 = AV71GeradoSDTCountCFE;
         new dp_pelnora099_cfe(context ).execute(  2,  25L, out  GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6) ;
         AV71GeradoSDTCountCFE = GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6;
         GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 = AV72EnviadoSDTCountCFE;
         new dp_pelnora099_cfe(context ).execute(  4,  25L, out  GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6) ;
         AV72EnviadoSDTCountCFE = GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6;
         GXt_int7 = AV74CFEsDesbloqueados;
         new pnuc194(context ).execute(  AV71GeradoSDTCountCFE,  AV72EnviadoSDTCountCFE, out  GXt_int7) ;
         // Convert.ToInt16 throws OverflowException for a value outside the Int16 range.
         AV74CFEsDesbloqueados = Convert.ToInt16(GXt_int7);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV74CFEsDesbloqueados", StringUtil.LTrim( StringUtil.Str( (decimal)(AV74CFEsDesbloqueados), 4, 0)));
         AV73Mensagem = "¡Se desbloquearon %1 CFEs!";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV73Mensagem", AV73Mensagem);
         // Unlike the echo above, the number placed in %1 is not left-trimmed.
         AV73Mensagem = StringUtil.Format( AV73Mensagem, StringUtil.Str( (decimal)(AV74CFEsDesbloqueados), 4, 0), "", "", "", "", "", "", "", "");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV73Mensagem", AV73Mensagem);
         GXt_char4 = "";
         new pnuc037(context ).execute(  AV73Mensagem, 1, "", out  GXt_char4) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV73Mensagem", AV73Mensagem);
         lblTxtmensagem2_Caption = GXt_char4;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
         // The caption holds a script that scrolls the window to the top, so the message label is
         // in view after the event.
         lblJstopo_Caption = "<script>window.scrollTo(0, 0);</script>";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblJstopo_Internalname, "Caption", lblJstopo_Caption);
      }

      /// <summary>
      /// Computes the page count as the ceiling of AV38TotalCFE divided by AV34Mostrando2. For
      /// example, 53 items with 10 per page give Trunc(5.3) = 5, and the remainder of 3 adds one
      /// page for 6; 50 items give 5 pages.
      /// </summary>
      protected void S122( )
      {
         /* 'CONTABILIZAR' Routine */
         if ( 0 == AV38TotalCFE )
         {
            // AV35TotalRegistors is set only in this zero branch; the other branch leaves it as it
            // was.
            AV35TotalRegistors = "0";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV35TotalRegistors", AV35TotalRegistors);
            AV37TotalPaginas = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV37TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV37TotalPaginas), 18, 0)));
         }
         else
         {
            AV40resto = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV40resto", StringUtil.LTrim( StringUtil.Str( (decimal)(AV40resto), 18, 0)));
            AV37TotalPaginas = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV37TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV37TotalPaginas), 18, 0)));
            // Divides as decimal and truncates, so the remainder check below decides whether one
            // more page is needed.
            AV37TotalPaginas = (long)(NumberUtil.Trunc( AV38TotalCFE/ (decimal)(AV34Mostrando2), 0));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV37TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV37TotalPaginas), 18, 0)));
            // The remainder is stored in AV40resto and echoed. Only a positive value adds the
            // extra page.
            AV40resto = (int)(AV38TotalCFE % AV34Mostrando2);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV40resto", StringUtil.LTrim( StringUtil.Str( (decimal)(AV40resto), 18, 0)));
            if ( AV40resto > 0 )
            {
               AV37TotalPaginas = (long)(AV37TotalPaginas+1);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV37TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV37TotalPaginas), 18, 0)));
            }
         }
      }
   }

}
