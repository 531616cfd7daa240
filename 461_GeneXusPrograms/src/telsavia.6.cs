/*
 * Renders this page as a wrapped fragment and prepares the resources and per-row control names its
 * grid needs. getresponse swaps in a local message list, marks the context wrapped, and runs
 * PACF2, WSCF2 and WECF2 in that order before cleaning up and restoring the caller's state.
 * define_styles and include_jscripts register stylesheets and scripts, and the page scripts are
 * skipped in wrapped mode. The two SubsflControlProps methods set the internal names of the
 * fourteen per-row controls of grid 70, one from the sGXsfl_70_idx suffix and one from the
 * sGXsfl_70_fel_idx suffix.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Http;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class telsavia : GXDataArea, IRequiresSessionState
	{		
		public override string getresponse( string sGXDynURL )
		{
         initialize_properties( ) ;
         // The caller's list is saved here so the restore before returning can put it back,
         // keeping messages raised while rendering in LclMsgLst instead of the caller's list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
		   // Setting nGXWrapped to 1 is what makes include_jscripts add none of its scripts during
		   // this call.
		   nGXWrapped = 1;
         context.SetWrapped(true);
         PACF2( ) ;
         WSCF2( ) ;
         WECF2( ) ;
		   cleanup();
         context.SetWrapped(false);
         context.GX_msglist= BackMsgLst;
         // The empty string is returned in every case.
         return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			// Jscriptsrc is walked from index 1 up to Count inclusive, so an empty collection adds
			// no script sources.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20211131717306", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			if ( ! ( nGXWrapped == 1 ) )
			{
				context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
				context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 140712), false, true);
				context.AddJavascriptSource("telsavia.js", "?20211131717306", false, true);
			}
		}

		protected void SubsflControlProps_702( )
		{
			// Each name is a fixed prefix plus the row suffix, so a suffix of "0001" gives
			// "vREQGUID_0001". These fields are shared and hold only the names for the last row
			// set.
			edtavReqguid_Internalname = "vREQGUID_"+sGXsfl_70_idx ;
			edtavEmpcodigo_Internalname = "vEMPCODIGO_"+sGXsfl_70_idx ;
			cmbavReqtipo_Internalname = "vREQTIPO_"+sGXsfl_70_idx ;
			cmbavMetodo_Internalname = "vMETODO_"+sGXsfl_70_idx ;
			edtavIdentificador_Internalname = "vIDENTIFICADOR_"+sGXsfl_70_idx ;
			edtavReqkbentrada_Internalname = "vREQKBENTRADA_"+sGXsfl_70_idx ;
			edtavReqkbsaida_Internalname = "vREQKBSAIDA_"+sGXsfl_70_idx ;
			edtavReqdtahraentrada_Internalname = "vREQDTAHRAENTRADA_"+sGXsfl_70_idx ;
			edtavReqdtahrasaida_Internalname = "vREQDTAHRASAIDA_"+sGXsfl_70_idx ;
			edtavReqtmpprocessamento_Internalname = "vREQTMPPROCESSAMENTO_"+sGXsfl_70_idx ;
			edtavReqqtddocumentos_Internalname = "vREQQTDDOCUMENTOS_"+sGXsfl_70_idx ;
			edtavReqservidor_Internalname = "vREQSERVIDOR_"+sGXsfl_70_idx ;
			edtavDownloadxmlentrada_Internalname = "vDOWNLOADXMLENTRADA_"+sGXsfl_70_idx ;
			edtavDownloadxmlsaida_Internalname = "vDOWNLOADXMLSAIDA_"+sGXsfl_70_idx ;
		}

		protected void SubsflControlProps_fel_702( )
		{
			// Both methods write the same fields, so whichever of the two ran last decides the
			// current control names.
			edtavReqguid_Internalname = "vREQGUID_"+sGXsfl_70_fel_idx ;
			edtavEmpcodigo_Internalname = "vEMPCODIGO_"+sGXsfl_70_fel_idx ;
			cmbavReqtipo_Internalname = "vREQTIPO_"+sGXsfl_70_fel_idx ;
			cmbavMetodo_Internalname = "vMETODO_"+sGXsfl_70_fel_idx ;
			edtavIdentificador_Internalname = "vIDENTIFICADOR_"+sGXsfl_70_fel_idx ;
			edtavReqkbentrada_Internalname = "vREQKBENTRADA_"+sGXsfl_70_fel_idx ;
			edtavReqkbsaida_Internalname = "vREQKBSAIDA_"+sGXsfl_70_fel_idx ;
			edtavReqdtahraentrada_Internalname = "vREQDTAHRAENTRADA_"+sGXsfl_70_fel_idx ;
			edtavReqdtahrasaida_Internalname = "vREQDTAHRASAIDA_"+sGXsfl_70_fel_idx ;
			edtavReqtmpprocessamento_Internalname = "vREQTMPPROCESSAMENTO_"+sGXsfl_70_fel_idx ;
			edtavReqqtddocumentos_Internalname = "vREQQTDDOCUMENTOS_"+sGXsfl_70_fel_idx ;
			edtavReqservidor_Internalname = "vREQSERVIDOR_"+sGXsfl_70_fel_idx ;
			edtavDownloadxmlentrada_Internalname = "vDOWNLOADXMLENTRADA_"+sGXsfl_70_fel_idx ;
			edtavDownloadxmlsaida_Internalname = "vDOWNLOADXMLSAIDA_"+sGXsfl_70_fel_idx ;
		}
	}
}
