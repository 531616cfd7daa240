/*
 * Handles the request side of a web page that validates an encrypted query string, serves a
 * printer dropdown and streams grid rows for Ajax calls. PA6L2 runs once per request: it decrypts
 * and checks the query string, answering 403 on a mismatch, then reads the HashCFE parameter and
 * sets the initial focus. The dropdown list is built into the shared lists gxdynajaxctrlcodr and
 * gxdynajaxctrldescr by GXDLVvCFEIMPRESORA_data6L2, and both the JSON writer and the HTML filler
 * read those lists, so the data method must run first. Each gxnr…_newrow method writes one grid's
 * rows and then its JSON container.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Linq;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Media;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void WE6L2( )
		{
			// The redirect check is repeated after Refresh(), so the form is closed only when
			// neither step has started a redirect.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					// The form is closed only when nGXWrapped is 1.
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		protected void PA6L2( )
		{
			// nDonePA makes the body run once; it is set to 1 at the end.
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// Decryption is attempted only for a non-empty query string, with no earlier
				// error, outside Ajax modes.
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					// Two checks must both pass: the last 6 characters must equal a 6-character
					// checksum of the rest, and the text must start with "renvivel031.aspx".
					if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS) - 6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel031.aspx")), "renvivel031.aspx") == 0 ) )
					{
						// Strips the checksum and the 16-character page name, leaving only the
						// parameters. For a 30-character decoded string, the left part is 24
						// characters and the right 8 characters become the query string.
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS) - 6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS) - 6)) - StringUtil.Len( "renvivel031.aspx")));
					}
					else
					{
						// On a failed check GxWebError is set to 1, the response gets a 403 status
						// with a short HTML body, and the code is logged.
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString() ;
						context.HttpContext.Response.StatusCode = 403 ;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
				}
				if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					// The parameter is read only when nGotPars is 0.
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						gxfirstwebparm = GetFirstPar( "HashCFE");
						toggleJsOutput = isJsOutputEnabled( );
						if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
						{
							// The first parameter becomes AV350HashCFE, and a signed token of its
							// trimmed, formatted value is written to a hidden field.
							AV350HashCFE = gxfirstwebparm;
							AssignAttri("", false, "AV350HashCFE", AV350HashCFE);
							GxWebStd.gx_hidden_field( context, "gxhash_vHASHCFE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV350HashCFE, "")), context));
						}
					}
				}
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					// On a full (non-Ajax) page load, focus starts on the CFE number field.
					GX_FocusControl = edtavCfenumero_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes the dropdown as JSON of the form [[{"c":code,"d":description},…]], adding ",101"
		/// after the inner array when the list is empty. The first item is prefixed with whatever
		/// gxwrpcisep holds. After that the separator is a comma.
		/// </summary>
		protected void GXDLVvCFEIMPRESORA6L2( )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				// Full-page responses are marked no-store so the list is not cached.
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXDLVvCFEIMPRESORA_data6L2( ) ;
			// The lists are 1-based, so the index runs from 1 through Count.
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]") ;
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101") ;
			}
			AddString( "]") ;
		}

		/// <summary>
		/// Fills the dropdown control from the shared lists. Existing items are cleared unless
		/// controls are being refreshed during an Ajax request, and in that case new items are
		/// added to those already present.
		/// </summary>
		protected void GXVvCFEIMPRESORA_html6L2( )
		{
			string gxdynajaxvalue;
			GXDLVvCFEIMPRESORA_data6L2( ) ;
			gxdynajaxindex = (int)(1);
			if ( ! gxdyncontrolsrefreshing || ! context.isAjaxRequest( ) )
			{
				dynavCfeimpresora.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = gxdynajaxctrlcodr.Item(gxdynajaxindex);
				dynavCfeimpresora.addItem(gxdynajaxvalue, gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Rebuilds both lists from scratch. A leading empty entry lets the dropdown show no
		/// selection. Every row of cursor 0 then adds its ImpApelido as both code and description.
		/// </summary>
		protected void GXDLVvCFEIMPRESORA_data6L2( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			gxdynajaxctrlcodr.Add("");
			gxdynajaxctrldescr.Add("");
			/* Using cursor H006L2 */
			pr_default.execute(0);
			// Reading stops when the cursor status is 101. The cursor is closed afterwards so it
			// can be executed again.
			while ( (pr_default.getStatus(0) != 101) )
			{
				gxdynajaxctrlcodr.Add(H006L2_A845ImpApelido[0]);
				gxdynajaxctrldescr.Add(H006L2_A845ImpApelido[0]);
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Sends rows of grid 545 from the current index through nRC_GXsfl_545, each followed by
		/// its security row.
		/// </summary>
		protected void gxnrGridretperc_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_5452( ) ;
			while ( nGXsfl_545_idx <= nRC_GXsfl_545 )
			{
				sendrow_5452( ) ;
				sendsecurityrow_5452( ) ;
				// On the last page the index wraps to 1 once it would pass the records per page.
				// Otherwise it just advances by one.
				nGXsfl_545_idx = ((subGridretperc_Islastpage==1)&&(nGXsfl_545_idx+1>subGridretperc_fnc_Recordsperpage( )) ? 1 : nGXsfl_545_idx+1);
				// The row suffix is the index zero-padded to four digits, so 7 becomes "0007".
				// SubsflControlProps_5452 is called again so control names match the new row.
				sGXsfl_545_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_545_idx), 4, 0), 4, "0");
				SubsflControlProps_5452( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridretpercContainer)) ;
		}

		/// <summary>
		/// Same row loop as the grid 545 handler, here for grid 593 with its own index, count,
		/// last-page flag and container.
		/// </summary>
		protected void gxnrGridsubtohtml_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_5936( ) ;
			while ( nGXsfl_593_idx <= nRC_GXsfl_593 )
			{
				sendrow_5936( ) ;
				sendsecurityrow_5936( ) ;
				nGXsfl_593_idx = ((subGridsubtohtml_Islastpage==1)&&(nGXsfl_593_idx+1>subGridsubtohtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_593_idx+1);
				sGXsfl_593_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_593_idx), 4, 0), 4, "0");
				SubsflControlProps_5936( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridsubtohtmlContainer)) ;
		}

		protected void gxnrGridsubtoedit_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_5997( ) ;
			while ( nGXsfl_599_idx <= nRC_GXsfl_599 )
			{
				sendrow_5997( ) ;
				sendsecurityrow_5997( ) ;
				nGXsfl_599_idx = ((subGridsubtoedit_Islastpage==1)&&(nGXsfl_599_idx+1>subGridsubtoedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_599_idx+1);
				sGXsfl_599_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_599_idx), 4, 0), 4, "0");
				SubsflControlProps_5997( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridsubtoeditContainer)) ;
		}

		/// <summary>
		/// Row loop for grid 620, with wrapping on the last page as in the other grids.
		/// </summary>
		protected void gxnrGriddescadihtml_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_6208( ) ;
			while ( nGXsfl_620_idx <= nRC_GXsfl_620 )
			{
				sendrow_6208( ) ;
				sendsecurityrow_6208( ) ;
				nGXsfl_620_idx = ((subGriddescadihtml_Islastpage==1)&&(nGXsfl_620_idx+1>subGriddescadihtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_620_idx+1);
				sGXsfl_620_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_620_idx), 4, 0), 4, "0");
				SubsflControlProps_6208( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GriddescadihtmlContainer)) ;
		}

		protected void gxnrGriddescadiedit_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_6299( ) ;
			while ( nGXsfl_629_idx <= nRC_GXsfl_629 )
			{
				sendrow_6299( ) ;
				sendsecurityrow_6299( ) ;
				nGXsfl_629_idx = ((subGriddescadiedit_Islastpage==1)&&(nGXsfl_629_idx+1>subGriddescadiedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_629_idx+1);
				sGXsfl_629_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_629_idx), 4, 0), 4, "0");
				SubsflControlProps_6299( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GriddescadieditContainer)) ;
		}

		/// <summary>
		/// Row loop for grid 653. Its row and security writers carry the suffix 65310.
		/// </summary>
		protected void gxnrGridmeipghtml_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_65310( ) ;
			while ( nGXsfl_653_idx <= nRC_GXsfl_653 )
			{
				sendrow_65310( ) ;
				sendsecurityrow_65310( ) ;
				nGXsfl_653_idx = ((subGridmeipghtml_Islastpage==1)&&(nGXsfl_653_idx+1>subGridmeipghtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_653_idx+1);
				sGXsfl_653_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_653_idx), 4, 0), 4, "0");
				SubsflControlProps_65310( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridmeipghtmlContainer)) ;
		}

		protected void gxnrGridmeipgedit_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_66011( ) ;
			while ( nGXsfl_660_idx <= nRC_GXsfl_660 )
			{
				sendrow_66011( ) ;
				sendsecurityrow_66011( ) ;
				nGXsfl_660_idx = ((subGridmeipgedit_Islastpage==1)&&(nGXsfl_660_idx+1>subGridmeipgedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_660_idx+1);
				sGXsfl_660_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_660_idx), 4, 0), 4, "0");
				SubsflControlProps_66011( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridmeipgeditContainer)) ;
		}

		/// <summary>
		/// Row loop for grid 683. The response ends with that grid's JSON container.
		/// </summary>
		protected void gxnrGridreferhtml_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_68312( ) ;
			while ( nGXsfl_683_idx <= nRC_GXsfl_683 )
			{
				sendrow_68312( ) ;
				sendsecurityrow_68312( ) ;
				nGXsfl_683_idx = ((subGridreferhtml_Islastpage==1)&&(nGXsfl_683_idx+1>subGridreferhtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_683_idx+1);
				sGXsfl_683_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_683_idx), 4, 0), 4, "0");
				SubsflControlProps_68312( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridreferhtmlContainer)) ;
		}

		protected void gxnrGridreferedit_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_69213( ) ;
			while ( nGXsfl_692_idx <= nRC_GXsfl_692 )
			{
				sendrow_69213( ) ;
				sendsecurityrow_69213( ) ;
				nGXsfl_692_idx = ((subGridreferedit_Islastpage==1)&&(nGXsfl_692_idx+1>subGridreferedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_692_idx+1);
				sGXsfl_692_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_692_idx), 4, 0), 4, "0");
				SubsflControlProps_69213( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridrefereditContainer)) ;
		}

		/// <summary>
		/// Row loop for grid 570, driven by nGXsfl_570_idx and nRC_GXsfl_570.
		/// </summary>
		protected void gxnrGriditehtml_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_57014( ) ;
			while ( nGXsfl_570_idx <= nRC_GXsfl_570 )
			{
				sendrow_57014( ) ;
				sendsecurityrow_57014( ) ;
				nGXsfl_570_idx = ((subGriditehtml_Islastpage==1)&&(nGXsfl_570_idx+1>subGriditehtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_570_idx+1);
				sGXsfl_570_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_570_idx), 4, 0), 4, "0");
				SubsflControlProps_57014( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GriditehtmlContainer)) ;
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only on Ajax requests, dynamic load actions run and before_start_formulas recomputes its
		/// values.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}
	}

}
