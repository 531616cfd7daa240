/*
 * Drives the request cycle of a web transaction form for one blacklist record keyed by e-mail,
 * with a grid of log rows whose members carry the 268 suffix. On a POST, standaloneStartupServer
 * reads the hidden Z copies and the edited A values and checks numbers and datetimes as it goes.
 * Errors are queued in GX_msglist and raise AnyError. On a GET it picks display or insert mode.
 * Process then decodes the posted event name and calls the matching button handler. CONFIRM_2T268
 * classifies each grid row as insert, update or delete, and CheckExtendedTable2T267 range-checks
 * the header fields. Gx_mode, AnyError and IsConfirmed are shared across all of these.
 */
using System ;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace GeneXus.Programs.blacklistemails {
   public partial class blacklist : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         // The plain entry point does nothing but the standalone startup.
         standaloneStartup( ) ;
      }

      protected void UserMainFullajax( )
      {
         // The environment and transaction are initialised before UserMain so startup finds its
         // state ready. Draw and SendCloseFormHiddens come last, so the form is rendered only
         // after events have been processed.
         INITENV();
         INITTRN();
         UserMain();
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      protected void standaloneStartup( )
      {
         // The order matters. Server state and Gx_mode are set first, then the buttons are enabled
         // or disabled according to that mode, and only then are posted events dispatched against
         // this state.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // A POST carries form data back. Anything else is a first load, handled in the else
         // branch.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Z-prefixed fields receive hidden copies posted back with the form, while A-prefixed
            // fields receive the edited control values further down. Each n-prefixed flag marks
            // its field as null.
            Z2068BlkEmail = cgiGet( "Z2068BlkEmail");
            // Posted numbers are parsed with "," and "." as the separator pair passed to CToN and
            // then narrowed to the field's type, so an out-of-range posted value wraps silently
            // here.
            Z2069BlkTipo = (short)(context.localUtil.CToN( cgiGet( "Z2069BlkTipo"), ",", "."));
            n2069BlkTipo = (bool)((0==A2069BlkTipo) ? true : false);
            Z2070BlkCantBloqueos = (long)(context.localUtil.CToN( cgiGet( "Z2070BlkCantBloqueos"), ",", "."));
            n2070BlkCantBloqueos = (bool)((0==A2070BlkCantBloqueos) ? true : false);
            Z2071BlkFechaRegistro = context.localUtil.CToT( cgiGet( "Z2071BlkFechaRegistro"), 0);
            Z2072BlkFechaLiberacion = context.localUtil.CToT( cgiGet( "Z2072BlkFechaLiberacion"), 0);
            n2072BlkFechaLiberacion = (bool)((DateTime.MinValue==A2072BlkFechaLiberacion) ? true : false);
            // IsConfirmed and IsModified travel in the form, so a confirmation step started on one
            // post is still known on the next.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // This is the posted row count of grid 66. CONFIRM_2T268 visits exactly this many
            // rows.
            nRC_GXsfl_66 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_66"), ",", "."));
            A2068BlkEmail = cgiGet( edtBlkEmail_Internalname);
            AssignAttri("", false, "A2068BlkEmail", A2068BlkEmail);
            cmbBlkTipo.Name = cmbBlkTipo_Internalname;
            cmbBlkTipo.CurrentValue = cgiGet( cmbBlkTipo_Internalname);
            // The combo text is parsed with "." as the decimal separator. The null flag is
            // cleared, the value is echoed to the client, and then the flag is recomputed so that
            // 0 counts as null.
            A2069BlkTipo = (short)(NumberUtil.Val( cgiGet( cmbBlkTipo_Internalname), "."));
            n2069BlkTipo = false;
            AssignAttri("", false, "A2069BlkTipo", StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0));
            n2069BlkTipo = (bool)((0==A2069BlkTipo) ? true : false);
            // The accepted range is 0 to 9999999999, ten digits, which matches the width of 10
            // used when the value is echoed. For example, "-5" fails: GXM_badnum is attached to
            // BLKCANTBLOQUEOS, focus moves to that control and the value becomes 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtBlkCantBloqueos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtBlkCantBloqueos_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "BLKCANTBLOQUEOS");
               AnyError = 1;
               GX_FocusControl = edtBlkCantBloqueos_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A2070BlkCantBloqueos = 0;
               n2070BlkCantBloqueos = false;
               AssignAttri("", false, "A2070BlkCantBloqueos", StringUtil.LTrimStr( (decimal)(A2070BlkCantBloqueos), 10, 0));
            }
            else
            {
               A2070BlkCantBloqueos = (long)(context.localUtil.CToN( cgiGet( edtBlkCantBloqueos_Internalname), ",", "."));
               n2070BlkCantBloqueos = false;
               AssignAttri("", false, "A2070BlkCantBloqueos", StringUtil.LTrimStr( (decimal)(A2070BlkCantBloqueos), 10, 0));
            }
            // This runs for both branches, so a rejected value or a real 0 ends up flagged as
            // null.
            n2070BlkCantBloqueos = (bool)((0==A2070BlkCantBloqueos) ? true : false);
            // VCDateTime returns 0 when the posted text is not a valid datetime. In that case an
            // error is queued and the field falls back to DateTime.MinValue.
            if ( context.localUtil.VCDateTime( cgiGet( edtBlkFechaRegistro_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data de quando o e-mail foi registrado na tabela"}), 1, "BLKFECHAREGISTRO");
               AnyError = 1;
               GX_FocusControl = edtBlkFechaRegistro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A2071BlkFechaRegistro = DateTime.MinValue;
               AssignAttri("", false, "A2071BlkFechaRegistro", context.localUtil.TToC( A2071BlkFechaRegistro, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               A2071BlkFechaRegistro = context.localUtil.CToT( cgiGet( edtBlkFechaRegistro_Internalname));
               AssignAttri("", false, "A2071BlkFechaRegistro", context.localUtil.TToC( A2071BlkFechaRegistro, 8, 5, 0, 3, "/", ":", " "));
            }
            // The release date gets the same check as the registration date, but it also has a
            // null flag to maintain.
            if ( context.localUtil.VCDateTime( cgiGet( edtBlkFechaLiberacion_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data que o e-mail será liberado para um novo teste de envio"}), 1, "BLKFECHALIBERACION");
               AnyError = 1;
               GX_FocusControl = edtBlkFechaLiberacion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A2072BlkFechaLiberacion = DateTime.MinValue;
               n2072BlkFechaLiberacion = false;
               AssignAttri("", false, "A2072BlkFechaLiberacion", context.localUtil.TToC( A2072BlkFechaLiberacion, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               A2072BlkFechaLiberacion = context.localUtil.CToT( cgiGet( edtBlkFechaLiberacion_Internalname));
               n2072BlkFechaLiberacion = false;
               AssignAttri("", false, "A2072BlkFechaLiberacion", context.localUtil.TToC( A2072BlkFechaLiberacion, 8, 5, 0, 3, "/", ":", " "));
            }
            // DateTime.MinValue is the null marker for this date, so a rejected or empty date ends
            // up flagged as null.
            n2072BlkFechaLiberacion = (bool)((DateTime.MinValue==A2072BlkFechaLiberacion) ? true : false);
            GXKey = Crypto.GetSiteKey( );
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // A "viewer" first parameter opens the record read-only. The next URL parameter is
            // taken as the e-mail key and the record is loaded by it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A2068BlkEmail = GetNextPar( );
               AssignAttri("", false, "A2068BlkEmail", A2068BlkEmail);
               getEqualNoModal( ) ;
               // Gx_mode is set to DSP again after getEqualNoModal, so display mode holds whatever
               // that call leaves in Gx_mode.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Any other first load opens the form empty in insert mode.
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               standaloneModal( ) ;
            }
         }
      }

      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The event name, plus the grid id and row id for grid events, arrive as hidden form
            // fields.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name means no event was posted, and nothing is dispatched.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest is the name. Type "M" is
               // skipped entirely.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // For type "E", a trailing "." marks a standard button. For example,
                     // "EENTER." becomes type "E", then "ENTER." and finally "ENTER", which calls
                     // btn_enter.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_first( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_previous( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_next( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_last( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_select( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_delete( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           // LSCR runs the step that follows confirming the key and loading the
                           // screen.
                           context.wbHandled = 1;
                           /* After Confirm lScreen */
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                     else
                     {
                        // Names without a trailing "." have their last four characters split off
                        // as the type, and no handler is called for them here.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event whose type is not "M" is marked handled, including names that
                  // matched no branch above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void AfterTrn( )
      {
         // This acts only after a transaction has ended. The flag is reset first so a later call
         // does nothing until another transaction ends.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are cleared with InitAll2T267 and the mode setup is rerun,
            // leaving the form ready for the next new record.
            if ( IsIns( ) )
            {
               InitAll2T267( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override String ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return(null) ;
      }

      protected void disable_std_buttons( )
      {
         // In insert mode the three delete controls are disabled. Other modes leave their enabled
         // state untouched in this method.
         if ( IsIns( ) )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         if ( IsIns( ) )
         {
            imgBtn_delete2_separator_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Enabled), 5, 0), true);
         }
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
      }

      protected void disable_std_buttons_dsp( )
      {
         // Navigation, select and delete controls are hidden unconditionally. The enter controls
         // are hidden only when IsDsp holds, and the attributes are disabled at the end through
         // DisableAttributes2T267.
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         if ( IsDsp( ) )
         {
            imgBtn_enter2_Visible = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
            imgBtn_enter2_separator_Visible = 0;
            AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
            bttBtn_enter_Visible = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
         }
         DisableAttributes2T267( ) ;
      }

      protected void set_caption( )
      {
         // Messages are added only when the record is confirmed and no error is pending. Delete
         // mode gets GXM_confdelete; any other mode gets GXM_mustconfirm.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void CONFIRM_2T268( )
      {
         // The loop body never increments nGXsfl_66_idx itself, so the loop ends only if
         // ReadRow2T268 advances it for each row read.
         nGXsfl_66_idx = 0;
         while ( nGXsfl_66_idx < nRC_GXsfl_66 )
         {
            ReadRow2T268( ) ;
            // A row that neither exists nor was modified skips validation, but its values are
            // still written back below.
            if ( ( nRcdExists_268 != 0 ) || ( nIsMod_268 != 0 ) )
            {
               GetKey2T268( ) ;
               // This row is new and not marked deleted. If no stored row has its key, it is
               // validated as an insert. If one does, the row gets a GXM_noupdate duplicate-key
               // error on its own BLKLOGSEQ control.
               if ( ( nRcdExists_268 == 0 ) && ( nRcdDeleted_268 == 0 ) )
               {
                  if ( RcdFound268 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate2T268( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable2T268( ) ;
                        CloseExtendedTableCursors2T268( ) ;
                        if ( AnyError == 0 )
                        {
                           // Only a row that passes every check sets IsConfirmed. An error in any
                           // row leaves AnyError at 1 for the whole post.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     GXCCtl = "BLKLOGSEQ_" + sGXsfl_66_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtBlkLogSeq_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // This branch handles a row that existed or was marked deleted. Found and
                  // deleted means it is reloaded by key and goes through the delete checks. Found
                  // and modified means it goes through the update checks. Found and unmodified
                  // needs nothing.
                  if ( RcdFound268 != 0 )
                  {
                     if ( nRcdDeleted_268 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey2T268( ) ;
                        Load2T268( ) ;
                        BeforeValidate2T268( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls2T268( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_268 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate2T268( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable2T268( ) ;
                              CloseExtendedTableCursors2T268( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The row is no longer stored. A row the user did not delete reports
                     // GXM_recdeleted, while one already marked deleted is silently accepted.
                     if ( nRcdDeleted_268 == 0 )
                     {
                        GXCCtl = "BLKLOGSEQ_" + sGXsfl_66_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtBlkLogSeq_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The row's values, its Z copies and its three state flags are written back into the
            // post values under names suffixed with sGXsfl_66_idx. This lets the redrawn grid and
            // the next post see them again.
            ChangePostValue( edtBlkLogSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2073BlkLogSeq), 18, 0, ",", ""))) ;
            ChangePostValue( cmbBlkLogTipo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2074BlkLogTipo), 1, 0, ".", ""))) ;
            ChangePostValue( edtBlkLogDesc_Internalname, A2075BlkLogDesc) ;
            ChangePostValue( edtBlkFechaLog_Internalname, context.localUtil.TToC( A2076BlkFechaLog, 10, 8, 0, 3, "/", ":", " ")) ;
            ChangePostValue( "ZT_"+"Z2073BlkLogSeq_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2073BlkLogSeq), 18, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z2074BlkLogTipo_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2074BlkLogTipo), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z2076BlkFechaLog_"+sGXsfl_66_idx, context.localUtil.TToC( Z2076BlkFechaLog, 10, 8, 0, 0, "/", ":", " ")) ;
            ChangePostValue( "nRcdDeleted_268_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_268), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_268_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_268), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_268_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_268), 4, 0, ",", ""))) ;
            // Enabled states are written back only for modified rows.
            if ( nIsMod_268 != 0 )
            {
               ChangePostValue( "BLKLOGSEQ_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBlkLogSeq_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "BLKLOGTIPO_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbBlkLogTipo.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "BLKLOGDESC_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBlkLogDesc_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "BLKFECHALOG_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBlkFechaLog_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption2T0( )
      {
      }

      protected void ZM2T267( short GX_JID )
      {
         // For GX_JID 6 or 0 the Z copies are refreshed. Outside insert mode they come from the
         // first row of the T002T5 cursor buffers. In insert mode they come from the current A
         // values.
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z2069BlkTipo = T002T5_A2069BlkTipo[0];
               Z2070BlkCantBloqueos = T002T5_A2070BlkCantBloqueos[0];
               Z2071BlkFechaRegistro = T002T5_A2071BlkFechaRegistro[0];
               Z2072BlkFechaLiberacion = T002T5_A2072BlkFechaLiberacion[0];
            }
            else
            {
               Z2069BlkTipo = A2069BlkTipo;
               Z2070BlkCantBloqueos = A2070BlkCantBloqueos;
               Z2071BlkFechaRegistro = A2071BlkFechaRegistro;
               Z2072BlkFechaLiberacion = A2072BlkFechaLiberacion;
            }
         }
         // GX_JID -6 copies every A field, including the e-mail key, into Z. Load2T267 uses this
         // right after reading a row.
         if ( GX_JID == -6 )
         {
            Z2068BlkEmail = A2068BlkEmail;
            Z2069BlkTipo = A2069BlkTipo;
            Z2070BlkCantBloqueos = A2070BlkCantBloqueos;
            Z2071BlkFechaRegistro = A2071BlkFechaRegistro;
            Z2072BlkFechaLiberacion = A2072BlkFechaLiberacion;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
         // The delete image is enabled in every mode except insert, and the enter image in every
         // mode except display.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_delete2_Enabled = 1;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
      }

      protected void Load2T267( )
      {
         /* Using cursor T002T6 */
         pr_default.execute(4, new Object[] {A2068BlkEmail});
         // Any status other than 101 is treated as a found row. RcdFound267 is only ever set to 1
         // here and is never cleared by this method. Columns are copied together with their null
         // flags and echoed to the client.
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound267 = 1;
            A2069BlkTipo = T002T6_A2069BlkTipo[0];
            n2069BlkTipo = T002T6_n2069BlkTipo[0];
            AssignAttri("", false, "A2069BlkTipo", StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0));
            A2070BlkCantBloqueos = T002T6_A2070BlkCantBloqueos[0];
            n2070BlkCantBloqueos = T002T6_n2070BlkCantBloqueos[0];
            AssignAttri("", false, "A2070BlkCantBloqueos", StringUtil.LTrimStr( (decimal)(A2070BlkCantBloqueos), 10, 0));
            A2071BlkFechaRegistro = T002T6_A2071BlkFechaRegistro[0];
            AssignAttri("", false, "A2071BlkFechaRegistro", context.localUtil.TToC( A2071BlkFechaRegistro, 8, 5, 0, 3, "/", ":", " "));
            A2072BlkFechaLiberacion = T002T6_A2072BlkFechaLiberacion[0];
            n2072BlkFechaLiberacion = T002T6_n2072BlkFechaLiberacion[0];
            AssignAttri("", false, "A2072BlkFechaLiberacion", context.localUtil.TToC( A2072BlkFechaLiberacion, 8, 5, 0, 3, "/", ":", " "));
            ZM2T267( -6) ;
         }
         // The cursor is closed whether or not a row was found, and the load actions run in both
         // cases.
         pr_default.close(4);
         OnLoadActions2T267( ) ;
      }

      protected void OnLoadActions2T267( )
      {
      }

      protected void CheckExtendedTable2T267( )
      {
         // The dirty flag is cleared and Gx_BScreen is set before the checks, and the
         // mode-dependent button setup is reapplied.
         nIsDirty_267 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         // Tipo must be 1, 2 or 3, or 0, which is the null value. For example, 4 queues an
         // OutOfRange message on BLKTIPO.
         if ( ! ( ( A2069BlkTipo == 1 ) || ( A2069BlkTipo == 2 ) || ( A2069BlkTipo == 3 ) || (0==A2069BlkTipo) ) )
         {
            GX_msglist.addItem("Campo Tipo de Bloqueio (valor retornado pela Amazon) fuera de rango", "OutOfRange", 1, "BLKTIPO");
            AnyError = 1;
            GX_FocusControl = cmbBlkTipo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // A date passes if it is DateTime.MinValue (null) or on or after 1753-01-01 00:00:00. For
         // example, 1752-12-31 fails. The checks accumulate, and each failure moves focus, so the
         // last failing field ends up focused.
         if ( ! ( (DateTime.MinValue==A2071BlkFechaRegistro) || ( A2071BlkFechaRegistro >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Data de quando o e-mail foi registrado na tabela fuera de rango", "OutOfRange", 1, "BLKFECHAREGISTRO");
            AnyError = 1;
            GX_FocusControl = edtBlkFechaRegistro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A2072BlkFechaLiberacion) || ( A2072BlkFechaLiberacion >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Data que o e-mail será liberado para um novo teste de envio fuera de rango", "OutOfRange", 1, "BLKFECHALIBERACION");
            AnyError = 1;
            GX_FocusControl = edtBlkFechaLiberacion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors2T267( )
      {
      }

      protected void enableDisable( )
      {
      }
   }
}
