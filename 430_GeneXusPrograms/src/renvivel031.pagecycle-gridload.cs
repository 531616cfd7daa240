/*
 * Runs part of a web page's request cycle: one-time setup that checks an encrypted query string
 * and reads its first parameter, loading a printer dropdown from a database cursor, and returning
 * rows for each grid as JSON. PA6L2 is guarded by nDonePA so its body runs once per page instance.
 * GXDLVvCFEIMPRESORA_data6L2 fills the shared gxdynajaxctrlcodr/gxdynajaxctrldescr lists. Either
 * GXDLVvCFEIMPRESORA6L2, which writes them as an Ajax array, or GXVvCFEIMPRESORA_html6L2, which
 * loads them into the control, then reads them. Each gxnr*_newrow handler loops its grid's row
 * index up to a row count and then appends that grid's container as JSON.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Encryption;

namespace GeneXus.Programs {
	public partial class renvivel031 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Sets Rfr0gs before calling Refresh. The redirect check is repeated after Refresh, and
		/// the form is closed only when no redirect is pending and nGXWrapped is 1.
		/// </summary>
		protected void WE6L2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		protected void PA6L2( )
		{
			// nDonePA is set to 1 at the end of the block, so later calls skip the whole setup.
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// Validation is skipped if an error was already recorded or the request is an Ajax
				// call.
				if ( ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
				{
					GXDecQS = Decrypt64( context.GetRequestQueryString( ), GXKey);
					// Accepts the query string only if its last 6 characters equal the 6-character
					// checksum of everything before them and the first 16 characters name this
					// page; anything else gets a 403.
					if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, 16), "renvivel031.aspx") == 0 ) )
					{
						// Drops the 6 checksum characters and then the 16-character page name,
						// keeping only the parameters. For example, a 40-character decoded string
						// becomes Left 34, then Right 18.
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-16)));
					}
					else
					{
						// Marks the error so later steps can see it, and writes a minimal 403 page
						// directly into the response.
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
					}
				}
				if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
				{
					// Parameters are read only if nGotPars is still 0.
					if ( nGotPars == 0 )
					{
						// The first parameter is stored in AV350HashCFE only if entryPointCalled
						// is still false after GetNextPar and the request is not Ajax.
						entryPointCalled = false;
						gxfirstwebparm = GetNextPar( );
						if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
						{
							AV350HashCFE = (String)(gxfirstwebparm);
							AssignAttri("", false, "AV350HashCFE", AV350HashCFE);
							// The hidden field holds a signed token computed from the formatted,
							// right-trimmed AV350HashCFE value.
							GxWebStd.gx_hidden_field( context, "gxhash_vHASHCFE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV350HashCFE, "")), context));
						}
					}
				}
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					// Initial focus goes to the edtavCfenumero control, but only on non-Ajax
					// requests.
					GX_FocusControl = edtavCfenumero_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Writes the dropdown items as an array of {"c": code, "d": description} objects inside an
		/// outer array. If the item list is empty, ",101" is appended after the inner array.
		/// </summary>
		protected void GXDLVvCFEIMPRESORA6L2( )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				// The no-store header is added only for non-Ajax requests.
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXDLVvCFEIMPRESORA_data6L2( ) ;
			// The lists are 1-based, so the index starts at 1 and runs through Count.
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// The first item is prefixed with whatever gxwrpcisep holds on entry; every later
				// item is prefixed with a comma. Both code and description are JS-encoded.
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
		/// Rebuilds the dynavCfeimpresora items from the freshly loaded lists. Existing items are
		/// removed except during an Ajax refresh of dynamic controls.
		/// </summary>
		protected void GXVvCFEIMPRESORA_html6L2( )
		{
			string cmbavCfeimpresora_Selected;
			GXDLVvCFEIMPRESORA_data6L2( ) ;
			gxdynajaxindex = 1;
			if ( ! gxdyncontrolsrefreshing || ! context.isAjaxRequest( ) )
			{
				dynavCfeimpresora.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				cmbavCfeimpresora_Selected = gxdynajaxctrlcodr.Item(gxdynajaxindex);
				dynavCfeimpresora.addItem(cmbavCfeimpresora_Selected, gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Clears both lists and adds a blank first entry, so the dropdown always offers an empty
		/// choice ahead of the database rows.
		/// </summary>
		protected void GXDLVvCFEIMPRESORA_data6L2( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			gxdynajaxctrlcodr.Add("");
			gxdynajaxctrldescr.Add("");
			/* Using cursor H006L2 */
			pr_default.execute(0);
			// Reads cursor 0 until its status is 101, then closes it. Each row's ImpApelido value
			// serves as both the code and the description.
			while ( (pr_default.getStatus(0) != 101) )
			{
				gxdynajaxctrlcodr.Add(H006L2_A845ImpApelido[0]);
				gxdynajaxctrldescr.Add(H006L2_A845ImpApelido[0]);
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Renders rows from the current nGXsfl_538_idx through nRC_GXsfl_538, sending each row
		/// followed by its security row.
		/// </summary>
		protected void gxnrGridretperc_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_5382( ) ;
			while ( nGXsfl_538_idx <= nRC_GXsfl_538 )
			{
				sendrow_5382( ) ;
				sendsecurityrow_5382( ) ;
				// On the last page, the index wraps to 1 once the next value would exceed the
				// records per page. For example, with 10 per page, index 10 becomes 1 instead of
				// 11.
				nGXsfl_538_idx = ((subGridretperc_Islastpage==1)&&(nGXsfl_538_idx+1>subGridretperc_fnc_Recordsperpage( )) ? 1 : nGXsfl_538_idx+1);
				// The string index is zero-padded to 4 digits (7 becomes "0007"), and
				// SubsflControlProps_5382 is called again before the next row.
				sGXsfl_538_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_538_idx), 4, 0), 4, "0");
				SubsflControlProps_5382( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridretpercContainer));
		}

		/// <summary>
		/// This and the eight handlers after it repeat the same row loop, each with its own index,
		/// row count, last-page flag, props method and container.
		/// </summary>
		protected void gxnrGridsubtohtml_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_5866( ) ;
			while ( nGXsfl_586_idx <= nRC_GXsfl_586 )
			{
				sendrow_5866( ) ;
				sendsecurityrow_5866( ) ;
				nGXsfl_586_idx = ((subGridsubtohtml_Islastpage==1)&&(nGXsfl_586_idx+1>subGridsubtohtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_586_idx+1);
				sGXsfl_586_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_586_idx), 4, 0), 4, "0");
				SubsflControlProps_5866( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridsubtohtmlContainer));
		}

		protected void gxnrGridsubtoedit_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_5927( ) ;
			while ( nGXsfl_592_idx <= nRC_GXsfl_592 )
			{
				sendrow_5927( ) ;
				sendsecurityrow_5927( ) ;
				nGXsfl_592_idx = ((subGridsubtoedit_Islastpage==1)&&(nGXsfl_592_idx+1>subGridsubtoedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_592_idx+1);
				sGXsfl_592_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_592_idx), 4, 0), 4, "0");
				SubsflControlProps_5927( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridsubtoeditContainer));
		}

		protected void gxnrGriddescadihtml_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_6138( ) ;
			while ( nGXsfl_613_idx <= nRC_GXsfl_613 )
			{
				sendrow_6138( ) ;
				sendsecurityrow_6138( ) ;
				nGXsfl_613_idx = ((subGriddescadihtml_Islastpage==1)&&(nGXsfl_613_idx+1>subGriddescadihtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_613_idx+1);
				sGXsfl_613_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_613_idx), 4, 0), 4, "0");
				SubsflControlProps_6138( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GriddescadihtmlContainer));
		}

		protected void gxnrGriddescadiedit_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_6229( ) ;
			while ( nGXsfl_622_idx <= nRC_GXsfl_622 )
			{
				sendrow_6229( ) ;
				sendsecurityrow_6229( ) ;
				nGXsfl_622_idx = ((subGriddescadiedit_Islastpage==1)&&(nGXsfl_622_idx+1>subGriddescadiedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_622_idx+1);
				sGXsfl_622_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_622_idx), 4, 0), 4, "0");
				SubsflControlProps_6229( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GriddescadieditContainer));
		}

		protected void gxnrGridmeipghtml_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_64610( ) ;
			while ( nGXsfl_646_idx <= nRC_GXsfl_646 )
			{
				sendrow_64610( ) ;
				sendsecurityrow_64610( ) ;
				nGXsfl_646_idx = ((subGridmeipghtml_Islastpage==1)&&(nGXsfl_646_idx+1>subGridmeipghtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_646_idx+1);
				sGXsfl_646_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_646_idx), 4, 0), 4, "0");
				SubsflControlProps_64610( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridmeipghtmlContainer));
		}

		protected void gxnrGridmeipgedit_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_65311( ) ;
			while ( nGXsfl_653_idx <= nRC_GXsfl_653 )
			{
				sendrow_65311( ) ;
				sendsecurityrow_65311( ) ;
				nGXsfl_653_idx = ((subGridmeipgedit_Islastpage==1)&&(nGXsfl_653_idx+1>subGridmeipgedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_653_idx+1);
				sGXsfl_653_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_653_idx), 4, 0), 4, "0");
				SubsflControlProps_65311( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridmeipgeditContainer));
		}

		protected void gxnrGridreferhtml_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_67612( ) ;
			while ( nGXsfl_676_idx <= nRC_GXsfl_676 )
			{
				sendrow_67612( ) ;
				sendsecurityrow_67612( ) ;
				nGXsfl_676_idx = ((subGridreferhtml_Islastpage==1)&&(nGXsfl_676_idx+1>subGridreferhtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_676_idx+1);
				sGXsfl_676_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_676_idx), 4, 0), 4, "0");
				SubsflControlProps_67612( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridreferhtmlContainer));
		}

		protected void gxnrGridreferedit_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_68513( ) ;
			while ( nGXsfl_685_idx <= nRC_GXsfl_685 )
			{
				sendrow_68513( ) ;
				sendsecurityrow_68513( ) ;
				nGXsfl_685_idx = ((subGridreferedit_Islastpage==1)&&(nGXsfl_685_idx+1>subGridreferedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_685_idx+1);
				sGXsfl_685_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_685_idx), 4, 0), 4, "0");
				SubsflControlProps_68513( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridrefereditContainer));
		}

		protected void gxnrGriditehtml_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_56314( ) ;
			while ( nGXsfl_563_idx <= nRC_GXsfl_563 )
			{
				sendrow_56314( ) ;
				sendsecurityrow_56314( ) ;
				nGXsfl_563_idx = ((subGriditehtml_Islastpage==1)&&(nGXsfl_563_idx+1>subGriditehtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_563_idx+1);
				sGXsfl_563_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_563_idx), 4, 0), 4, "0");
				SubsflControlProps_56314( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GriditehtmlContainer));
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only Ajax requests run dynload_actions and then before_start_formulas; full page
		/// requests do nothing here.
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
