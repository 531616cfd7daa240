/*
 * Rebuilds seven grids on one web page and checks hashes that are posted back with their rows.
 * Each RF routine clears the grid's rows on an Ajax call, runs the shared Refresh event E476L2 and
 * resets the row counter to 1. It then writes the grid's display properties and page size into its
 * container, recomputes the Gridretperc last-page offset, and runs the grid's Load event and the
 * WB6L0 draw unless a redirect or user return is pending. Each CheckSecurityRow routine loads the
 * site key into GXKey. Five of them also rebuild forbiddenHiddens from one row's sequence value
 * and answer 403 when the posted hash does not match. All of them share the fields GXKey,
 * forbiddenHiddens, hsh and GxWebError.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Data.SqlClient;
using GeneXus.Data;
using com.genexus.reports;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security.Web;
using GeneXus.Security.Web.WebSession;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refreshes Gridretperc (grid 545). The order is Refresh event, row-counter reset and
      /// container setup, paging offset, multi-value fix, and then the Load event E486L2 with the
      /// WB6L0 draw. Steps after the Refresh event read the state that event leaves behind.
      /// </summary>
      protected void RF6L2( )
      {
         // Only Ajax calls clear the rows, so the rows loaded below replace the grid's contents
         // rather than being added after rows from the earlier response.
         if ( isAjaxCallMode( ) )
         {
            GridretpercContainer.ClearRows();
         }
         // wbStart here and wbEnd before WB6L0 both carry 545, which matches the suffix in this
         // grid's field names. WB6L0 is shared by every grid, and these values mark the grid being
         // drawn.
         wbStart = 545;
         /* Execute user event: Refresh */
         E476L2 ();
         // The Load event adds rows starting from index 1, whatever index the last load reached.
         nGXsfl_545_idx = 1;
         // Builds the four-digit row suffix used in control names. With index 1, LTrimStr gives
         // "1" and PadL pads it to "0001". Index 123 would give "0123".
         sGXsfl_545_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_545_idx), 4, 0), 4, "0");
         // Points the row control properties at the new suffix. The call is repeated just before
         // the Load event so that event starts from the suffix current at that point.
         SubsflControlProps_5452( ) ;
         bGXsfl_545_Refreshing = true;
         // These properties are serialized with the container and describe the grid to the client.
         // CmpContext is empty and InMasterPage is "false" because the grid sits directly on this
         // page.
         GridretpercContainer.AddObjectProperty("GridName", "Gridretperc");
         GridretpercContainer.AddObjectProperty("CmpContext", "");
         GridretpercContainer.AddObjectProperty("InMasterPage", "false");
         GridretpercContainer.AddObjectProperty("Class", "Grid tab_master");
         // NToC formats the constant with up to 4 digits and no decimals, and LTrim removes the
         // leading padding. Cellpadding 1 becomes "1" and Cellspacing 2 becomes "2".
         GridretpercContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridretpercContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // Each setting is formatted to its own width: 1 digit for the back-colour style, 5 for
         // Visible and 9 for Width.
         GridretpercContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Backcolorstyle), 1, 0, ".", "")));
         GridretpercContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Visible), 5, 0, ".", "")));
         GridretpercContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Width), 9, 0, ".", "")));
         // The container's page size comes from the same records-per-page function used for the
         // last-page offset below.
         GridretpercContainer.PageSize = subGridretperc_fnc_Recordsperpage( );
         // When Gridretperc is flagged as on its last page, the first record is set so that the
         // page ends at the final record. With 23 records and 10 per page the offset is 23 - 10 =
         // 13, so records 14 to 23 are shown.
         if ( subGridretperc_Islastpage != 0 )
         {
            GRIDRETPERC_nFirstRecordOnPage = (long)(subGridretperc_fnc_Recordcount( )-subGridretperc_fnc_Recordsperpage( ));
            // The offset is written twice, as a hidden form field (up to 15 digits, left-trimmed)
            // and as a container property. This gives both the posted form and the grid's client
            // state the same starting record.
            GxWebStd.gx_hidden_field( context, "GRIDRETPERC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRETPERC_nFirstRecordOnPage), 15, 0, ".", "")));
            GridretpercContainer.AddObjectProperty("GRIDRETPERC_nFirstRecordOnPage", GRIDRETPERC_nFirstRecordOnPage);
         }
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs, so the flag
         // marks work done inside that call.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When a redirect is pending or nUserReturn is 1, the Load event and WB6L0 are skipped.
         // The grid then keeps only the properties set above and has no rows.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_5452( ) ;
            /* Execute user event: Load */
            E486L2 ();
            wbEnd = 545;
            WB6L0( ) ;
         }
         // The refreshing flag is set to true again after the load and draw, so it is still true
         // when the routine returns.
         bGXsfl_545_Refreshing = true;
      }

      /// <summary>
      /// The body is empty, so calling it sends no integrity hashes for this grid.
      /// </summary>
      protected void send_integrity_lvl_hashes6L2( )
      {
      }

      /// <summary>
      /// For grid 545 this only loads the site key into GXKey. No posted row hash is read or
      /// compared, and sGXChecksfl_idx is not used.
      /// </summary>
      protected void CheckSecurityRow6L545( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Refreshes Gridsubtohtml (grid 593) in the same order as RF6L2. It runs the same Refresh
      /// event E476L2 and then its own Load event E666L6.
      /// </summary>
      protected void RF6L6( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridsubtohtmlContainer.ClearRows();
         }
         wbStart = 593;
         /* Execute user event: Refresh */
         E476L2 ();
         // The row counter and suffix belong to grid 593, so resetting them leaves the other
         // grids' row positions alone.
         nGXsfl_593_idx = 1;
         sGXsfl_593_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_593_idx), 4, 0), 4, "0");
         SubsflControlProps_5936( ) ;
         bGXsfl_593_Refreshing = true;
         GridsubtohtmlContainer.AddObjectProperty("GridName", "Gridsubtohtml");
         GridsubtohtmlContainer.AddObjectProperty("CmpContext", "");
         GridsubtohtmlContainer.AddObjectProperty("InMasterPage", "false");
         GridsubtohtmlContainer.AddObjectProperty("Class", "Grid tab_master");
         GridsubtohtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridsubtohtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridsubtohtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Backcolorstyle), 1, 0, ".", "")));
         GridsubtohtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Visible), 5, 0, ".", "")));
         GridsubtohtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Width), 9, 0, ".", "")));
         GridsubtohtmlContainer.PageSize = subGridsubtohtml_fnc_Recordsperpage( );
         // The last-page block reads and writes the Gridretperc paging fields and container, the
         // same as in RF6L2. Gridsubtohtml's own page size is set only on the line above.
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
            SubsflControlProps_5936( ) ;
            /* Execute user event: Load */
            E666L6 ();
            wbEnd = 593;
            WB6L0( ) ;
         }
         bGXsfl_593_Refreshing = true;
      }

      /// <summary>
      /// The body is empty, so calling it writes nothing.
      /// </summary>
      protected void send_integrity_lvl_hashes6L6( )
      {
      }

      /// <summary>
      /// Checks one posted row of grid 593. The row is valid only if the hash posted with it
      /// matches a hash of the salt and the row's HTMLCFESubTotSeq value under the site key.
      /// </summary>
      protected void CheckSecurityRow6L593( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         // A new GXProperties is created for each call, so values from an earlier row or grid
         // never reach the string being hashed.
         forbiddenHiddens = new GXProperties();
         // The salt joins the grid number, the four-digit row suffix and the page name, so a hash
         // is only valid for one row of one grid on this page. For grid 593, row "0003" gives the
         // salt "hsh_593_0003RENVIVEL031" and is checked against the form field "hsh_593_0003".
         forbiddenHiddens.Add("hshsalt", "hsh"+"_593_"+sGXChecksfl_idx+"RENVIVEL031");
         // The sequence is hashed in its ZZ9 picture form (at most three digits, leading zeros
         // suppressed), not as a raw number. The hashed text therefore depends on this exact
         // picture.
         forbiddenHiddens.Add("HTMLCFESubTotSeq", context.localUtil.Format( (decimal)(AV237HTMLCFESubTotSeq), "ZZ9"));
         // The posted field name repeats the grid and row parts of the salt, so each row has its
         // own hash field.
         hsh = (String)(cgiGet( "hsh"+"_593_"+sGXChecksfl_idx));
         // CheckEncryptedHash compares the properties' string form with the posted hash using
         // GXKey. GXKey is loaded on the first line of this method, so that line must stay first.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            // The log entry holds the JSON form of the properties that failed, including the salt
            // and the formatted sequence.
            GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // GxWebError = 1 records the failure on the page object. The status line, status code
            // and HTML body are then written to the response.
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            // The method returns right after writing the 403 page. On a matching hash it writes
            // nothing and leaves GxWebError unchanged.
            return  ;
         }
      }

      /// <summary>
      /// Refreshes Gridsubtoedit (grid 599) in the same order as RF6L2, with E646L7 as its Load
      /// event and its own records-per-page function for the page size.
      /// </summary>
      protected void RF6L7( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridsubtoeditContainer.ClearRows();
         }
         wbStart = 599;
         /* Execute user event: Refresh */
         E476L2 ();
         nGXsfl_599_idx = 1;
         sGXsfl_599_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_599_idx), 4, 0), 4, "0");
         SubsflControlProps_5997( ) ;
         bGXsfl_599_Refreshing = true;
         GridsubtoeditContainer.AddObjectProperty("GridName", "Gridsubtoedit");
         GridsubtoeditContainer.AddObjectProperty("CmpContext", "");
         GridsubtoeditContainer.AddObjectProperty("InMasterPage", "false");
         GridsubtoeditContainer.AddObjectProperty("Class", "Grid tab_master");
         GridsubtoeditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridsubtoeditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridsubtoeditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Backcolorstyle), 1, 0, ".", "")));
         GridsubtoeditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Visible), 5, 0, ".", "")));
         GridsubtoeditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Width), 9, 0, ".", "")));
         GridsubtoeditContainer.PageSize = subGridsubtoedit_fnc_Recordsperpage( );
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
            SubsflControlProps_5997( ) ;
            /* Execute user event: Load */
            E646L7 ();
            wbEnd = 599;
            WB6L0( ) ;
         }
         bGXsfl_599_Refreshing = true;
      }

      /// <summary>
      /// The body is empty; no hashes are emitted from here for grid 599.
      /// </summary>
      protected void send_integrity_lvl_hashes6L7( )
      {
      }

      /// <summary>
      /// Checks one posted row of grid 599 against the hash of its salt and CFESubTotSeq value. The
      /// failure handling is the same as for grid 593.
      /// </summary>
      protected void CheckSecurityRow6L599( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_599_"+sGXChecksfl_idx+"RENVIVEL031");
         // The value comes from AV137CFESubTotSeq and is formatted with ZZ9, so the hashed text
         // holds at most three digits.
         forbiddenHiddens.Add("CFESubTotSeq", context.localUtil.Format( (decimal)(AV137CFESubTotSeq), "ZZ9"));
         hsh = (String)(cgiGet( "hsh"+"_599_"+sGXChecksfl_idx));
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            return  ;
         }
      }

      /// <summary>
      /// Refreshes Griddescadihtml (grid 620): Refresh event, container setup and paging, then the
      /// Load event E626L8 and WB6L0 inside the redirect and user-return guard.
      /// </summary>
      protected void RF6L8( )
      {
         if ( isAjaxCallMode( ) )
         {
            GriddescadihtmlContainer.ClearRows();
         }
         wbStart = 620;
         /* Execute user event: Refresh */
         E476L2 ();
         nGXsfl_620_idx = 1;
         sGXsfl_620_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_620_idx), 4, 0), 4, "0");
         SubsflControlProps_6208( ) ;
         bGXsfl_620_Refreshing = true;
         GriddescadihtmlContainer.AddObjectProperty("GridName", "Griddescadihtml");
         GriddescadihtmlContainer.AddObjectProperty("CmpContext", "");
         GriddescadihtmlContainer.AddObjectProperty("InMasterPage", "false");
         GriddescadihtmlContainer.AddObjectProperty("Class", "Grid tab_master");
         GriddescadihtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GriddescadihtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GriddescadihtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Backcolorstyle), 1, 0, ".", "")));
         GriddescadihtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Visible), 5, 0, ".", "")));
         GriddescadihtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Width), 9, 0, ".", "")));
         GriddescadihtmlContainer.PageSize = subGriddescadihtml_fnc_Recordsperpage( );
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
            SubsflControlProps_6208( ) ;
            /* Execute user event: Load */
            E626L8 ();
            wbEnd = 620;
            WB6L0( ) ;
         }
         bGXsfl_620_Refreshing = true;
      }

      /// <summary>
      /// The body is empty, so calling it has no effect.
      /// </summary>
      protected void send_integrity_lvl_hashes6L8( )
      {
      }

      /// <summary>
      /// Checks one posted row of grid 620. The salt uses "_620_", and the hashed value is
      /// AV238HTMLCFEDescAdiSeq in ZZ9 form.
      /// </summary>
      protected void CheckSecurityRow6L620( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_620_"+sGXChecksfl_idx+"RENVIVEL031");
         forbiddenHiddens.Add("HTMLCFEDescAdiSeq", context.localUtil.Format( (decimal)(AV238HTMLCFEDescAdiSeq), "ZZ9"));
         // A missing field and a wrong hash are handled the same way: both reach the 403 branch
         // whenever CheckEncryptedHash returns false.
         hsh = (String)(cgiGet( "hsh"+"_620_"+sGXChecksfl_idx));
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            return  ;
         }
      }

      /// <summary>
      /// Refreshes Griddescadiedit (grid 629) in the same order, with E606L9 as its Load event.
      /// </summary>
      protected void RF6L9( )
      {
         if ( isAjaxCallMode( ) )
         {
            GriddescadieditContainer.ClearRows();
         }
         wbStart = 629;
         /* Execute user event: Refresh */
         E476L2 ();
         nGXsfl_629_idx = 1;
         sGXsfl_629_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_629_idx), 4, 0), 4, "0");
         SubsflControlProps_6299( ) ;
         bGXsfl_629_Refreshing = true;
         GriddescadieditContainer.AddObjectProperty("GridName", "Griddescadiedit");
         GriddescadieditContainer.AddObjectProperty("CmpContext", "");
         GriddescadieditContainer.AddObjectProperty("InMasterPage", "false");
         GriddescadieditContainer.AddObjectProperty("Class", "Grid tab_master");
         GriddescadieditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GriddescadieditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GriddescadieditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Backcolorstyle), 1, 0, ".", "")));
         GriddescadieditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Visible), 5, 0, ".", "")));
         GriddescadieditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Width), 9, 0, ".", "")));
         GriddescadieditContainer.PageSize = subGriddescadiedit_fnc_Recordsperpage( );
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
            SubsflControlProps_6299( ) ;
            /* Execute user event: Load */
            E606L9 ();
            wbEnd = 629;
            WB6L0( ) ;
         }
         bGXsfl_629_Refreshing = true;
      }

      /// <summary>
      /// The body is empty; nothing is written for grid 629.
      /// </summary>
      protected void send_integrity_lvl_hashes6L9( )
      {
      }

      /// <summary>
      /// For grid 629 only the site key is loaded. No posted hash is read, so this method never
      /// produces a 403.
      /// </summary>
      protected void CheckSecurityRow6L629( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Refreshes Gridmeipghtml (grid 653) in the same order, with E586L10 as its Load event and
      /// wbStart and wbEnd set to 653.
      /// </summary>
      protected void RF6L10( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridmeipghtmlContainer.ClearRows();
         }
         wbStart = 653;
         /* Execute user event: Refresh */
         E476L2 ();
         nGXsfl_653_idx = 1;
         sGXsfl_653_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_653_idx), 4, 0), 4, "0");
         SubsflControlProps_65310( ) ;
         bGXsfl_653_Refreshing = true;
         GridmeipghtmlContainer.AddObjectProperty("GridName", "Gridmeipghtml");
         GridmeipghtmlContainer.AddObjectProperty("CmpContext", "");
         GridmeipghtmlContainer.AddObjectProperty("InMasterPage", "false");
         GridmeipghtmlContainer.AddObjectProperty("Class", "Grid tab_master");
         GridmeipghtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridmeipghtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridmeipghtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Backcolorstyle), 1, 0, ".", "")));
         GridmeipghtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Visible), 5, 0, ".", "")));
         GridmeipghtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Width), 9, 0, ".", "")));
         GridmeipghtmlContainer.PageSize = subGridmeipghtml_fnc_Recordsperpage( );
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
            SubsflControlProps_65310( ) ;
            /* Execute user event: Load */
            E586L10 ();
            wbEnd = 653;
            WB6L0( ) ;
         }
         bGXsfl_653_Refreshing = true;
      }

      /// <summary>
      /// The body is empty, so calling it writes no hashes.
      /// </summary>
      protected void send_integrity_lvl_hashes6L10( )
      {
      }

      /// <summary>
      /// Checks one posted row of grid 653 against the hash of its salt and AV234HTMLCFEMeioPagSeq
      /// in ZZ9 form. A mismatch ends in the same 403 response as the other checks.
      /// </summary>
      protected void CheckSecurityRow6L653( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_653_"+sGXChecksfl_idx+"RENVIVEL031");
         forbiddenHiddens.Add("HTMLCFEMeioPagSeq", context.localUtil.Format( (decimal)(AV234HTMLCFEMeioPagSeq), "ZZ9"));
         hsh = (String)(cgiGet( "hsh"+"_653_"+sGXChecksfl_idx));
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            return  ;
         }
      }

      /// <summary>
      /// Refreshes Gridmeipgedit (grid 660), the last grid here. It runs the shared Refresh event,
      /// sets up the container and paging, and then runs its Load event E566L11 and WB6L0.
      /// </summary>
      protected void RF6L11( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridmeipgeditContainer.ClearRows();
         }
         wbStart = 660;
         /* Execute user event: Refresh */
         E476L2 ();
         nGXsfl_660_idx = 1;
         sGXsfl_660_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_660_idx), 4, 0), 4, "0");
         SubsflControlProps_66011( ) ;
         bGXsfl_660_Refreshing = true;
         GridmeipgeditContainer.AddObjectProperty("GridName", "Gridmeipgedit");
         GridmeipgeditContainer.AddObjectProperty("CmpContext", "");
         GridmeipgeditContainer.AddObjectProperty("InMasterPage", "false");
         GridmeipgeditContainer.AddObjectProperty("Class", "Grid tab_master");
         GridmeipgeditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridmeipgeditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridmeipgeditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Backcolorstyle), 1, 0, ".", "")));
         GridmeipgeditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Visible), 5, 0, ".", "")));
         GridmeipgeditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Width), 9, 0, ".", "")));
         GridmeipgeditContainer.PageSize = subGridmeipgedit_fnc_Recordsperpage( );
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
            SubsflControlProps_66011( ) ;
            /* Execute user event: Load */
            E566L11 ();
            wbEnd = 660;
            WB6L0( ) ;
         }
         bGXsfl_660_Refreshing = true;
      }

      /// <summary>
      /// The body is empty; nothing is sent for grid 660.
      /// </summary>
      protected void send_integrity_lvl_hashes6L11( )
      {
      }

      /// <summary>
      /// Checks one posted row of grid 660. The salt uses "_660_" and the row suffix, and the
      /// hashed value is AV157CFEMeioPagSeq in ZZ9 form.
      /// </summary>
      protected void CheckSecurityRow6L660( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_660_"+sGXChecksfl_idx+"RENVIVEL031");
         forbiddenHiddens.Add("CFEMeioPagSeq", context.localUtil.Format( (decimal)(AV157CFEMeioPagSeq), "ZZ9"));
         // The hash is read from "hsh_660_" plus the row suffix. For row "0002" the field is
         // "hsh_660_0002".
         hsh = (String)(cgiGet( "hsh"+"_660_"+sGXChecksfl_idx));
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // As in the other checks, GxWebError and the 403 response are the only signals of a
            // failed row, because the method returns void.
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            return  ;
         }
      }

   }
}
