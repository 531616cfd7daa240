/*
 * Rebuilds seven paged grids of renvivel031 (538, 586, 592, 613, 622, 646 and 653) and checks
 * hidden per-row values posted back for five of them. Every RF6L method follows the same sequence:
 * clear the rows on an Ajax call, reset the row index to "0001", push fixed layout and current
 * style values into the grid container, and set the page size. It then recomputes the Gridretperc
 * first-record offset when that grid's last-page flag is set and runs fix_multi_value_controls
 * under the gxdyncontrolsrefreshing flag. Unless the request is redirecting or returning, it
 * finally fires a user event and WB6L0. The CheckSecurityRow methods share GXKey, forbiddenHiddens
 * and hsh as scratch fields, and they answer a hash mismatch with a 403 page and GxWebError = 1.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refreshes grid 538. Unlike the other RF methods, it fires a user event (E486L2) before the
      /// row index is reset, so anything that event leaves in nGXsfl_538_idx is overwritten right
      /// after.
      /// </summary>
      protected void RF6L2( )
      {
         // Only an Ajax call clears the rows already held by the container, so the rows about to
         // be loaded replace the old ones instead of being added after them.
         if ( isAjaxCallMode( ) )
         {
            GridretpercContainer.ClearRows();
         }
         // wbStart gets this grid's number before anything is written; wbEnd gets the same number
         // only on the path that reaches WB6L0.
         wbStart = 538;
         /* Execute user event: E486L2 */
         E486L2 ();
         // Row numbering restarts at 1 on every refresh; the numeric index and its string form
         // must stay in step, because row control names are built from the string.
         nGXsfl_538_idx = 1;
         // LTrimStr gives the index as up to four digits and PadL left-fills it with zeros to
         // width 4, so index 1 becomes "0001" and index 27 becomes "0027".
         sGXsfl_538_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_538_idx), 4, 0), 4, "0");
         // Derives the per-row control names from the freshly reset index, so it has to run after
         // both index fields are set.
         SubsflControlProps_5382( ) ;
         bGXsfl_538_Refreshing = true;
         GridretpercContainer.AddObjectProperty("GridName", "Gridretperc");
         GridretpercContainer.AddObjectProperty("CmpContext", "");
         GridretpercContainer.AddObjectProperty("InMasterPage", "false");
         GridretpercContainer.AddObjectProperty("Class", "Grid tab_master");
         // Cell padding and spacing are the fixed values 1 and 2; NToC pads them to width 4 and
         // LTrim strips the leading blanks, so the container receives "1" and "2".
         GridretpercContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridretpercContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // Back-colour style, visibility and width come from the subGridretperc fields at refresh
         // time, each written as a whole number with 1, 5 or 9 digits of room.
         GridretpercContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Backcolorstyle), 1, 0, ".", "")));
         GridretpercContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Visible), 5, 0, ".", "")));
         GridretpercContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Width), 9, 0, ".", "")));
         // The page size is read from subGridretperc_fnc_Recordsperpage on every refresh rather
         // than kept in the container, so a change in that function takes effect on the next
         // refresh.
         GridretpercContainer.PageSize = subGridretperc_fnc_Recordsperpage( ) ;
         // A nonzero last-page flag moves the first record on the page to the start of the final
         // full page.
         if ( subGridretperc_Islastpage != 0 )
         {
            // The offset is the total record count minus one page; for example, 45 records at 10
            // per page give 35.
            GRIDRETPERC_nFirstRecordOnPage = (long)(subGridretperc_fnc_Recordcount( )-subGridretperc_fnc_Recordsperpage( ));
            // The offset is written as a hidden form field of up to 15 digits, which keeps it in
            // the form posted back with the page.
            GxWebStd.gx_hidden_field( context, "GRIDRETPERC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRETPERC_nFirstRecordOnPage), 15, 0, ".", "")));
            // The same offset is also stored on the container, so an Ajax response carries it
            // alongside the hidden field.
            GridretpercContainer.AddObjectProperty("GRIDRETPERC_nFirstRecordOnPage", GRIDRETPERC_nFirstRecordOnPage);
         }
         // gxdyncontrolsrefreshing is true only for the duration of fix_multi_value_controls and
         // is reset to false straight after, so it marks code running inside that call.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When the context will redirect or nUserReturn is 1, the user event and WB6L0 are
         // skipped, and the grid is left with its properties but no rows written by this method.
         if ( ! ( context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            // Control names are derived again from the current row index before the user event, so
            // the event sees names that match the index at that point.
            SubsflControlProps_5382( ) ;
            /* Execute user event: E496L2 */
            E496L2 ();
            // wbEnd is set only on this path, just before WB6L0, so it matches wbStart only when
            // the grid is actually written.
            wbEnd = 538;
            WB6L0( ) ;
         }
         // The refreshing flag is still true when the method returns, because both assignments set
         // it to true.
         bGXsfl_538_Refreshing = true;
      }

      /// <summary>
      /// The body is empty, so a call writes no integrity hash for grid 538.
      /// </summary>
      protected void send_integrity_lvl_hashes6L2( )
      {
      }

      /// <summary>
      /// Only loads the site key into the shared GXKey field; no posted value is read or compared
      /// for grid 538 rows.
      /// </summary>
      protected void CheckSecurityRow6L538( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Refreshes grid 586 in the same order as RF6L2, except that no user event runs before the
      /// row index is reset.
      /// </summary>
      protected void RF6L6( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridsubtohtmlContainer.ClearRows();
         }
         wbStart = 586;
         nGXsfl_586_idx = 1;
         sGXsfl_586_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_586_idx), 4, 0), 4, "0");
         SubsflControlProps_5866( ) ;
         bGXsfl_586_Refreshing = true;
         GridsubtohtmlContainer.AddObjectProperty("GridName", "Gridsubtohtml");
         GridsubtohtmlContainer.AddObjectProperty("CmpContext", "");
         GridsubtohtmlContainer.AddObjectProperty("InMasterPage", "false");
         GridsubtohtmlContainer.AddObjectProperty("Class", "Grid tab_master");
         GridsubtohtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridsubtohtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridsubtohtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Backcolorstyle), 1, 0, ".", "")));
         GridsubtohtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Visible), 5, 0, ".", "")));
         GridsubtohtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Width), 9, 0, ".", "")));
         GridsubtohtmlContainer.PageSize = subGridsubtohtml_fnc_Recordsperpage( ) ;
         // This step reads and updates the Gridretperc values (its last-page flag, record count,
         // page size and container), the same fields RF6L2 uses.
         if ( subGridretperc_Islastpage != 0 )
         {
            GRIDRETPERC_nFirstRecordOnPage = (long)(subGridretperc_fnc_Recordcount( )-subGridretperc_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRIDRETPERC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRETPERC_nFirstRecordOnPage), 15, 0, ".", "")));
            GridretpercContainer.AddObjectProperty("GRIDRETPERC_nFirstRecordOnPage", GRIDRETPERC_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Past this guard, the user event E666L6 and WB6L0 run only for a request that is neither
         // redirecting nor returning.
         if ( ! ( context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_5866( ) ;
            /* Execute user event: E666L6 */
            E666L6 ();
            wbEnd = 586;
            WB6L0( ) ;
         }
         bGXsfl_586_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6L6( )
      {
      }

      /// <summary>
      /// Checks that the HTMLCFESubTotSeq value posted for one row of grid 586 still matches the
      /// hash issued for it; sGXChecksfl_idx is the four-digit row string, such as "0003".
      /// </summary>
      protected void CheckSecurityRow6L586( string sGXChecksfl_idx )
      {
         // The site key must be in GXKey before CheckEncryptedHash runs, since the comparison uses
         // that key.
         GXKey = Crypto.GetSiteKey( );
         // A new property set is built for each row, so values from a previously checked row never
         // enter this row's hash input.
         forbiddenHiddens = new GXProperties();
         // The salt joins the grid number, the row index and the program name, so a hash made for
         // one row cannot be replayed for another row, another grid or another page; for grid 586
         // row "0003" it reads hsh_586_0003RENVIVEL031.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_586_"+sGXChecksfl_idx+"RENVIVEL031");
         // The value is formatted with the picture ZZ9 before hashing, so the hash text depends on
         // that exact picture; changing it on one side only makes every row fail the check.
         forbiddenHiddens.Add("HTMLCFESubTotSeq", context.localUtil.Format( (decimal)(AV237HTMLCFESubTotSeq), "ZZ9"));
         // The posted hash is read from a request field named after the grid and row, for example
         // hsh_586_0003.
         hsh = cgiGet( "hsh_586_"+sGXChecksfl_idx);
         // The serialized salt and value are compared with the posted hash under GXKey; a missing
         // or altered field or value fails the check.
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            // The failure log includes every hashed entry as JSON, which shows which row and value
            // were rejected.
            GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // GxWebError = 1 is left in shared state; the method itself returns normally after a
            // failure.
            GxWebError = 1;
            // Both the status code and the status description are set to 403, the description as
            // the text "403".
            context.HttpContext.Response.StatusDescription = ((int)(403)).ToString();
            context.HttpContext.Response.StatusCode = 403;
            // A short HTML body with a 403 title and heading is written to the response.
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            // A second log line records the HTTP error code that was sent.
            GXUtil.WriteLog("send_http_error_code " + ((int)(403)).ToString());
         }
      }

      /// <summary>
      /// Refreshes grid 592 with the same sequence, reading its styling and page size from the
      /// subGridsubtoedit fields.
      /// </summary>
      protected void RF6L7( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridsubtoeditContainer.ClearRows();
         }
         wbStart = 592;
         nGXsfl_592_idx = 1;
         sGXsfl_592_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_592_idx), 4, 0), 4, "0");
         SubsflControlProps_5927( ) ;
         bGXsfl_592_Refreshing = true;
         GridsubtoeditContainer.AddObjectProperty("GridName", "Gridsubtoedit");
         GridsubtoeditContainer.AddObjectProperty("CmpContext", "");
         GridsubtoeditContainer.AddObjectProperty("InMasterPage", "false");
         GridsubtoeditContainer.AddObjectProperty("Class", "Grid tab_master");
         GridsubtoeditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridsubtoeditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridsubtoeditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Backcolorstyle), 1, 0, ".", "")));
         GridsubtoeditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Visible), 5, 0, ".", "")));
         GridsubtoeditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Width), 9, 0, ".", "")));
         GridsubtoeditContainer.PageSize = subGridsubtoedit_fnc_Recordsperpage( ) ;
         // Again the Gridretperc flag, offset, hidden field and container are the ones touched,
         // not those of grid 592.
         if ( subGridretperc_Islastpage != 0 )
         {
            GRIDRETPERC_nFirstRecordOnPage = (long)(subGridretperc_fnc_Recordcount( )-subGridretperc_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRIDRETPERC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRETPERC_nFirstRecordOnPage), 15, 0, ".", "")));
            GridretpercContainer.AddObjectProperty("GRIDRETPERC_nFirstRecordOnPage", GRIDRETPERC_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The user event E646L7 and WB6L0 run only when neither a redirect nor a user return is
         // pending.
         if ( ! ( context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_5927( ) ;
            /* Execute user event: E646L7 */
            E646L7 ();
            wbEnd = 592;
            WB6L0( ) ;
         }
         bGXsfl_592_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6L7( )
      {
      }

      /// <summary>
      /// Checks one row of grid 592; the hashed entry here is CFESubTotSeq, formatted the same way
      /// as the other checks.
      /// </summary>
      protected void CheckSecurityRow6L592( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt joins "_592_" with the row string and the program name, so a hash issued for
         // grid 586 does not pass here for the same row.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_592_"+sGXChecksfl_idx+"RENVIVEL031");
         forbiddenHiddens.Add("CFESubTotSeq", context.localUtil.Format( (decimal)(AV137CFESubTotSeq), "ZZ9"));
         // Reads the hash posted for this row of grid 592, such as hsh_592_0001 for the first row.
         hsh = cgiGet( "hsh_592_"+sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = ((int)(403)).ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + ((int)(403)).ToString());
         }
      }

      /// <summary>
      /// Refreshes grid 613, taking its styling and page size from the subGriddescadihtml fields.
      /// </summary>
      protected void RF6L8( )
      {
         if ( isAjaxCallMode( ) )
         {
            GriddescadihtmlContainer.ClearRows();
         }
         wbStart = 613;
         nGXsfl_613_idx = 1;
         sGXsfl_613_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_613_idx), 4, 0), 4, "0");
         SubsflControlProps_6138( ) ;
         bGXsfl_613_Refreshing = true;
         GriddescadihtmlContainer.AddObjectProperty("GridName", "Griddescadihtml");
         GriddescadihtmlContainer.AddObjectProperty("CmpContext", "");
         GriddescadihtmlContainer.AddObjectProperty("InMasterPage", "false");
         GriddescadihtmlContainer.AddObjectProperty("Class", "Grid tab_master");
         GriddescadihtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GriddescadihtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GriddescadihtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Backcolorstyle), 1, 0, ".", "")));
         GriddescadihtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Visible), 5, 0, ".", "")));
         GriddescadihtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Width), 9, 0, ".", "")));
         GriddescadihtmlContainer.PageSize = subGriddescadihtml_fnc_Recordsperpage( ) ;
         // This branch updates the Gridretperc offset, as in every RF method here.
         if ( subGridretperc_Islastpage != 0 )
         {
            GRIDRETPERC_nFirstRecordOnPage = (long)(subGridretperc_fnc_Recordcount( )-subGridretperc_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRIDRETPERC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRETPERC_nFirstRecordOnPage), 15, 0, ".", "")));
            GridretpercContainer.AddObjectProperty("GRIDRETPERC_nFirstRecordOnPage", GRIDRETPERC_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The user event E626L8 and WB6L0 run only when the request is neither redirecting nor
         // returning.
         if ( ! ( context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_6138( ) ;
            /* Execute user event: E626L8 */
            E626L8 ();
            wbEnd = 613;
            WB6L0( ) ;
         }
         bGXsfl_613_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6L8( )
      {
      }

      /// <summary>
      /// Checks one row of grid 613 against its posted hash, using HTMLCFEDescAdiSeq as the hashed
      /// value.
      /// </summary>
      protected void CheckSecurityRow6L613( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_613_"+sGXChecksfl_idx+"RENVIVEL031");
         forbiddenHiddens.Add("HTMLCFEDescAdiSeq", context.localUtil.Format( (decimal)(AV238HTMLCFEDescAdiSeq), "ZZ9"));
         hsh = cgiGet( "hsh_613_"+sGXChecksfl_idx);
         // On a mismatch, this row gets the same log entries, 403 response and GxWebError = 1 as
         // the other grids.
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = ((int)(403)).ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + ((int)(403)).ToString());
         }
      }

      /// <summary>
      /// Refreshes grid 622, taking its styling and page size from the subGriddescadiedit fields.
      /// </summary>
      protected void RF6L9( )
      {
         if ( isAjaxCallMode( ) )
         {
            GriddescadieditContainer.ClearRows();
         }
         wbStart = 622;
         nGXsfl_622_idx = 1;
         sGXsfl_622_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_622_idx), 4, 0), 4, "0");
         SubsflControlProps_6229( ) ;
         bGXsfl_622_Refreshing = true;
         GriddescadieditContainer.AddObjectProperty("GridName", "Griddescadiedit");
         GriddescadieditContainer.AddObjectProperty("CmpContext", "");
         GriddescadieditContainer.AddObjectProperty("InMasterPage", "false");
         GriddescadieditContainer.AddObjectProperty("Class", "Grid tab_master");
         GriddescadieditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GriddescadieditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GriddescadieditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Backcolorstyle), 1, 0, ".", "")));
         GriddescadieditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Visible), 5, 0, ".", "")));
         GriddescadieditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Width), 9, 0, ".", "")));
         GriddescadieditContainer.PageSize = subGriddescadiedit_fnc_Recordsperpage( ) ;
         if ( subGridretperc_Islastpage != 0 )
         {
            GRIDRETPERC_nFirstRecordOnPage = (long)(subGridretperc_fnc_Recordcount( )-subGridretperc_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRIDRETPERC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRETPERC_nFirstRecordOnPage), 15, 0, ".", "")));
            GridretpercContainer.AddObjectProperty("GRIDRETPERC_nFirstRecordOnPage", GRIDRETPERC_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The user event E606L9 and WB6L0 run only when the request is neither redirecting nor
         // returning.
         if ( ! ( context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_6229( ) ;
            /* Execute user event: E606L9 */
            E606L9 ();
            wbEnd = 622;
            WB6L0( ) ;
         }
         bGXsfl_622_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6L9( )
      {
      }

      /// <summary>
      /// As with grid 538, only the site key is loaded for grid 622; no posted row value is
      /// compared.
      /// </summary>
      protected void CheckSecurityRow6L622( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Refreshes grid 646, taking its styling and page size from the subGridmeipghtml fields.
      /// </summary>
      protected void RF6L10( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridmeipghtmlContainer.ClearRows();
         }
         wbStart = 646;
         nGXsfl_646_idx = 1;
         sGXsfl_646_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_646_idx), 4, 0), 4, "0");
         SubsflControlProps_64610( ) ;
         bGXsfl_646_Refreshing = true;
         GridmeipghtmlContainer.AddObjectProperty("GridName", "Gridmeipghtml");
         GridmeipghtmlContainer.AddObjectProperty("CmpContext", "");
         GridmeipghtmlContainer.AddObjectProperty("InMasterPage", "false");
         GridmeipghtmlContainer.AddObjectProperty("Class", "Grid tab_master");
         GridmeipghtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridmeipghtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridmeipghtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Backcolorstyle), 1, 0, ".", "")));
         GridmeipghtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Visible), 5, 0, ".", "")));
         GridmeipghtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Width), 9, 0, ".", "")));
         GridmeipghtmlContainer.PageSize = subGridmeipghtml_fnc_Recordsperpage( ) ;
         if ( subGridretperc_Islastpage != 0 )
         {
            GRIDRETPERC_nFirstRecordOnPage = (long)(subGridretperc_fnc_Recordcount( )-subGridretperc_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRIDRETPERC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRETPERC_nFirstRecordOnPage), 15, 0, ".", "")));
            GridretpercContainer.AddObjectProperty("GRIDRETPERC_nFirstRecordOnPage", GRIDRETPERC_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The user event E586L10 and WB6L0 run only when the request is neither redirecting nor
         // returning.
         if ( ! ( context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_64610( ) ;
            /* Execute user event: E586L10 */
            E586L10 ();
            wbEnd = 646;
            WB6L0( ) ;
         }
         bGXsfl_646_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6L10( )
      {
      }

      /// <summary>
      /// Checks one row of grid 646, hashing the salt together with HTMLCFEMeioPagSeq.
      /// </summary>
      protected void CheckSecurityRow6L646( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_646_"+sGXChecksfl_idx+"RENVIVEL031");
         forbiddenHiddens.Add("HTMLCFEMeioPagSeq", context.localUtil.Format( (decimal)(AV234HTMLCFEMeioPagSeq), "ZZ9"));
         hsh = cgiGet( "hsh_646_"+sGXChecksfl_idx);
         // If the hash is absent or differs, the request gets the 403 response and GxWebError is
         // set to 1.
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = ((int)(403)).ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + ((int)(403)).ToString());
         }
      }

      /// <summary>
      /// Refreshes grid 653, taking its styling and page size from the subGridmeipgedit fields.
      /// </summary>
      protected void RF6L11( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridmeipgeditContainer.ClearRows();
         }
         wbStart = 653;
         nGXsfl_653_idx = 1;
         sGXsfl_653_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_653_idx), 4, 0), 4, "0");
         SubsflControlProps_65311( ) ;
         bGXsfl_653_Refreshing = true;
         GridmeipgeditContainer.AddObjectProperty("GridName", "Gridmeipgedit");
         GridmeipgeditContainer.AddObjectProperty("CmpContext", "");
         GridmeipgeditContainer.AddObjectProperty("InMasterPage", "false");
         GridmeipgeditContainer.AddObjectProperty("Class", "Grid tab_master");
         GridmeipgeditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridmeipgeditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridmeipgeditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Backcolorstyle), 1, 0, ".", "")));
         GridmeipgeditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Visible), 5, 0, ".", "")));
         GridmeipgeditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Width), 9, 0, ".", "")));
         GridmeipgeditContainer.PageSize = subGridmeipgedit_fnc_Recordsperpage( ) ;
         if ( subGridretperc_Islastpage != 0 )
         {
            GRIDRETPERC_nFirstRecordOnPage = (long)(subGridretperc_fnc_Recordcount( )-subGridretperc_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRIDRETPERC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRETPERC_nFirstRecordOnPage), 15, 0, ".", "")));
            GridretpercContainer.AddObjectProperty("GRIDRETPERC_nFirstRecordOnPage", GRIDRETPERC_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The user event E566L11 and WB6L0 run only when the request is neither redirecting nor
         // returning.
         if ( ! ( context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_65311( ) ;
            /* Execute user event: E566L11 */
            E566L11 ();
            wbEnd = 653;
            WB6L0( ) ;
         }
         bGXsfl_653_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6L11( )
      {
      }

      /// <summary>
      /// Checks one row of grid 653, hashing the salt together with CFEMeioPagSeq.
      /// </summary>
      protected void CheckSecurityRow6L653( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_653_"+sGXChecksfl_idx+"RENVIVEL031");
         forbiddenHiddens.Add("CFEMeioPagSeq", context.localUtil.Format( (decimal)(AV157CFEMeioPagSeq), "ZZ9"));
         hsh = cgiGet( "hsh_653_"+sGXChecksfl_idx);
         // The check passes only when the posted hsh_653 field for this row matches the salt and
         // value under the site key.
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("renvivel031:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = ((int)(403)).ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + ((int)(403)).ToString());
         }
      }

   }
}
