/*
 * Receives three report parameters, publishes each as a page attribute with a signed hidden token,
 * and renders the page by running its phases in a fixed order. It also registers style sheets and
 * scripts, applies themes to up to three embedded web components, and builds per-row control names
 * for grid 55. The parameter fields set here are the same ones the render phases read later.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Graphics;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public partial class hrpt012 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public override void setparameters( Object[] obj )
      {
         // Objects and defaults are created before the parameters are read, so the assignments
         // below are not overwritten by initialization.
         createObjects();
         initialize();
         // Parameters are read by position: 0 is the string, 1 the date, 2 the sequence number.
         // Each value is published as an attribute and then signed into a matching gxhash hidden
         // field.
         AV5pRptRucEmi = (string)getParm(obj,0);
         AssignAttri("", false, "AV5pRptRucEmi", AV5pRptRucEmi);
         GxWebStd.gx_hidden_field( context, "gxhash_vPRPTRUCEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5pRptRucEmi, "")), context));
         AV6pRptDtaAssinatura = (DateTime)getParm(obj,1);
         // The date attribute and its token both use the "99/99/9999" picture.
         AssignAttri("", false, "AV6pRptDtaAssinatura", context.localUtil.Format(AV6pRptDtaAssinatura, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "gxhash_vPRPTDTAASSINATURA", GetSecureSignedToken( "", AV6pRptDtaAssinatura, context));
         // The sequence is converted to int. The attribute shows it trimmed to at most 5 digits,
         // while its token is signed over the "ZZZZ9" formatted text.
         AV7pRptSeq = Convert.ToInt32(getParm(obj,2));
         AssignAttri("", false, "AV7pRptSeq", StringUtil.LTrimStr( (decimal)(AV7pRptSeq), 5, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vPRPTSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7pRptSeq), "ZZZZ9"), context));
      }

      public override string getresponse(string sGXDynURL)
      {
         initialize_properties( ) ;
         // The caller's message list is saved and a local one is used while rendering. It is put
         // back after cleanup.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // The three page phases must run in this order, inside wrapped mode. The method always
         // returns an empty string, so output goes through the context.
         PA9A2( ) ;
         WS9A2( ) ;
         WE9A2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL)
      {
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // A component is themed only if its object exists and its component name is non-empty.
         if ( WebComp_Wc_totais != null )
         {
            if ( StringUtil.Len( WebComp_Wc_totais_Component) != 0 )
            {
               WebComp_Wc_totais.componentthemes();
            }
         }
         if ( WebComp_Wc_utilizados != null )
         {
            if ( StringUtil.Len( WebComp_Wc_utilizados_Component) != 0 )
            {
               WebComp_Wc_utilizados.componentthemes();
            }
         }
         if ( WebComp_Wc_anulados != null )
         {
            if ( StringUtil.Len( WebComp_Wc_anulados_Component) != 0 )
            {
               WebComp_Wc_anulados.componentthemes();
            }
         }
         bool outputEnabled = isOutputEnabled( );
         // Script sources are indexed from 1, so the loop runs from 1 up to and including Count.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20221241925910", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("hrpt012.js", "?20221241925910", false, true);
      }

      protected void SubsflControlProps_552( )
      {
         // Each control name gets the current row index appended, which gives every grid row
         // distinct ids. For example, row index "0003" yields "vIRESUMO_0003".
         edtavIresumo_Internalname = "vIRESUMO_"+sGXsfl_55_idx;
         cmbavRestipcfe_Internalname = "vRESTIPCFE_"+sGXsfl_55_idx;
         edtavEditarresumohtml_Internalname = "vEDITARRESUMOHTML_"+sGXsfl_55_idx;
         edtavExcluirresumohtml_Internalname = "vEXCLUIRRESUMOHTML_"+sGXsfl_55_idx;
         edtavRestipcfestr_Internalname = "vRESTIPCFESTR_"+sGXsfl_55_idx;
         edtavRescantdocsutil_Internalname = "vRESCANTDOCSUTIL_"+sGXsfl_55_idx;
         edtavRescantdocsmay_topeui_Internalname = "vRESCANTDOCSMAY_TOPEUI_"+sGXsfl_55_idx;
         edtavRescantdocsanulados_Internalname = "vRESCANTDOCSANULADOS_"+sGXsfl_55_idx;
         edtavRescantdocsemi_Internalname = "vRESCANTDOCSEMI_"+sGXsfl_55_idx;
      }

      protected void SubsflControlProps_fel_552( )
      {
         // Same naming as SubsflControlProps_552, but built from the separate sGXsfl_55_fel_idx
         // index.
         edtavIresumo_Internalname = "vIRESUMO_"+sGXsfl_55_fel_idx;
         cmbavRestipcfe_Internalname = "vRESTIPCFE_"+sGXsfl_55_fel_idx;
         edtavEditarresumohtml_Internalname = "vEDITARRESUMOHTML_"+sGXsfl_55_fel_idx;
         edtavExcluirresumohtml_Internalname = "vEXCLUIRRESUMOHTML_"+sGXsfl_55_fel_idx;
         edtavRestipcfestr_Internalname = "vRESTIPCFESTR_"+sGXsfl_55_fel_idx;
         edtavRescantdocsutil_Internalname = "vRESCANTDOCSUTIL_"+sGXsfl_55_fel_idx;
         edtavRescantdocsmay_topeui_Internalname = "vRESCANTDOCSMAY_TOPEUI_"+sGXsfl_55_fel_idx;
         edtavRescantdocsanulados_Internalname = "vRESCANTDOCSANULADOS_"+sGXsfl_55_fel_idx;
         edtavRescantdocsemi_Internalname = "vRESCANTDOCSEMI_"+sGXsfl_55_fel_idx;
      }
   }
}
