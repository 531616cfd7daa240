/*
 * Refreshes three row grids of this web page and checks the tamper hashes of their posted rows:
 * grid 683 (Gridreferhtml), grid 692 (Gridreferedit) and grid 570 (Griditehtml). Each RF method
 * clears old rows on Ajax calls, restarts its row index at 1 and publishes the container's layout
 * properties. Unless the request is redirecting or ending, it then runs that grid's load event and
 * the shared WB6L0 writer. Each CheckSecurityRow method rebuilds the text that was hashed for one
 * posted row and compares it with the posted hash, answering 403 on a mismatch. The three checks
 * reuse the GXKey, forbiddenHiddens and hsh fields, and every paging function at the end returns
 * the constant -1.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Properties;
using GeneXus.Encryption;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class renvivel031 : GXDataArea
                                , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh of grid 683. The steps run in a fixed order: clear, reset the index, set
      /// properties, fix multi-value controls, and only then load rows and write the grid.
      /// </summary>
      protected void RF6L12( )
      {
         if ( isAjaxCallMode( ) )
         {
            // Only Ajax calls clear the container, so rows from an earlier pass are not carried
            // into this refresh; a full page render starts from an empty container anyway.
            GridreferhtmlContainer.ClearRows();
         }
         // wbStart here and wbEnd before WB6L0 both carry the grid number 683, which tells the
         // shared WB6L0 writer which grid it is emitting.
         wbStart = 683;
         E476L2 ();
         nGXsfl_683_idx = 1;
         // The index string is the counter padded to four digits: nGXsfl_683_idx = 1 gives
         // LTrimStr "1" and PadL "0001". Row control names and hash field names are built from
         // this string.
         sGXsfl_683_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_683_idx), 4, 0), 4, "0");
         SubsflControlProps_68312( ) ;
         bGXsfl_683_Refreshing = true;
         GridreferhtmlContainer.AddObjectProperty("GridName", "Gridreferhtml");
         GridreferhtmlContainer.AddObjectProperty("CmpContext", "");
         GridreferhtmlContainer.AddObjectProperty("InMasterPage", "false");
         GridreferhtmlContainer.AddObjectProperty("Class", "Grid tab_master");
         // NToC renders 1 in a width of 4 and LTrim strips the leading blanks, so the property
         // value is "1"; Cellspacing likewise becomes "2".
         GridreferhtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridreferhtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridreferhtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Backcolorstyle), 1, 0, ".", "")));
         GridreferhtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Visible), 5, 0, ".", "")));
         GridreferhtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Width), 9, 0, ".", "")));
         // subGridreferhtml_fnc_Recordsperpage always returns -1, so PageSize is set to -1 here.
         GridreferhtmlContainer.PageSize = (int)(subGridreferhtml_fnc_Recordsperpage( ));
         // This block reads and writes the GRIDRETPERC grid's paging state, not grid 683's.
         if ( subGridretperc_Islastpage != 0 )
         {
            // Both called functions return -1, so this computes -1 - (-1) = 0, and the first
            // record on the page is set to 0.
            GRIDRETPERC_nFirstRecordOnPage = (long)(subGridretperc_fnc_Recordcount( )-subGridretperc_fnc_Recordsperpage( ));
            // The value goes both into a hidden form field and into the GRIDRETPERC container, so
            // the posted form and the grid data carry the same number.
            GxWebStd.gx_hidden_field( context, "GRIDRETPERC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRETPERC_nFirstRecordOnPage), 15, 0, ".", "")));
            GridretpercContainer.AddObjectProperty("GRIDRETPERC_nFirstRecordOnPage", GRIDRETPERC_nFirstRecordOnPage);
         }
         // The flag is true only while fix_multi_value_controls runs and is cleared straight
         // after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When a redirect is pending or nUserReturn is 1, the load event and the grid writing are
         // skipped, but the container properties set above remain.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // The row control properties are applied again after fix_multi_value_controls and just
            // before the load event runs.
            SubsflControlProps_68312( ) ;
            E546L12 ();
            wbEnd = 683;
            WB6L0( ) ;
         }
         // The refreshing flag is true at the start and still true on exit, whether or not the
         // guarded block ran.
         bGXsfl_683_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6L12( )
      {
      }

      /// <summary>
      /// Checks one posted row of grid 683, where sGXChecksfl_idx is that row's four-digit index
      /// such as "0001". Nothing is returned, so a failure shows up only in GxWebError and in the
      /// response written here.
      /// </summary>
      protected void CheckSecurityRow6L683( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt ties the hash to one grid and one row: for row "0001" it is
         // "hsh_683_0001RENVIVEL031", so a hash copied from another row or grid does not match.
         forbiddenHiddens.Add("hshsalt", "hsh_683_"+sGXChecksfl_idx+"RENVIVEL031");
         // The value is formatted with the same "ZZ9" picture each time, because any change in the
         // hashed text, even in spacing, makes the hash comparison fail.
         forbiddenHiddens.Add("HTMLCFERefSeq", context.localUtil.Format( (decimal)(AV241HTMLCFERefSeq), "ZZ9"));
         // The expected hash is read from the request field with the same name as the salt prefix,
         // such as "hsh_683_0001".
         hsh = cgiGet( "hsh_683_"+sGXChecksfl_idx);
         // The whole property set, as its string form, is checked against the posted hash with the
         // site key.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // On a mismatch the page is marked as failed and a minimal 403 page is written. Both
            // the JSON of the checked values and the error code go to the log.
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>") ;
            context.WriteHtmlText( "403 Forbidden") ;
            context.WriteHtmlText( "</title>") ;
            context.WriteHtmlText( "<h1>") ;
            context.WriteHtmlText( "403 Forbidden") ;
            context.WriteHtmlText( "</h1>") ;
            context.WriteHtmlText( "<p />") ;
            context.WriteHtmlText( "<hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Refresh of grid 692. It follows the same sequence as the grid 683 refresh but uses its own
      /// index, container and paging function, and runs the load event E526L13.
      /// </summary>
      protected void RF6L13( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridrefereditContainer.ClearRows();
         }
         wbStart = 692;
         E476L2 ();
         nGXsfl_692_idx = 1;
         // Same padding as the other grids: index 1 becomes "0692"-style row names with suffix
         // "0001".
         sGXsfl_692_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_692_idx), 4, 0), 4, "0");
         SubsflControlProps_69213( ) ;
         bGXsfl_692_Refreshing = true;
         GridrefereditContainer.AddObjectProperty("GridName", "Gridreferedit");
         GridrefereditContainer.AddObjectProperty("CmpContext", "");
         GridrefereditContainer.AddObjectProperty("InMasterPage", "false");
         GridrefereditContainer.AddObjectProperty("Class", "Grid tab_master");
         GridrefereditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridrefereditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridrefereditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Backcolorstyle), 1, 0, ".", "")));
         GridrefereditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Visible), 5, 0, ".", "")));
         GridrefereditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Width), 9, 0, ".", "")));
         GridrefereditContainer.PageSize = (int)(subGridreferedit_fnc_Recordsperpage( ));
         // The GRIDRETPERC paging block repeats here unchanged, so each of the three refreshes may
         // set that grid's first record to 0.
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
            SubsflControlProps_69213( ) ;
            E526L13 ();
            wbEnd = 692;
            WB6L0( ) ;
         }
         bGXsfl_692_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6L13( )
      {
      }

      /// <summary>
      /// Checks one posted row of grid 692. Four row values are hashed together, so a change to any
      /// one of them fails the check.
      /// </summary>
      protected void CheckSecurityRow6L692( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_692_"+sGXChecksfl_idx+"RENVIVEL031");
         forbiddenHiddens.Add("CFERefSeq", context.localUtil.Format( (decimal)(AV174CFERefSeq), "ZZ9"));
         // "ZZZZZZ9" allows up to seven digits, while the sequence and document type use the
         // three-digit "ZZ9".
         forbiddenHiddens.Add("CFERefNro", context.localUtil.Format( (decimal)(AV90CFERefNro), "ZZZZZZ9"));
         // The series is trimmed on the right after formatting, so trailing blanks do not change
         // the hashed text.
         forbiddenHiddens.Add("CFERefSerie", StringUtil.RTrim( context.localUtil.Format( AV91CFERefSerie, "@!")));
         forbiddenHiddens.Add("CFERefTipDoc", context.localUtil.Format( (decimal)(AV92CFERefTipDoc), "ZZ9"));
         hsh = cgiGet( "hsh_692_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>") ;
            context.WriteHtmlText( "403 Forbidden") ;
            context.WriteHtmlText( "</title>") ;
            context.WriteHtmlText( "<h1>") ;
            context.WriteHtmlText( "403 Forbidden") ;
            context.WriteHtmlText( "</h1>") ;
            context.WriteHtmlText( "<p />") ;
            context.WriteHtmlText( "<hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Refresh of grid 570, the same sequence again, with E506L14 as its load event and
      /// GriditehtmlContainer as its target.
      /// </summary>
      protected void RF6L14( )
      {
         if ( isAjaxCallMode( ) )
         {
            GriditehtmlContainer.ClearRows();
         }
         // The 570 bracket tells WB6L0 that this pass writes Griditehtml. The grid numbers act
         // only as labels and do not order the three refreshes.
         wbStart = 570;
         E476L2 ();
         nGXsfl_570_idx = 1;
         sGXsfl_570_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_570_idx), 4, 0), 4, "0");
         SubsflControlProps_57014( ) ;
         bGXsfl_570_Refreshing = true;
         GriditehtmlContainer.AddObjectProperty("GridName", "Griditehtml");
         GriditehtmlContainer.AddObjectProperty("CmpContext", "");
         GriditehtmlContainer.AddObjectProperty("InMasterPage", "false");
         GriditehtmlContainer.AddObjectProperty("Class", "Grid tab_master");
         GriditehtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GriditehtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GriditehtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Backcolorstyle), 1, 0, ".", "")));
         GriditehtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Visible), 5, 0, ".", "")));
         GriditehtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Width), 9, 0, ".", "")));
         GriditehtmlContainer.PageSize = (int)(subGriditehtml_fnc_Recordsperpage( ));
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
            SubsflControlProps_57014( ) ;
            E506L14 ();
            wbEnd = 570;
            WB6L0( ) ;
         }
         bGXsfl_570_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6L14( )
      {
      }

      /// <summary>
      /// Checks one posted row of grid 570. Only the item sequence is hashed besides the salt, with
      /// the same 403 handling as the other two checks.
      /// </summary>
      protected void CheckSecurityRow6L570( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // For row "0003" the salt is "hsh_570_0003RENVIVEL031", and the hash is read from
         // "hsh_570_0003".
         forbiddenHiddens.Add("hshsalt", "hsh_570_"+sGXChecksfl_idx+"RENVIVEL031");
         forbiddenHiddens.Add("auxCFEIteSeq", context.localUtil.Format( (decimal)(AV203auxCFEIteSeq), "ZZ9"));
         hsh = cgiGet( "hsh_570_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>") ;
            context.WriteHtmlText( "403 Forbidden") ;
            context.WriteHtmlText( "</title>") ;
            context.WriteHtmlText( "<h1>") ;
            context.WriteHtmlText( "403 Forbidden") ;
            context.WriteHtmlText( "</h1>") ;
            context.WriteHtmlText( "<p />") ;
            context.WriteHtmlText( "<hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Every paging function from here to the end returns the constant -1, with four functions
      /// for each of ten grids: page count, record count, records per page and current page.
      /// </summary>
      protected int subGridretperc_fnc_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Together with the records-per-page function below, this gives the 0 first record computed
      /// in each RF method.
      /// </summary>
      protected int subGridretperc_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridretperc_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridretperc_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// The Gridsubtohtml and Gridsubtoedit functions are not called by any code in this document.
      /// </summary>
      protected int subGridsubtohtml_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridsubtohtml_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridsubtohtml_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridsubtohtml_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridsubtoedit_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridsubtoedit_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridsubtoedit_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridsubtoedit_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// The same holds for the Griddescadihtml and Griddescadiedit grids: a constant -1 with no
      /// callers in this document.
      /// </summary>
      protected int subGriddescadihtml_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGriddescadihtml_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGriddescadihtml_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGriddescadihtml_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGriddescadiedit_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGriddescadiedit_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGriddescadiedit_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGriddescadiedit_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// The Gridmeipghtml and Gridmeipgedit functions follow the same pattern.
      /// </summary>
      protected int subGridmeipghtml_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridmeipghtml_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridmeipghtml_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridmeipghtml_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridmeipgedit_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridmeipgedit_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridmeipgedit_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridmeipgedit_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridreferhtml_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridreferhtml_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// RF6L12 reads this to set Gridreferhtml's page size, which therefore becomes -1.
      /// </summary>
      protected int subGridreferhtml_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridreferhtml_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridreferedit_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridreferedit_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// RF6L13 reads this to set Gridreferedit's page size, which is likewise -1.
      /// </summary>
      protected int subGridreferedit_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridreferedit_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGriditehtml_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGriditehtml_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// RF6L14 reads this to set Griditehtml's page size, also -1.
      /// </summary>
      protected int subGriditehtml_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGriditehtml_fnc_Currentpage( )
      {
         return -1 ;
      }

   }
}
