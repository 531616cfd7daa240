/*
 * Part of the web page class hrpt013 that takes four positional parameters, publishes each to the
 * client next to a signed hash field, and renders the page as a wrapped response. getresponse
 * swaps in a local message list, runs PA9B2, WS9B2 and WE9B2 in that order, then cleans up and
 * restores the caller's list. define_styles and include_jscripts register the style sheets and
 * scripts the page needs. Two helpers name the controls of one row of grid 77 by appending a row
 * index. The helpers differ only in which index field they read.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Service;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebControls.ThemeHandling;
using GeneXus.XML;

namespace GeneXus.Programs
{
   public partial class hrpt013 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads parameters by position 0 to 3. For each one it stores the converted value, pushes it
      /// to client state with AssignAttri, and writes a hidden gxhash_ field holding a secure
      /// signed token of the formatted value.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         // Runs before any parameter is read, so the values assigned below are the last ones
         // written to these fields.
         createObjects();
         initialize();
         AV23pRptRucEmi = (string)getParm(obj,0);
         AssignAttri("", false, "AV23pRptRucEmi", AV23pRptRucEmi);
         // The token for the string is computed over its right-trimmed, formatted text, not the
         // raw value.
         GxWebStd.gx_hidden_field( context, "gxhash_vPRPTRUCEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23pRptRucEmi, "")), context));
         // A direct cast, so parameter 1 must already be a DateTime; any other type throws
         // InvalidCastException.
         AV27pRptDtaAssinatura = (DateTime)getParm(obj,1);
         AssignAttri("", false, "AV27pRptDtaAssinatura", context.localUtil.Format(AV27pRptDtaAssinatura, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "gxhash_vPRPTDTAASSINATURA", GetSecureSignedToken( "", AV27pRptDtaAssinatura, context));
         // Convert.ToInt32 throws on non-numeric or out-of-range input. The value is shown
         // left-trimmed with up to 5 digits and signed using picture ZZZZ9.
         AV28pRptSeq = Convert.ToInt32(getParm(obj,2));
         AssignAttri("", false, "AV28pRptSeq", StringUtil.LTrimStr( (decimal)(AV28pRptSeq), 5, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vPRPTSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28pRptSeq), "ZZZZ9"), context));
         // Convert.ToInt16 accepts only -32768 to 32767 and throws OverflowException outside it.
         // Display and token use 4 digits and picture ZZZ9.
         AV13iResumo = Convert.ToInt16(getParm(obj,3));
         AssignAttri("", false, "AV13iResumo", StringUtil.LTrimStr( (decimal)(AV13iResumo), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vIRESUMO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13iResumo), "ZZZ9"), context));
      }

      /// <summary>
      /// Produces the page inside the caller's response instead of as a standalone page, and always
      /// returns an empty string; the output goes through context.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // Keeps the caller's message list so messages raised during this rendering land in
         // LclMsgLst. The caller's list is put back at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // Sets the parameters-received and wrapped flags before the lifecycle steps run, since
         // those steps read them.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // The page steps run in a fixed order: PA9B2, then WS9B2, then WE9B2.
         PA9B2( ) ;
         WS9B2( ) ;
         WE9B2( ) ;
         // Wrapped mode and the message list are restored only after cleanup, so cleanup still
         // runs in the wrapped state.
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      /// <summary>
      /// Has an empty body, so calling it writes nothing.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the calendar style sheet and the current theme's sheet. The theme URL gets a
      /// cache-invalidation token so browsers refetch it when that token changes.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool toggleHtmlOutput = isOutputEnabled( );
         // Form.Jscriptsrc is read 1-based here, so the loop runs from 1 to Count inclusive. When
         // the collection is empty the body never runs.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each registered script path is right-trimmed and added with the same fixed query
            // suffix used for hrpt013.js below.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20264232016584", true, true, false);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Each script gets its own cache-busting suffix: the invalidation token, the build
         // number, or the fixed suffix.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("hrpt013.js", "?20264232016584", false, true, false);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Sets the internal names of every label, edit and combo control in one row of grid 77 to
      /// its base name plus sGXsfl_77_idx. For example, an index of "0003" gives "vRESTOTSEQ_0003".
      /// The names are shared fields, so each call replaces the previous row's names, and they
      /// describe only the row whose index was set last.
      /// </summary>
      protected void SubsflControlProps_772( )
      {
         edtavRestotseq_Internalname = "vRESTOTSEQ_"+sGXsfl_77_idx;
         edtavRestotexcluirhtml_Internalname = "vRESTOTEXCLUIRHTML_"+sGXsfl_77_idx;
         lblTxttittotaisdia_Internalname = "TXTTITTOTAISDIA_"+sGXsfl_77_idx;
         edtavRestotdtaemissao_Internalname = "vRESTOTDTAEMISSAO_"+sGXsfl_77_idx;
         lblTxtdgisucursal_Internalname = "TXTDGISUCURSAL_"+sGXsfl_77_idx;
         edtavRestotcoddgisucur_Internalname = "vRESTOTCODDGISUCUR_"+sGXsfl_77_idx;
         lblTxtmntnogrv_Internalname = "TXTMNTNOGRV_"+sGXsfl_77_idx;
         edtavRestotmntnogrv_Internalname = "vRESTOTMNTNOGRV_"+sGXsfl_77_idx;
         lblTxtimpperc_Internalname = "TXTIMPPERC_"+sGXsfl_77_idx;
         edtavRestotmntimpperc_Internalname = "vRESTOTMNTIMPPERC_"+sGXsfl_77_idx;
         lblTxttotivataxminima_Internalname = "TXTTOTIVATAXMINIMA_"+sGXsfl_77_idx;
         edtavRestotmntivatasamin_Internalname = "vRESTOTMNTIVATASAMIN_"+sGXsfl_77_idx;
         lblTxtmntivatasamin_Internalname = "TXTMNTIVATASAMIN_"+sGXsfl_77_idx;
         edtavResmntivatasamin_Internalname = "vRESMNTIVATASAMIN_"+sGXsfl_77_idx;
         lblTxttotivataxbasica_Internalname = "TXTTOTIVATAXBASICA_"+sGXsfl_77_idx;
         edtavRestotmntivatasabas_Internalname = "vRESTOTMNTIVATASABAS_"+sGXsfl_77_idx;
         lblTxtmntivatasabas_Internalname = "TXTMNTIVATASABAS_"+sGXsfl_77_idx;
         edtavResmntivatasabas_Internalname = "vRESMNTIVATASABAS_"+sGXsfl_77_idx;
         lblTxttotivaoutra_Internalname = "TXTTOTIVAOUTRA_"+sGXsfl_77_idx;
         edtavRestotmntivaotra_Internalname = "vRESTOTMNTIVAOTRA_"+sGXsfl_77_idx;
         lblTxtivaotra_Internalname = "TXTIVAOTRA_"+sGXsfl_77_idx;
         edtavResmntivaotra_Internalname = "vRESMNTIVAOTRA_"+sGXsfl_77_idx;
         lblTxttotmntivasuspenso_Internalname = "TXTTOTMNTIVASUSPENSO_"+sGXsfl_77_idx;
         edtavRestotmntivaensusp_Internalname = "vRESTOTMNTIVAENSUSP_"+sGXsfl_77_idx;
         lblTxtmntexpyasim_Internalname = "TXTMNTEXPYASIM_"+sGXsfl_77_idx;
         edtavRestotmntexpyasim_Internalname = "vRESTOTMNTEXPYASIM_"+sGXsfl_77_idx;
         lblTxtmntretenido_Internalname = "TXTMNTRETENIDO_"+sGXsfl_77_idx;
         edtavRestotmntretenido_Internalname = "vRESTOTMNTRETENIDO_"+sGXsfl_77_idx;
         lblTxtmntcreditofiscal_Internalname = "TXTMNTCREDITOFISCAL_"+sGXsfl_77_idx;
         edtavRestotmntcreditofiscal_Internalname = "vRESTOTMNTCREDITOFISCAL_"+sGXsfl_77_idx;
         lblTxtmntretenido2_Internalname = "TXTMNTRETENIDO2_"+sGXsfl_77_idx;
         // The combo box follows the same naming scheme as the edit fields, so it can be matched
         // to its row on the client.
         cmbavPagocuentaterceros_Internalname = "vPAGOCUENTATERCEROS_"+sGXsfl_77_idx;
         lblTxtmnttotal_Internalname = "TXTMNTTOTAL_"+sGXsfl_77_idx;
         lblTxtrestotmnttotalajuda_Internalname = "TXTRESTOTMNTTOTALAJUDA_"+sGXsfl_77_idx;
         edtavRestotmnttotal_Internalname = "vRESTOTMNTTOTAL_"+sGXsfl_77_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_772 but with the suffix taken from sGXsfl_77_fel_idx.
      /// Both methods write the same fields, so whichever ran last decides the current names.
      /// </summary>
      protected void SubsflControlProps_fel_772( )
      {
         edtavRestotseq_Internalname = "vRESTOTSEQ_"+sGXsfl_77_fel_idx;
         edtavRestotexcluirhtml_Internalname = "vRESTOTEXCLUIRHTML_"+sGXsfl_77_fel_idx;
         lblTxttittotaisdia_Internalname = "TXTTITTOTAISDIA_"+sGXsfl_77_fel_idx;
         edtavRestotdtaemissao_Internalname = "vRESTOTDTAEMISSAO_"+sGXsfl_77_fel_idx;
         lblTxtdgisucursal_Internalname = "TXTDGISUCURSAL_"+sGXsfl_77_fel_idx;
         edtavRestotcoddgisucur_Internalname = "vRESTOTCODDGISUCUR_"+sGXsfl_77_fel_idx;
         lblTxtmntnogrv_Internalname = "TXTMNTNOGRV_"+sGXsfl_77_fel_idx;
         edtavRestotmntnogrv_Internalname = "vRESTOTMNTNOGRV_"+sGXsfl_77_fel_idx;
         lblTxtimpperc_Internalname = "TXTIMPPERC_"+sGXsfl_77_fel_idx;
         edtavRestotmntimpperc_Internalname = "vRESTOTMNTIMPPERC_"+sGXsfl_77_fel_idx;
         lblTxttotivataxminima_Internalname = "TXTTOTIVATAXMINIMA_"+sGXsfl_77_fel_idx;
         edtavRestotmntivatasamin_Internalname = "vRESTOTMNTIVATASAMIN_"+sGXsfl_77_fel_idx;
         lblTxtmntivatasamin_Internalname = "TXTMNTIVATASAMIN_"+sGXsfl_77_fel_idx;
         edtavResmntivatasamin_Internalname = "vRESMNTIVATASAMIN_"+sGXsfl_77_fel_idx;
         lblTxttotivataxbasica_Internalname = "TXTTOTIVATAXBASICA_"+sGXsfl_77_fel_idx;
         edtavRestotmntivatasabas_Internalname = "vRESTOTMNTIVATASABAS_"+sGXsfl_77_fel_idx;
         lblTxtmntivatasabas_Internalname = "TXTMNTIVATASABAS_"+sGXsfl_77_fel_idx;
         edtavResmntivatasabas_Internalname = "vRESMNTIVATASABAS_"+sGXsfl_77_fel_idx;
         lblTxttotivaoutra_Internalname = "TXTTOTIVAOUTRA_"+sGXsfl_77_fel_idx;
         edtavRestotmntivaotra_Internalname = "vRESTOTMNTIVAOTRA_"+sGXsfl_77_fel_idx;
         lblTxtivaotra_Internalname = "TXTIVAOTRA_"+sGXsfl_77_fel_idx;
         edtavResmntivaotra_Internalname = "vRESMNTIVAOTRA_"+sGXsfl_77_fel_idx;
         lblTxttotmntivasuspenso_Internalname = "TXTTOTMNTIVASUSPENSO_"+sGXsfl_77_fel_idx;
         edtavRestotmntivaensusp_Internalname = "vRESTOTMNTIVAENSUSP_"+sGXsfl_77_fel_idx;
         lblTxtmntexpyasim_Internalname = "TXTMNTEXPYASIM_"+sGXsfl_77_fel_idx;
         edtavRestotmntexpyasim_Internalname = "vRESTOTMNTEXPYASIM_"+sGXsfl_77_fel_idx;
         lblTxtmntretenido_Internalname = "TXTMNTRETENIDO_"+sGXsfl_77_fel_idx;
         edtavRestotmntretenido_Internalname = "vRESTOTMNTRETENIDO_"+sGXsfl_77_fel_idx;
         lblTxtmntcreditofiscal_Internalname = "TXTMNTCREDITOFISCAL_"+sGXsfl_77_fel_idx;
         edtavRestotmntcreditofiscal_Internalname = "vRESTOTMNTCREDITOFISCAL_"+sGXsfl_77_fel_idx;
         lblTxtmntretenido2_Internalname = "TXTMNTRETENIDO2_"+sGXsfl_77_fel_idx;
         cmbavPagocuentaterceros_Internalname = "vPAGOCUENTATERCEROS_"+sGXsfl_77_fel_idx;
         lblTxtmnttotal_Internalname = "TXTMNTTOTAL_"+sGXsfl_77_fel_idx;
         lblTxtrestotmnttotalajuda_Internalname = "TXTRESTOTMNTTOTALAJUDA_"+sGXsfl_77_fel_idx;
         edtavRestotmnttotal_Internalname = "vRESTOTMNTTOTAL_"+sGXsfl_77_fel_idx;
      }
   }

}
