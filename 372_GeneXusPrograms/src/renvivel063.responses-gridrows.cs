/*
 * Reads the page's parameters, renders the wrapped response, registers styles and scripts, and
 * names the row controls of grid 82 for the renvivel063 panel. setparameters converts four
 * incoming values into AV variables and writes each one, formatted, with a signed token into a
 * hidden field. getresponse then runs the PAE22, WSE22 and WEE22 stages in a wrapped context with
 * a swapped message list. The two SubsflControlProps methods give the same twelve row controls
 * their names by adding a row suffix, taken from either sGXsfl_82_idx or sGXsfl_82_fel_idx.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class renvivel063 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			// Parameters are read by position: 0 is the type as a 16-bit integer, 1 the series, 2
			// the number as a 32-bit integer and 3 the hash string.
			AV28pCFETipo = Convert.ToInt16(this.getParm(obj,0));
			AssignAttri("", false, "AV28pCFETipo", StringUtil.LTrimStr( (decimal)(AV28pCFETipo), 3, 0));
			// The token signs the value as formatted with the ZZ9 picture, so changing that
			// picture changes the signed text.
			GxWebStd.gx_hidden_field( context, "gxhash_vPCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28pCFETipo), "ZZ9"), context));
			AV27pCFESerie = (string)(getParm(obj,1));
			AssignAttri("", false, "AV27pCFESerie", AV27pCFESerie);
			GxWebStd.gx_hidden_field( context, "gxhash_vPCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27pCFESerie, "@!")), context));
			AV26pCFENumero = Convert.ToInt32(this.getParm(obj,2));
			AssignAttri("", false, "AV26pCFENumero", StringUtil.LTrimStr( (decimal)(AV26pCFENumero), 7, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vPCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26pCFENumero), "ZZZZZZ9"), context));
			AV42HashCFE = (string)(getParm(obj,3));
			AssignAttri("", false, "AV42HashCFE", AV42HashCFE);
			GxWebStd.gx_hidden_field( context, "gxhash_vHASHCFE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV42HashCFE, "")), context));
		}

		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			// Keeps the shared message list and puts LclMsgLst in its place, so messages raised
			// during the stages collect locally; the saved list is put back before returning.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			// The stages run in this fixed order and are followed by cleanup; the method always
			// returns an empty string.
			PAE22( ) ;
			WSE22( ) ;
			WEE22( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			// The theme stylesheet is named after the current theme, and the cache invalidation
			// token is added as its query string.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			// Form.Jscriptsrc is indexed from 1, so idxLst runs from 1 to Count inclusive; an
			// empty list adds no scripts.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202672417361873", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("renvivel063.js", "?202672417361873", false, true);
		}

		protected void SubsflControlProps_822( )
		{
			// Each name is a fixed prefix plus the current row suffix, so a suffix of 0003 would
			// give CTLMOTIVO_0003; sGXsfl_82_idx must be set before this is called.
			chkavCtlselecionado1_Internalname = "CTLSELECIONADO1_"+sGXsfl_82_idx;
			edtavCtlempcodigo1_Internalname = "CTLEMPCODIGO1_"+sGXsfl_82_idx;
			edtavCtlmotivo_Internalname = "CTLMOTIVO_"+sGXsfl_82_idx;
			cmbavCtlorigemcomprovante_Internalname = "CTLORIGEMCOMPROVANTE_"+sGXsfl_82_idx;
			cmbavCtlcfetipo1_Internalname = "CTLCFETIPO1_"+sGXsfl_82_idx;
			edtavCtlcfeserie_Internalname = "CTLCFESERIE_"+sGXsfl_82_idx;
			edtavCtlcfenumero1_Internalname = "CTLCFENUMERO1_"+sGXsfl_82_idx;
			edtavCtlcfercprazsocial1_Internalname = "CTLCFERCPRAZSOCIAL1_"+sGXsfl_82_idx;
			edtavCtlcfedatemiss1_Internalname = "CTLCFEDATEMISS1_"+sGXsfl_82_idx;
			cmbavCtlentestrespuesta_Internalname = "CTLENTESTRESPUESTA_"+sGXsfl_82_idx;
			cmbavCtlcfestatus1_Internalname = "CTLCFESTATUS1_"+sGXsfl_82_idx;
			edtavCtlcfetotmntpagar1_Internalname = "CTLCFETOTMNTPAGAR1_"+sGXsfl_82_idx;
		}

		protected void SubsflControlProps_fel_822( )
		{
			// Sets the same twelve names using sGXsfl_82_fel_idx as the suffix, so it overwrites
			// whatever names SubsflControlProps_822 set last.
			chkavCtlselecionado1_Internalname = "CTLSELECIONADO1_"+sGXsfl_82_fel_idx;
			edtavCtlempcodigo1_Internalname = "CTLEMPCODIGO1_"+sGXsfl_82_fel_idx;
			edtavCtlmotivo_Internalname = "CTLMOTIVO_"+sGXsfl_82_fel_idx;
			cmbavCtlorigemcomprovante_Internalname = "CTLORIGEMCOMPROVANTE_"+sGXsfl_82_fel_idx;
			cmbavCtlcfetipo1_Internalname = "CTLCFETIPO1_"+sGXsfl_82_fel_idx;
			edtavCtlcfeserie_Internalname = "CTLCFESERIE_"+sGXsfl_82_fel_idx;
			edtavCtlcfenumero1_Internalname = "CTLCFENUMERO1_"+sGXsfl_82_fel_idx;
			edtavCtlcfercprazsocial1_Internalname = "CTLCFERCPRAZSOCIAL1_"+sGXsfl_82_fel_idx;
			edtavCtlcfedatemiss1_Internalname = "CTLCFEDATEMISS1_"+sGXsfl_82_fel_idx;
			cmbavCtlentestrespuesta_Internalname = "CTLENTESTRESPUESTA_"+sGXsfl_82_fel_idx;
			cmbavCtlcfestatus1_Internalname = "CTLCFESTATUS1_"+sGXsfl_82_fel_idx;
			edtavCtlcfetotmntpagar1_Internalname = "CTLCFETOTMNTPAGAR1_"+sGXsfl_82_fel_idx;
		}

	}
}
