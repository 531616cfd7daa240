/*
 * Part of a web page class that redraws seven row grids and checks the hidden hash posted for each
 * grid row. Each RF7Mn refresh resets its grid's row counter to the first row, pushes layout
 * properties into that grid's container and fixes multi-value controls. Unless the request will
 * redirect or nUserReturn is 1, it then runs the grid's Load event and calls WB7M0 with wbStart
 * and wbEnd set to the grid's number. Each CheckSecurityRow7Mnnn rebuilds the expected text for
 * one row from the grid number, the row index and a sequence variable, and writes a 403 page when
 * the posted hash does not match under the site key. The paging accessors all return -1, and the
 * refreshes copy the Recordsperpage value into each container's PageSize. The methods share class
 * fields such as GXKey, forbiddenHiddens, hsh, wbStart, wbEnd and the per-grid row indexes, so
 * each call overwrites what the previous one left there.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.GXFileIO;
using GeneXus.Http.GXValueUtils;
using GeneXus.Masterpages;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Notifications;
using GeneXus.Web.GxWebStandard.Security;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Activities;
using System.Activities.Expressions;
using System.Activities.Statements;
using System.Activities.XamlIntegration;
using System.Drawing.Drawing2D;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class renvivel049 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refreshes grid 127 (GridcfeitecodhtmlContainer): it prepares the container, runs the Load
      /// event E307M3 and hands output to WB7M0, in that order.
      /// </summary>
      protected void RF7M3( )
      {
         // Rows are cleared only on an Ajax call, so a partial refresh rebuilds the grid from its
         // first row instead of adding to rows already held; outside an Ajax call the container
         // keeps what it has.
         if ( isAjaxCallMode( ) )
         {
            GridcfeitecodhtmlContainer.ClearRows();
         }
         // wbStart and, later, wbEnd both take this grid's number, 127, so both hold it by the
         // time WB7M0 runs.
         wbStart = 127;
         nGXsfl_127_idx = 1;
         // The index text is the counter left-trimmed and zero-padded to four characters:
         // nGXsfl_127_idx = 1 gives "1", padded to "0001".
         sGXsfl_127_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_127_idx), 4, 0), 4, "0");
         // Called here with the reset index and called again just before the Load event, so
         // control properties are set from index 1 at both points.
         SubsflControlProps_1273( ) ;
         bGXsfl_127_Refreshing = true;
         GridcfeitecodhtmlContainer.AddObjectProperty("GridName", "Gridcfeitecodhtml");
         GridcfeitecodhtmlContainer.AddObjectProperty("CmpContext", "");
         GridcfeitecodhtmlContainer.AddObjectProperty("InMasterPage", "false");
         GridcfeitecodhtmlContainer.AddObjectProperty("Class", "Grid tab_master");
         // Cellpadding and cellspacing are the number 0 turned into text by NToC and left-trimmed,
         // giving "0" for both.
         GridcfeitecodhtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcfeitecodhtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         // Backcolorstyle is formatted with one digit, Borderwidth with four and Visible with
         // five; each value is left-trimmed before it is stored as a container property.
         GridcfeitecodhtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecodhtml_Backcolorstyle), 1, 0, ".", "")));
         GridcfeitecodhtmlContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecodhtml_Borderwidth), 4, 0, ".", "")));
         GridcfeitecodhtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecodhtml_Visible), 5, 0, ".", "")));
         // subGridcfeitecodhtml_Recordsperpage returns -1, so the cast to short sets PageSize to
         // -1.
         GridcfeitecodhtmlContainer.PageSize = (short)(subGridcfeitecodhtml_Recordsperpage( ));
         // The flag is true only for the duration of fix_multi_value_controls and is set back to
         // false right after, so code reading it sees true only inside that call.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When the context will redirect or nUserReturn equals 1, the Load event and WB7M0 are
         // both skipped and only the container setup above has run.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1273( ) ;
            /* Execute user event: Load */
            E307M3 ();
            // wbEnd is set after the Load event has run and before WB7M0 is called.
            wbEnd = 127;
            WB7M0( ) ;
         }
         bGXsfl_127_Refreshing = true;
      }

      /// <summary>
      /// Has an empty body, so calling it for grid 127 emits nothing.
      /// </summary>
      protected void send_integrity_lvl_hashes7M3( )
      {
      }

      /// <summary>
      /// Checks one row of grid 127: the expected text is "hsh_127_" plus the row index (such as
      /// "0001") plus "RENVIVEL049" plus AV27CFEIteCodSeq formatted with the picture Z9, and
      /// CheckEncryptedHash compares it with the posted hsh_127_&lt;index&gt; value under the site
      /// key.
      /// </summary>
      protected void CheckSecurityRow7M127( string sGXChecksfl_idx )
      {
         // The site key is fetched on every call and stored in the shared GXKey field, which each
         // row check overwrites.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = "hsh" + "_127_"+sGXChecksfl_idx+"RENVIVEL049";
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV27CFEIteCodSeq), "Z9");
         // The posted field name is built from the same grid number and row index as the expected
         // text, so each row is checked against its own hidden field.
         hsh = cgiGet( "hsh_127_"+sGXChecksfl_idx);
         // On a mismatch the method neither throws nor returns early; it logs the sequence value,
         // sets GxWebError to 1 and writes a 403 status with a short HTML body, and GxWebError is
         // the only failure signal left in state.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
         {
            GXUtil.WriteLog("renvivel049:[SecurityCheckFailed value for]"+"CFEIteCodSeq:"+context.localUtil.Format( (decimal)(AV27CFEIteCodSeq), "Z9"));
            GxWebError = 1;
            // StringUtil.Str(403, 3, 0) gives the three-character text "403", which is used as the
            // status description.
            context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
         }
      }

      /// <summary>
      /// Refreshes grid 143 (GridcfeitesubdescContainer) with the same steps as RF7M3 and runs the
      /// Load event E287M4.
      /// </summary>
      protected void RF7M4( )
      {
         // As in the other refreshes, rows are cleared only on an Ajax call.
         if ( isAjaxCallMode( ) )
         {
            GridcfeitesubdescContainer.ClearRows();
         }
         wbStart = 143;
         // The row counter restarts at 1, so sGXsfl_143_idx becomes "0001" before the first
         // SubsflControlProps_1434 call.
         nGXsfl_143_idx = 1;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1434( ) ;
         bGXsfl_143_Refreshing = true;
         GridcfeitesubdescContainer.AddObjectProperty("GridName", "Gridcfeitesubdesc");
         GridcfeitesubdescContainer.AddObjectProperty("CmpContext", "");
         GridcfeitesubdescContainer.AddObjectProperty("InMasterPage", "false");
         GridcfeitesubdescContainer.AddObjectProperty("Class", "Grid tab_master");
         GridcfeitesubdescContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcfeitesubdescContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcfeitesubdescContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdesc_Backcolorstyle), 1, 0, ".", "")));
         GridcfeitesubdescContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdesc_Borderwidth), 4, 0, ".", "")));
         GridcfeitesubdescContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdesc_Visible), 5, 0, ".", "")));
         // subGridcfeitesubdesc_Recordsperpage returns -1, so PageSize is -1 for this grid as
         // well.
         GridcfeitesubdescContainer.PageSize = (short)(subGridcfeitesubdesc_Recordsperpage( ));
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Redirects and nUserReturn equal to 1 skip both the Load event and WB7M0 here too.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1434( ) ;
            /* Execute user event: Load */
            E287M4 ();
            wbEnd = 143;
            WB7M0( ) ;
         }
         bGXsfl_143_Refreshing = true;
      }

      /// <summary>
      /// Has an empty body, so calling it for grid 143 has no effect.
      /// </summary>
      protected void send_integrity_lvl_hashes7M4( )
      {
      }

      /// <summary>
      /// Rebuilds the expected text "hsh_143_" + row index + "RENVIVEL049" + AV28CFEIteSubDescSeq
      /// in Z9 format and checks it against the posted hsh_143_&lt;index&gt; field under the site
      /// key.
      /// </summary>
      protected void CheckSecurityRow7M143( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = "hsh" + "_143_"+sGXChecksfl_idx+"RENVIVEL049";
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV28CFEIteSubDescSeq), "Z9");
         hsh = cgiGet( "hsh_143_"+sGXChecksfl_idx);
         // A mismatch logs the value, sets GxWebError to 1 and writes the 403 status and page, and
         // the method then returns normally.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
         {
            GXUtil.WriteLog("renvivel049:[SecurityCheckFailed value for]"+"CFEIteSubDescSeq:"+context.localUtil.Format( (decimal)(AV28CFEIteSubDescSeq), "Z9"));
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
         }
      }

      /// <summary>
      /// Refreshes grid 148 (GridcfeitesubdeschtmlContainer), following the RF7M3 sequence with the
      /// Load event E277M5.
      /// </summary>
      protected void RF7M5( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridcfeitesubdeschtmlContainer.ClearRows();
         }
         wbStart = 148;
         // Restarting at 1 makes the padded index "0001" for the first row of this grid.
         nGXsfl_148_idx = 1;
         sGXsfl_148_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_148_idx), 4, 0), 4, "0");
         SubsflControlProps_1485( ) ;
         bGXsfl_148_Refreshing = true;
         GridcfeitesubdeschtmlContainer.AddObjectProperty("GridName", "Gridcfeitesubdeschtml");
         GridcfeitesubdeschtmlContainer.AddObjectProperty("CmpContext", "");
         GridcfeitesubdeschtmlContainer.AddObjectProperty("InMasterPage", "false");
         GridcfeitesubdeschtmlContainer.AddObjectProperty("Class", "Grid tab_master");
         GridcfeitesubdeschtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcfeitesubdeschtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcfeitesubdeschtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdeschtml_Backcolorstyle), 1, 0, ".", "")));
         GridcfeitesubdeschtmlContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdeschtml_Borderwidth), 4, 0, ".", "")));
         GridcfeitesubdeschtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdeschtml_Visible), 5, 0, ".", "")));
         // subGridcfeitesubdeschtml_Recordsperpage returns -1, which becomes the container's
         // PageSize.
         GridcfeitesubdeschtmlContainer.PageSize = (short)(subGridcfeitesubdeschtml_Recordsperpage( ));
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The Load event and WB7M0 run only when there is no pending redirect and nUserReturn is
         // not 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1485( ) ;
            /* Execute user event: Load */
            E277M5 ();
            wbEnd = 148;
            WB7M0( ) ;
         }
         bGXsfl_148_Refreshing = true;
      }

      /// <summary>
      /// Has an empty body, so calling it for grid 148 has no effect.
      /// </summary>
      protected void send_integrity_lvl_hashes7M5( )
      {
      }

      /// <summary>
      /// Uses the same AV28CFEIteSubDescSeq value as the grid 143 check, so the two expected texts
      /// differ only in the grid number 148 and in which posted field is read.
      /// </summary>
      protected void CheckSecurityRow7M148( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = "hsh" + "_148_"+sGXChecksfl_idx+"RENVIVEL049";
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV28CFEIteSubDescSeq), "Z9");
         hsh = cgiGet( "hsh_148_"+sGXChecksfl_idx);
         // Failure handling matches the other row checks: a log entry, GxWebError set to 1, status
         // 403 and a short HTML body.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
         {
            GXUtil.WriteLog("renvivel049:[SecurityCheckFailed value for]"+"CFEIteSubDescSeq:"+context.localUtil.Format( (decimal)(AV28CFEIteSubDescSeq), "Z9"));
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
         }
      }

      /// <summary>
      /// Refreshes grid 164 (GridcfeitesubadiContainer) with the shared refresh sequence and the
      /// Load event E257M6.
      /// </summary>
      protected void RF7M6( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridcfeitesubadiContainer.ClearRows();
         }
         wbStart = 164;
         // The first row index again becomes "0001" after left-trimming and zero-padding to four
         // characters.
         nGXsfl_164_idx = 1;
         sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
         SubsflControlProps_1646( ) ;
         bGXsfl_164_Refreshing = true;
         GridcfeitesubadiContainer.AddObjectProperty("GridName", "Gridcfeitesubadi");
         GridcfeitesubadiContainer.AddObjectProperty("CmpContext", "");
         GridcfeitesubadiContainer.AddObjectProperty("InMasterPage", "false");
         GridcfeitesubadiContainer.AddObjectProperty("Class", "Grid tab_master");
         GridcfeitesubadiContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcfeitesubadiContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcfeitesubadiContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadi_Backcolorstyle), 1, 0, ".", "")));
         GridcfeitesubadiContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadi_Borderwidth), 4, 0, ".", "")));
         GridcfeitesubadiContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadi_Visible), 5, 0, ".", "")));
         // subGridcfeitesubadi_Recordsperpage returns -1, so PageSize is -1.
         GridcfeitesubadiContainer.PageSize = (short)(subGridcfeitesubadi_Recordsperpage( ));
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When the guard fails, only the container properties set above have changed.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1646( ) ;
            /* Execute user event: Load */
            E257M6 ();
            wbEnd = 164;
            WB7M0( ) ;
         }
         bGXsfl_164_Refreshing = true;
      }

      /// <summary>
      /// Has an empty body, so calling it for grid 164 has no effect.
      /// </summary>
      protected void send_integrity_lvl_hashes7M6( )
      {
      }

      /// <summary>
      /// Builds "hsh_164_" + row index + "RENVIVEL049" + AV31CFEIteSubAdiSeq in Z9 format and
      /// compares it with the posted hsh_164_&lt;index&gt; value through CheckEncryptedHash.
      /// </summary>
      protected void CheckSecurityRow7M164( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = "hsh" + "_164_"+sGXChecksfl_idx+"RENVIVEL049";
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV31CFEIteSubAdiSeq), "Z9");
         hsh = cgiGet( "hsh_164_"+sGXChecksfl_idx);
         // A failed comparison logs AV31CFEIteSubAdiSeq, sets GxWebError to 1 and writes a 403
         // response.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
         {
            GXUtil.WriteLog("renvivel049:[SecurityCheckFailed value for]"+"CFEIteSubAdiSeq:"+context.localUtil.Format( (decimal)(AV31CFEIteSubAdiSeq), "Z9"));
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
         }
      }

      /// <summary>
      /// Refreshes grid 169 (GridcfeitesubadihtmlContainer) in the same order as the other
      /// refreshes, with the Load event E247M7.
      /// </summary>
      protected void RF7M7( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridcfeitesubadihtmlContainer.ClearRows();
         }
         wbStart = 169;
         // With the counter reset to 1, sGXsfl_169_idx is "0001".
         nGXsfl_169_idx = 1;
         sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
         SubsflControlProps_1697( ) ;
         bGXsfl_169_Refreshing = true;
         GridcfeitesubadihtmlContainer.AddObjectProperty("GridName", "Gridcfeitesubadihtml");
         GridcfeitesubadihtmlContainer.AddObjectProperty("CmpContext", "");
         GridcfeitesubadihtmlContainer.AddObjectProperty("InMasterPage", "false");
         GridcfeitesubadihtmlContainer.AddObjectProperty("Class", "Grid tab_master");
         GridcfeitesubadihtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcfeitesubadihtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcfeitesubadihtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadihtml_Backcolorstyle), 1, 0, ".", "")));
         GridcfeitesubadihtmlContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadihtml_Borderwidth), 4, 0, ".", "")));
         GridcfeitesubadihtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadihtml_Visible), 5, 0, ".", "")));
         // subGridcfeitesubadihtml_Recordsperpage returns -1, so PageSize is -1.
         GridcfeitesubadihtmlContainer.PageSize = (short)(subGridcfeitesubadihtml_Recordsperpage( ));
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The same redirect and nUserReturn guard decides whether the Load event and WB7M0 run.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1697( ) ;
            /* Execute user event: Load */
            E247M7 ();
            wbEnd = 169;
            WB7M0( ) ;
         }
         bGXsfl_169_Refreshing = true;
      }

      /// <summary>
      /// Has an empty body, so calling it for grid 169 has no effect.
      /// </summary>
      protected void send_integrity_lvl_hashes7M7( )
      {
      }

      /// <summary>
      /// Shares AV31CFEIteSubAdiSeq with the grid 164 check, so only the number 169 in the text and
      /// in the field name tells the two apart.
      /// </summary>
      protected void CheckSecurityRow7M169( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = "hsh" + "_169_"+sGXChecksfl_idx+"RENVIVEL049";
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV31CFEIteSubAdiSeq), "Z9");
         hsh = cgiGet( "hsh_169_"+sGXChecksfl_idx);
         // A mismatch gives the same log entry, GxWebError of 1 and 403 response as the other
         // checks.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
         {
            GXUtil.WriteLog("renvivel049:[SecurityCheckFailed value for]"+"CFEIteSubAdiSeq:"+context.localUtil.Format( (decimal)(AV31CFEIteSubAdiSeq), "Z9"));
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
         }
      }

      /// <summary>
      /// Refreshes grid 186 (GridcfeiteretpercContainer) with the shared sequence and the Load
      /// event E227M8.
      /// </summary>
      protected void RF7M8( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridcfeiteretpercContainer.ClearRows();
         }
         wbStart = 186;
         // The reset counter of 1 yields the index text "0001".
         nGXsfl_186_idx = 1;
         sGXsfl_186_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_186_idx), 4, 0), 4, "0");
         SubsflControlProps_1868( ) ;
         bGXsfl_186_Refreshing = true;
         GridcfeiteretpercContainer.AddObjectProperty("GridName", "Gridcfeiteretperc");
         GridcfeiteretpercContainer.AddObjectProperty("CmpContext", "");
         GridcfeiteretpercContainer.AddObjectProperty("InMasterPage", "false");
         GridcfeiteretpercContainer.AddObjectProperty("Class", "Grid tab_master");
         GridcfeiteretpercContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcfeiteretpercContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcfeiteretpercContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperc_Backcolorstyle), 1, 0, ".", "")));
         GridcfeiteretpercContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperc_Borderwidth), 4, 0, ".", "")));
         GridcfeiteretpercContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperc_Visible), 5, 0, ".", "")));
         // subGridcfeiteretperc_Recordsperpage returns -1, which is stored as PageSize.
         GridcfeiteretpercContainer.PageSize = (short)(subGridcfeiteretperc_Recordsperpage( ));
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The Load event and WB7M0 are skipped when a redirect is pending or nUserReturn is 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1868( ) ;
            /* Execute user event: Load */
            E227M8 ();
            wbEnd = 186;
            WB7M0( ) ;
         }
         bGXsfl_186_Refreshing = true;
      }

      /// <summary>
      /// Has an empty body, so calling it for grid 186 has no effect.
      /// </summary>
      protected void send_integrity_lvl_hashes7M8( )
      {
      }

      /// <summary>
      /// Builds "hsh_186_" + row index + "RENVIVEL049" + AV34CFEIteRetPercSeq in Z9 format and
      /// verifies it against the posted hsh_186_&lt;index&gt; value.
      /// </summary>
      protected void CheckSecurityRow7M186( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = "hsh" + "_186_"+sGXChecksfl_idx+"RENVIVEL049";
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV34CFEIteRetPercSeq), "Z9");
         hsh = cgiGet( "hsh_186_"+sGXChecksfl_idx);
         // On a mismatch it logs, sets GxWebError to 1 and writes the 403 status and page without
         // throwing.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
         {
            GXUtil.WriteLog("renvivel049:[SecurityCheckFailed value for]"+"CFEIteRetPercSeq:"+context.localUtil.Format( (decimal)(AV34CFEIteRetPercSeq), "Z9"));
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
         }
      }

      /// <summary>
      /// Refreshes grid 196 (GridcfeiteretperchtmlContainer) with the Load event E217M9; it is the
      /// only refresh shown that also sends a Width property.
      /// </summary>
      protected void RF7M9( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridcfeiteretperchtmlContainer.ClearRows();
         }
         wbStart = 196;
         // Restarting the counter at 1 gives the padded index "0001".
         nGXsfl_196_idx = 1;
         sGXsfl_196_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_196_idx), 4, 0), 4, "0");
         SubsflControlProps_1969( ) ;
         bGXsfl_196_Refreshing = true;
         GridcfeiteretperchtmlContainer.AddObjectProperty("GridName", "Gridcfeiteretperchtml");
         GridcfeiteretperchtmlContainer.AddObjectProperty("CmpContext", "");
         GridcfeiteretperchtmlContainer.AddObjectProperty("InMasterPage", "false");
         GridcfeiteretperchtmlContainer.AddObjectProperty("Class", "Grid tab_master");
         GridcfeiteretperchtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcfeiteretperchtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcfeiteretperchtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Backcolorstyle), 1, 0, ".", "")));
         GridcfeiteretperchtmlContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Borderwidth), 4, 0, ".", "")));
         GridcfeiteretperchtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Visible), 5, 0, ".", "")));
         // Width is formatted with up to nine digits and left-trimmed; none of the other grids
         // here receives this property.
         GridcfeiteretperchtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Width), 9, 0, ".", "")));
         // subGridcfeiteretperchtml_Recordsperpage returns -1, so PageSize is -1.
         GridcfeiteretperchtmlContainer.PageSize = (short)(subGridcfeiteretperchtml_Recordsperpage( ));
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The Load event and WB7M0 run only if there is no redirect and nUserReturn is not 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1969( ) ;
            /* Execute user event: Load */
            E217M9 ();
            wbEnd = 196;
            WB7M0( ) ;
         }
         bGXsfl_196_Refreshing = true;
      }

      /// <summary>
      /// Has an empty body, so calling it for grid 196 has no effect.
      /// </summary>
      protected void send_integrity_lvl_hashes7M9( )
      {
      }

      /// <summary>
      /// Shares AV34CFEIteRetPercSeq with the grid 186 check; the expected text differs only by the
      /// grid number 196, which also picks the posted field hsh_196_&lt;index&gt;.
      /// </summary>
      protected void CheckSecurityRow7M196( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = "hsh" + "_196_"+sGXChecksfl_idx+"RENVIVEL049";
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV34CFEIteRetPercSeq), "Z9");
         hsh = cgiGet( "hsh_196_"+sGXChecksfl_idx);
         // Failure handling matches the other checks: a log line, GxWebError set to 1 and a 403
         // response body.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
         {
            GXUtil.WriteLog("renvivel049:[SecurityCheckFailed value for]"+"CFEIteRetPercSeq:"+context.localUtil.Format( (decimal)(AV34CFEIteRetPercSeq), "Z9"));
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
         }
      }

      /// <summary>
      /// Every paging accessor from here to the end returns the constant -1; none of them computes
      /// a page count, record count, page size or current page.
      /// </summary>
      protected int subGridcfeitecod_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridcfeitecod_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridcfeitecod_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridcfeitecod_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridcfeitecodhtml_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridcfeitecodhtml_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// This -1 is the value RF7M3 casts to short and stores as
      /// GridcfeitecodhtmlContainer.PageSize.
      /// </summary>
      protected int subGridcfeitecodhtml_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridcfeitecodhtml_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridcfeitesubdesc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridcfeitesubdesc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// RF7M4 reads this value and stores -1 as the PageSize of grid 143.
      /// </summary>
      protected int subGridcfeitesubdesc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridcfeitesubdesc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridcfeitesubdeschtml_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridcfeitesubdeschtml_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// RF7M5 copies this -1 into the PageSize of grid 148.
      /// </summary>
      protected int subGridcfeitesubdeschtml_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridcfeitesubdeschtml_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridcfeitesubadi_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridcfeitesubadi_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// RF7M6 takes its PageSize of -1 from here.
      /// </summary>
      protected int subGridcfeitesubadi_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridcfeitesubadi_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridcfeitesubadihtml_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridcfeitesubadihtml_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// RF7M7 sets the PageSize of grid 169 from this -1.
      /// </summary>
      protected int subGridcfeitesubadihtml_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridcfeitesubadihtml_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridcfeiteretperc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridcfeiteretperc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// RF7M8 stores this -1 as the PageSize of grid 186.
      /// </summary>
      protected int subGridcfeiteretperc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridcfeiteretperc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridcfeiteretperchtml_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridcfeiteretperchtml_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// RF7M9 casts this -1 to short and uses it as the PageSize of grid 196.
      /// </summary>
      protected int subGridcfeiteretperchtml_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridcfeiteretperchtml_Currentpage( )
      {
         return -1 ;
      }

   }

}
