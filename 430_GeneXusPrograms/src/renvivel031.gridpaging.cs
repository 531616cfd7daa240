/*
 * Rebuilds three grid containers of a web page and checks per-row integrity hashes on posted rows,
 * answering 403 when a hash does not match. Each RF method resets its grid's row index to "0001",
 * sets display properties on the container, takes the page size from a paging function, and then
 * calls a grid handler and the shared writer WB6L0 unless a redirect or user return is pending.
 * Each CheckSecurityRow method rebuilds the expected hidden values for one row and compares them
 * with the posted hash using the site key. All paging functions shown return -1.
 */
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refreshes the Gridreferhtml container; RF6L13 and RF6L14 repeat the same steps for their
		/// own containers and grid numbers.
		/// </summary>
		protected void RF6L12( )
		{
			// Only on an Ajax call are the container's earlier rows cleared before rebuilding; a
			// full page request keeps the container as it is.
			if ( isAjaxCallMode( ) )
			{
				GridreferhtmlContainer.ClearRows();
			}
			// wbStart and wbEnd are both set to 676 for this grid, so WB6L0 runs with both markers
			// on the same grid number.
			wbStart = 676;
			nGXsfl_676_idx = 1;
			// Index 1 becomes "1" after LTrimStr with 4 digits, then PadL to width 4 with "0"
			// gives "0001".
			sGXsfl_676_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_676_idx), 4, 0), 4, "0");
			// Called again just before E546L12, after the container properties are set.
			SubsflControlProps_67612( ) ;
			bGXsfl_676_Refreshing = true;
			GridreferhtmlContainer.AddObjectProperty("GridName", "Gridreferhtml");
			GridreferhtmlContainer.AddObjectProperty("CmpContext", "");
			GridreferhtmlContainer.AddObjectProperty("InMasterPage", "false");
			GridreferhtmlContainer.AddObjectProperty("Class", "Grid tab_master");
			// NToC with width 4 and no decimals turns 1 into a blank-padded string, and LTrim
			// leaves "1"; Cellspacing gives "2" the same way.
			GridreferhtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridreferhtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridreferhtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Backcolorstyle), 1, 0, ".", "")));
			GridreferhtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Visible), 5, 0, ".", "")));
			GridreferhtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Width), 9, 0, ".", "")));
			// subGridreferhtml_fnc_Recordsperpage returns -1, so PageSize here is -1.
			GridreferhtmlContainer.PageSize = subGridreferhtml_fnc_Recordsperpage( );
			// With both Gridretperc paging functions returning -1, the first record on the last
			// page is -1 - (-1) = 0. That value goes both to a hidden field and to the Gridretperc
			// container.
			if ( subGridretperc_Islastpage != 0 )
			{
				GRIDRETPERC_nFirstRecordOnPage = (long)(subGridretperc_fnc_Recordcount( )-subGridretperc_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRIDRETPERC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRETPERC_nFirstRecordOnPage), 15, 0, ".", "")));
				GridretpercContainer.AddObjectProperty("GRIDRETPERC_nFirstRecordOnPage", GRIDRETPERC_nFirstRecordOnPage);
			}
			// The flag is true only while fix_multi_value_controls runs and is reset right after.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// The handler and WB6L0 are skipped when a redirect is pending or nUserReturn is 1, so
			// no grid output is written in those cases.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_67612( ) ;
				E546L12 ();
				wbEnd = 676;
				WB6L0( ) ;
			}
			// The refreshing flag is set true again on exit, so it stays true after this method
			// returns.
			bGXsfl_676_Refreshing = true;
		}

		/// <summary>
		/// Has no body, so nothing is sent at this level for this grid.
		/// </summary>
		protected void send_integrity_lvl_hashes6L12( )
		{
		}

		/// <summary>
		/// Checks one posted Gridreferhtml row, where sGXChecksfl_idx is that row's index string,
		/// such as "0001".
		/// </summary>
		protected void CheckSecurityRow6L676( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt ties the hash to the grid number, the row index and the program name, so a
			// hash posted for one row does not match another row.
			forbiddenHiddens.Add("hshsalt", "hsh_676_"+sGXChecksfl_idx+"RENVIVEL031");
			// The "ZZ9" picture formats the number with up to three digits and suppressed leading
			// zeros, and it must match how the value was hashed when the row was sent.
			forbiddenHiddens.Add("HTMLCFERefSeq", context.localUtil.Format( (decimal)(AV241HTMLCFERefSeq), "ZZ9"));
			// The posted hash is read from the field named like the salt without the program name,
			// such as "hsh_676_0001".
			hsh = cgiGet( "hsh_676_"+sGXChecksfl_idx);
			// On a mismatch, the expected values are logged as JSON, and the response gets status
			// 403 with a short HTML error body.
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				// No exception is thrown and the method simply returns, so GxWebError set to 1 is
				// the signal left for later processing.
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// Same steps as RF6L12 for Gridreferedit under grid number 685, with E526L13 as its
		/// handler.
		/// </summary>
		protected void RF6L13( )
		{
			if ( isAjaxCallMode( ) )
			{
				GridrefereditContainer.ClearRows();
			}
			wbStart = 685;
			nGXsfl_685_idx = 1;
			sGXsfl_685_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_685_idx), 4, 0), 4, "0");
			SubsflControlProps_68513( ) ;
			bGXsfl_685_Refreshing = true;
			GridrefereditContainer.AddObjectProperty("GridName", "Gridreferedit");
			GridrefereditContainer.AddObjectProperty("CmpContext", "");
			GridrefereditContainer.AddObjectProperty("InMasterPage", "false");
			GridrefereditContainer.AddObjectProperty("Class", "Grid tab_master");
			GridrefereditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridrefereditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridrefereditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Backcolorstyle), 1, 0, ".", "")));
			GridrefereditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Visible), 5, 0, ".", "")));
			GridrefereditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Width), 9, 0, ".", "")));
			GridrefereditContainer.PageSize = subGridreferedit_fnc_Recordsperpage( );
			// This Gridretperc last-page block is repeated in each RF method, so any of them
			// recomputes and re-emits the same first-record value of 0.
			if ( subGridretperc_Islastpage != 0 )
			{
				GRIDRETPERC_nFirstRecordOnPage = (long)(subGridretperc_fnc_Recordcount( )-subGridretperc_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRIDRETPERC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRETPERC_nFirstRecordOnPage), 15, 0, ".", "")));
				GridretpercContainer.AddObjectProperty("GRIDRETPERC_nFirstRecordOnPage", GRIDRETPERC_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_68513( ) ;
				E526L13 ();
				wbEnd = 685;
				WB6L0( ) ;
			}
			bGXsfl_685_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes6L13( )
		{
		}

		/// <summary>
		/// Checks one posted Gridreferedit row against a hash over four field values plus the salt.
		/// </summary>
		protected void CheckSecurityRow6L685( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh_685_"+sGXChecksfl_idx+"RENVIVEL031");
			forbiddenHiddens.Add("CFERefSeq", context.localUtil.Format( (decimal)(AV174CFERefSeq), "ZZ9"));
			forbiddenHiddens.Add("CFERefNro", context.localUtil.Format( (decimal)(AV90CFERefNro), "ZZZZZZ9"));
			// The series value is right-trimmed after formatting, so trailing blanks do not change
			// the hashed string.
			forbiddenHiddens.Add("CFERefSerie", StringUtil.RTrim( context.localUtil.Format( AV91CFERefSerie, "@!")));
			forbiddenHiddens.Add("CFERefTipDoc", context.localUtil.Format( (decimal)(AV92CFERefTipDoc), "ZZ9"));
			hsh = cgiGet( "hsh_685_"+sGXChecksfl_idx);
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// Same steps for Griditehtml under grid number 563, with E506L14 as its handler.
		/// </summary>
		protected void RF6L14( )
		{
			if ( isAjaxCallMode( ) )
			{
				GriditehtmlContainer.ClearRows();
			}
			wbStart = 563;
			nGXsfl_563_idx = 1;
			sGXsfl_563_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_563_idx), 4, 0), 4, "0");
			SubsflControlProps_56314( ) ;
			bGXsfl_563_Refreshing = true;
			GriditehtmlContainer.AddObjectProperty("GridName", "Griditehtml");
			GriditehtmlContainer.AddObjectProperty("CmpContext", "");
			GriditehtmlContainer.AddObjectProperty("InMasterPage", "false");
			GriditehtmlContainer.AddObjectProperty("Class", "Grid tab_master");
			GriditehtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GriditehtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GriditehtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Backcolorstyle), 1, 0, ".", "")));
			GriditehtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Visible), 5, 0, ".", "")));
			GriditehtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Width), 9, 0, ".", "")));
			GriditehtmlContainer.PageSize = subGriditehtml_fnc_Recordsperpage( );
			if ( subGridretperc_Islastpage != 0 )
			{
				GRIDRETPERC_nFirstRecordOnPage = (long)(subGridretperc_fnc_Recordcount( )-subGridretperc_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRIDRETPERC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRETPERC_nFirstRecordOnPage), 15, 0, ".", "")));
				GridretpercContainer.AddObjectProperty("GRIDRETPERC_nFirstRecordOnPage", GRIDRETPERC_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_56314( ) ;
				E506L14 ();
				wbEnd = 563;
				WB6L0( ) ;
			}
			bGXsfl_563_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes6L14( )
		{
		}

		/// <summary>
		/// Checks one posted Griditehtml row using only the auxCFEIteSeq value and the salt.
		/// </summary>
		protected void CheckSecurityRow6L563( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh_563_"+sGXChecksfl_idx+"RENVIVEL031");
			forbiddenHiddens.Add("auxCFEIteSeq", context.localUtil.Format( (decimal)(AV203auxCFEIteSeq), "ZZ9"));
			hsh = cgiGet( "hsh_563_"+sGXChecksfl_idx);
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// Each Gridretperc paging function returns a fixed -1, and RF6L12, RF6L13 and RF6L14
		/// compute the last-page first record from two of them.
		/// </summary>
		protected int subGridretperc_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGridretperc_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGridretperc_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGridretperc_fnc_Currentpage( )
		{
			return -1;
		}

		/// <summary>
		/// The Gridsubtohtml paging functions also return -1 for page count, record count, page
		/// size and current page.
		/// </summary>
		protected int subGridsubtohtml_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGridsubtohtml_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGridsubtohtml_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGridsubtohtml_fnc_Currentpage( )
		{
			return -1;
		}

		protected int subGridsubtoedit_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGridsubtoedit_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGridsubtoedit_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGridsubtoedit_fnc_Currentpage( )
		{
			return -1;
		}

		/// <summary>
		/// The Griddescadihtml and Griddescadiedit paging functions return -1 as well.
		/// </summary>
		protected int subGriddescadihtml_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGriddescadihtml_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGriddescadihtml_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGriddescadihtml_fnc_Currentpage( )
		{
			return -1;
		}

		protected int subGriddescadiedit_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGriddescadiedit_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGriddescadiedit_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGriddescadiedit_fnc_Currentpage( )
		{
			return -1;
		}

		protected int subGridmeipghtml_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGridmeipghtml_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGridmeipghtml_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGridmeipghtml_fnc_Currentpage( )
		{
			return -1;
		}

		protected int subGridmeipgedit_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGridmeipgedit_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGridmeipgedit_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGridmeipgedit_fnc_Currentpage( )
		{
			return -1;
		}

		/// <summary>
		/// subGridreferhtml_fnc_Recordsperpage below sets the page size of the Gridreferhtml
		/// container to -1 in RF6L12.
		/// </summary>
		protected int subGridreferhtml_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGridreferhtml_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGridreferhtml_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGridreferhtml_fnc_Currentpage( )
		{
			return -1;
		}

		/// <summary>
		/// subGridreferedit_fnc_Recordsperpage below gives -1 as the Gridreferedit page size in
		/// RF6L13.
		/// </summary>
		protected int subGridreferedit_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGridreferedit_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGridreferedit_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGridreferedit_fnc_Currentpage( )
		{
			return -1;
		}

		/// <summary>
		/// subGriditehtml_fnc_Recordsperpage below gives -1 as the Griditehtml page size in RF6L14.
		/// </summary>
		protected int subGriditehtml_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGriditehtml_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGriditehtml_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGriditehtml_fnc_Currentpage( )
		{
			return -1;
		}
	}
}
