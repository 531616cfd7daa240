/*
 * Runs the server side of a web form that edits one black-list record, keyed by BlkEmail, along
 * with a grid of its log rows, keyed by BlkLogSeq. Reset routines clear the header and row
 * attributes together with their null flags and Z copies. Setup routines register styles, scripts,
 * control internal names and default properties. When the email is validated, Valid_Blkemail
 * reloads the screen and returns the values named in the VALID_BLKEMAIL metadata. The grid row
 * loop builds each new row's control names from a zero-padded row index. Cleanup flushes output,
 * closes cursors 1 and 3, and closes connections only for the main object.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Configuration;
using System;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.blacklistemails
{
   public partial class blacklist : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets every non-key header attribute to its empty value and matches its Z copy. Each null
      /// flag is first set false and then recomputed from the value, so for A2069BlkTipo = 0 the
      /// test 0==0 leaves n2069BlkTipo true. A2071BlkFechaRegistro has no null flag and is only
      /// reset and pushed.
      /// </summary>
      protected void InitializeNonKey2T267( )
      {
         A2069BlkTipo = 0;
         n2069BlkTipo = false;
         AssignAttri("", false, "A2069BlkTipo", StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0));
         n2069BlkTipo = ((0==A2069BlkTipo) ? true : false);
         A2070BlkCantBloqueos = 0;
         n2070BlkCantBloqueos = false;
         AssignAttri("", false, "A2070BlkCantBloqueos", StringUtil.LTrimStr( (decimal)(A2070BlkCantBloqueos), 10, 0));
         n2070BlkCantBloqueos = ((0==A2070BlkCantBloqueos) ? true : false);
         A2071BlkFechaRegistro = (DateTime)(DateTime.MinValue);
         AssignAttri("", false, "A2071BlkFechaRegistro", context.localUtil.TToC( A2071BlkFechaRegistro, 8, 5, 0, 3, "/", ":", " "));
         A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
         n2072BlkFechaLiberacion = false;
         AssignAttri("", false, "A2072BlkFechaLiberacion", context.localUtil.TToC( A2072BlkFechaLiberacion, 8, 5, 0, 3, "/", ":", " "));
         n2072BlkFechaLiberacion = ((DateTime.MinValue==A2072BlkFechaLiberacion) ? true : false);
         Z2069BlkTipo = 0;
         Z2070BlkCantBloqueos = 0;
         Z2071BlkFechaRegistro = (DateTime)(DateTime.MinValue);
         Z2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// Clears the key before the non-key attributes, so a blank email is never left paired with
      /// old detail values.
      /// </summary>
      protected void InitAll2T267( )
      {
         A2068BlkEmail = "";
         AssignAttri("", false, "A2068BlkEmail", A2068BlkEmail);
         InitializeNonKey2T267();
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Resets the log row's attributes without AssignAttri calls, unlike the header reset. The
      /// null flags n2074BlkLogTipo and n2075BlkLogDesc stay false, and only BlkLogTipo and
      /// BlkFechaLog get their Z copies reset.
      /// </summary>
      protected void InitializeNonKey2T268( )
      {
         A2074BlkLogTipo = 0;
         n2074BlkLogTipo = false;
         A2075BlkLogDesc = "";
         n2075BlkLogDesc = false;
         A2076BlkFechaLog = (DateTime)(DateTime.MinValue);
         Z2074BlkLogTipo = 0;
         Z2076BlkFechaLog = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// Zeroes the row key BlkLogSeq and then the rest of the row, matching the key-first order of
      /// InitAll2T267.
      /// </summary>
      protected void InitAll2T268( )
      {
         A2073BlkLogSeq = 0;
         InitializeNonKey2T268();
      }

      protected void StandaloneModalInsert2T268( )
      {
      }

      /// <summary>
      /// Registers the calendar stylesheet and the theme stylesheet. The theme file gets a
      /// cache-invalidation query so clients fetch it again when the token changes.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Form.Jscriptsrc is walked with a 1-based index up to and including Count, so a Count of
         // 0 skips the loop.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2021461517433", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message script, the decoding script and the form's own script in that order. The
      /// first two carry version query strings so cached copies are replaced.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("blacklistemails/blacklist.js", "?2021461517433", false, true);
      }

      /// <summary>
      /// Restores the row key field's enabled state from its stored default for each grid level.
      /// </summary>
      protected void init_level_properties268( )
      {
         edtBlkLogSeq_Enabled = defedtBlkLogSeq_Enabled;
      }

      /// <summary>
      /// Maps each control field to the internal name used by the page and by the event metadata.
      /// InitializeDynEvents refers to names such as BLKTIPO and BLKEMAIL as plain strings, so
      /// renaming one here means changing it there too.
      /// </summary>
      protected void init_default_properties( )
      {
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockblkemail_Internalname = "TEXTBLOCKBLKEMAIL";
         edtBlkEmail_Internalname = "BLKEMAIL";
         lblTextblockblktipo_Internalname = "TEXTBLOCKBLKTIPO";
         cmbBlkTipo_Internalname = "BLKTIPO";
         lblTextblockblkcantbloqueos_Internalname = "TEXTBLOCKBLKCANTBLOQUEOS";
         edtBlkCantBloqueos_Internalname = "BLKCANTBLOQUEOS";
         lblTextblockblkfecharegistro_Internalname = "TEXTBLOCKBLKFECHAREGISTRO";
         edtBlkFechaRegistro_Internalname = "BLKFECHAREGISTRO";
         lblTextblockblkfechaliberacion_Internalname = "TEXTBLOCKBLKFECHALIBERACION";
         edtBlkFechaLiberacion_Internalname = "BLKFECHALIBERACION";
         lblTitleblacklistlogs_Internalname = "TITLEBLACKLISTLOGS";
         tblTable3_Internalname = "TABLE3";
         edtBlkLogSeq_Internalname = "BLKLOGSEQ";
         cmbBlkLogTipo_Internalname = "BLKLOGTIPO";
         edtBlkLogDesc_Internalname = "BLKLOGDESC";
         edtBlkFechaLog_Internalname = "BLKFECHALOG";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
         subGridblacklist_blacklistlogs_Internalname = "GRIDBLACKLIST_BLACKLISTLOGS";
      }

      /// <summary>
      /// Sets the default theme, control names and visual defaults. It starts with every button and
      /// field visible and enabled, value 1.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         // Must run before the property defaults so that any later use of the internal names finds
         // them set.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in RGB notation.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Black List";
         edtBlkFechaLog_Jsonclick = "";
         edtBlkLogDesc_Jsonclick = "";
         cmbBlkLogTipo_Jsonclick = "";
         edtBlkLogSeq_Jsonclick = "";
         subGridblacklist_blacklistlogs_Class = "Grid";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         subGridblacklist_blacklistlogs_Allowcollapsing = 0;
         subGridblacklist_blacklistlogs_Allowselection = 0;
         edtBlkFechaLog_Enabled = 1;
         edtBlkLogDesc_Enabled = 1;
         cmbBlkLogTipo.Enabled = 1;
         edtBlkLogSeq_Enabled = 1;
         subGridblacklist_blacklistlogs_Backcolorstyle = 2;
         subGridblacklist_blacklistlogs_Header = "";
         edtBlkFechaLiberacion_Jsonclick = "";
         edtBlkFechaLiberacion_Enabled = 1;
         edtBlkFechaRegistro_Jsonclick = "";
         edtBlkFechaRegistro_Enabled = 1;
         edtBlkCantBloqueos_Jsonclick = "";
         edtBlkCantBloqueos_Enabled = 1;
         cmbBlkTipo_Jsonclick = "";
         cmbBlkTipo.Enabled = 1;
         edtBlkEmail_Jsonclick = "";
         edtBlkEmail_Enabled = 1;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Serves a grid request for new log rows. It runs in insert mode and renders rows from the
      /// current index up to nRC_GXsfl_66, inclusive. If the index already exceeds that count, no
      /// rows are sent but the container JSON is still written.
      /// </summary>
      protected void gxnrGridblacklist_blacklistlogs_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Rows added through this path are always new records, so the mode is forced to INS and
         // pushed before any row is built.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Builds the row control names from the current sGXsfl_66_idx, so it must run before the
         // first row and again after each index change.
         SubsflControlProps_66268( ) ;
         while ( nGXsfl_66_idx <= nRC_GXsfl_66 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal2T268( ) ;
            standaloneModal2T268( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow2T268( ) ;
            nGXsfl_66_idx = (int)(nGXsfl_66_idx+1);
            // Rebuilds the row suffix as four zero-padded digits. For example, index 7 gives "7"
            // and then "0007", which SubsflControlProps_66268 uses for the next row's control
            // names.
            sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
            SubsflControlProps_66268( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridblacklist_blacklistlogsContainer)) ;
      }

      /// <summary>
      /// Fills both type combos with the same three items, 1 to 3, then passes the current
      /// attribute value through getValidValue. Because three items are always added just before,
      /// both ItemCount checks always succeed.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbBlkTipo.Name = "BLKTIPO";
         cmbBlkTipo.WebTags = "";
         cmbBlkTipo.addItem("1", "Undetermined", 0);
         cmbBlkTipo.addItem("2", "Permanent", 0);
         cmbBlkTipo.addItem("3", "Transient", 0);
         if ( cmbBlkTipo.ItemCount > 0 )
         {
            A2069BlkTipo = (short)(NumberUtil.Val( cmbBlkTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0))), "."));
            n2069BlkTipo = false;
            AssignAttri("", false, "A2069BlkTipo", StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0));
         }
         // Each grid row needs its own combo name, so the row suffix is appended. For example, row
         // 3 yields "BLKLOGTIPO_0003".
         GXCCtl = "BLKLOGTIPO_" + sGXsfl_66_idx;
         cmbBlkLogTipo.Name = GXCCtl;
         cmbBlkLogTipo.WebTags = "";
         cmbBlkLogTipo.addItem("1", "Undetermined", 0);
         cmbBlkLogTipo.addItem("2", "Permanent", 0);
         cmbBlkLogTipo.addItem("3", "Transient", 0);
         if ( cmbBlkLogTipo.ItemCount > 0 )
         {
            // The row's normalized type is kept only in A2074BlkLogTipo and is not sent with
            // AssignAttri, unlike the header combo.
            A2074BlkLogTipo = (short)(NumberUtil.Val( cmbBlkLogTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2074BlkLogTipo), 1, 0))), "."));
            n2074BlkLogTipo = false;
         }
      }

      /// <summary>
      /// Prepares the screen after the key is loaded. It clears IsConfirmed, runs getEqualNoModal,
      /// moves focus to the type combo, and then runs the non-modal and modal standalone routines
      /// in that order.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = cmbBlkTipo_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Each mode test returns true only when Gx_mode compares equal to its literal code: INS,
      /// DLT, UPD or DSP.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Handles the VALID_BLKEMAIL event. Its parameters arrive as declared in
      /// InitializeDynEvents: the type combo, BlkTipo, BlkEmail and the mode. The handler reloads
      /// the screen for the email and sends back the outputs that the metadata lists.
      /// </summary>
      public void Valid_Blkemail( )
      {
         n2069BlkTipo = false;
         // Reads the combo's raw text as a number with "." as the decimal separator, then writes
         // the formatted value back, so the combo and the attribute agree before the reload.
         A2069BlkTipo = (short)(NumberUtil.Val( cmbBlkTipo.CurrentValue, "."));
         n2069BlkTipo = false;
         cmbBlkTipo.CurrentValue = StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0);
         // Marks the request as handled before the reload and the redraw.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // The reload may change A2069BlkTipo, so after Draw the value is checked against the
         // combo items again and the combo is synced to it.
         if ( cmbBlkTipo.ItemCount > 0 )
         {
            A2069BlkTipo = (short)(NumberUtil.Val( cmbBlkTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0))), "."));
            n2069BlkTipo = false;
            cmbBlkTipo.CurrentValue = StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0);
         }
         AssignAttri("", false, "A2069BlkTipo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2069BlkTipo), 1, 0, ".", "")));
         cmbBlkTipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0));
         AssignProp("", false, cmbBlkTipo_Internalname, "Values", cmbBlkTipo.ToJavascriptSource(), true);
         AssignAttri("", false, "A2070BlkCantBloqueos", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2070BlkCantBloqueos), 10, 0, ".", "")));
         AssignAttri("", false, "A2071BlkFechaRegistro", context.localUtil.TToC( A2071BlkFechaRegistro, 10, 8, 0, 3, "/", ":", " "));
         AssignAttri("", false, "A2072BlkFechaLiberacion", context.localUtil.TToC( A2072BlkFechaLiberacion, 10, 8, 0, 3, "/", ":", " "));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z values go back as hidden fields, matching the Z entries in the VALID_BLKEMAIL
         // output list.
         GxWebStd.gx_hidden_field( context, "Z2068BlkEmail", Z2068BlkEmail);
         GxWebStd.gx_hidden_field( context, "Z2069BlkTipo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2069BlkTipo), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z2070BlkCantBloqueos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2070BlkCantBloqueos), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z2071BlkFechaRegistro", context.localUtil.TToC( Z2071BlkFechaRegistro, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z2072BlkFechaLiberacion", context.localUtil.TToC( Z2072BlkFechaLiberacion, 10, 8, 0, 3, "/", ":", " "));
         // Returns the enabled state of the image delete and confirm buttons, which the reload may
         // have changed.
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         SendCloseFormHiddens( ) ;
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers the client-event metadata. Each event is registered with two calls whose strings
      /// join into one object: the first opens it with the handler and input list, and the second
      /// adds the output list and the closing brace. Every event except VALID_BLKEMAIL declares
      /// empty input and output lists.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_BLKEMAIL","{handler:'Valid_Blkemail',iparms:[{av:'cmbBlkTipo'},{av:'A2069BlkTipo',fld:'BLKTIPO',pic:'9'},{av:'A2068BlkEmail',fld:'BLKEMAIL',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         setEventMetadata("VALID_BLKEMAIL",",oparms:[{av:'cmbBlkTipo'},{av:'A2069BlkTipo',fld:'BLKTIPO',pic:'9'},{av:'A2070BlkCantBloqueos',fld:'BLKCANTBLOQUEOS',pic:'ZZZZZZZZZ9'},{av:'A2071BlkFechaRegistro',fld:'BLKFECHAREGISTRO',pic:'99/99/99 99:99'},{av:'A2072BlkFechaLiberacion',fld:'BLKFECHALIBERACION',pic:'99/99/99 99:99'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z2068BlkEmail'},{av:'Z2069BlkTipo'},{av:'Z2070BlkCantBloqueos'},{av:'Z2071BlkFechaRegistro'},{av:'Z2072BlkFechaLiberacion'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
         setEventMetadata("VALID_BLKTIPO","{handler:'Valid_Blktipo',iparms:[]");
         setEventMetadata("VALID_BLKTIPO",",oparms:[]}");
         setEventMetadata("VALID_BLKFECHAREGISTRO","{handler:'Valid_Blkfecharegistro',iparms:[]");
         setEventMetadata("VALID_BLKFECHAREGISTRO",",oparms:[]}");
         setEventMetadata("VALID_BLKFECHALIBERACION","{handler:'Valid_Blkfechaliberacion',iparms:[]");
         setEventMetadata("VALID_BLKFECHALIBERACION",",oparms:[]}");
         setEventMetadata("VALID_BLKLOGSEQ","{handler:'Valid_Blklogseq',iparms:[]");
         setEventMetadata("VALID_BLKLOGSEQ",",oparms:[]}");
         setEventMetadata("VALID_BLKLOGTIPO","{handler:'Valid_Blklogtipo',iparms:[]");
         setEventMetadata("VALID_BLKLOGTIPO",",oparms:[]}");
         setEventMetadata("VALID_BLKFECHALOG","{handler:'Valid_Blkfechalog',iparms:[]");
         setEventMetadata("VALID_BLKFECHALOG",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output before closing cursors. Connections are closed only when this
      /// object is the main one, so a caller that invoked it keeps its connections open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 1 and 3 of pr_default.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
      }
   }

}
