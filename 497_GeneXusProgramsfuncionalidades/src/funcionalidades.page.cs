/*
 * Runs the web form for one record of the functions table and its three child lists: it reads a
 * post back into fields, dispatches the button event and draws the page again. On a POST,
 * standaloneStartupServer takes the as-loaded Z values and the grid row counts from hidden fields
 * that SendCloseFormHiddens wrote on the previous render, then takes the edited values from the
 * controls. On a GET it opens in display mode for a "viewer" request and in insert mode otherwise.
 * Process then decodes the posted event name and calls the matching button handler. DrawControls
 * writes the header fields and the three grids, and the row counters it leaves behind become the
 * next post's row counts, so drawing and reading must number rows the same way. Gx_mode is shared
 * state that each step consults through IsIns and IsDsp.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs.funcionalidades {
   /// <summary>
   /// The pieces of the functions transaction that no part holds, written after the built
   /// transactions' pattern (060's blacklist, 236's tnuc008) for the controls and events that its own
   /// pieces name: the page cycle (UserMain, standaloneStartup, the posted values, Process and the
   /// event dispatch, AfterTrn), the standalone and row routines of the header and of its three
   /// levels (companies by RUC, branches, users), the users' grid rows, the hidden fields, the page
   /// overrides and the form (DrawControls), the plainest view of its controls, captioned with the
   /// fields' descriptions where its messages give one, else with the controls' names.
   /// </summary>
   public partial class funcionalidades
   {
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The order matters. The server pass sets Gx_mode and the field values first. The delete
      /// controls are disabled for insert mode next, and only then does Process dispatch the posted
      /// event against that state.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         // Taken before anything changes the enabled flags, so the def fields keep the enabled
         // states the page starts with.
         assign_properties_default( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Z fields hold the values as they stood when the page was last drawn, posted back
            // from the hidden fields that SendCloseFormHiddens writes.
            Z2017FuncTipo = (short)(context.localUtil.CToN( cgiGet( "Z2017FuncTipo"), ",", "."));
            Z2039FuncNombre = cgiGet( "Z2039FuncNombre");
            Z2018FuncDesc = cgiGet( "Z2018FuncDesc");
            Z2019FuncEstado = cgiGet( "Z2019FuncEstado");
            Z2020FuncEntidade = (short)(context.localUtil.CToN( cgiGet( "Z2020FuncEntidade"), ",", "."));
            Z2021FuncActivoTodos = cgiGet( "Z2021FuncActivoTodos");
            Z2038FuncParametros = cgiGet( "Z2038FuncParametros");
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // Row counts of the three grids (ids 76, 84 and 92), posted as the last row index
            // drawn. ConfirmValues2R0 loops this many times per grid.
            nRC_GXsfl_76 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_76"), ",", "."));
            nRC_GXsfl_84 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_84"), ",", "."));
            nRC_GXsfl_92 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_92"), ",", "."));
            // The combo gets its name before its posted value is read, so CurrentValue belongs to
            // the FUNCTIPO control.
            cmbFuncTipo.Name = cmbFuncTipo_Internalname;
            cmbFuncTipo.CurrentValue = cgiGet( cmbFuncTipo_Internalname);
            // The combo posts its selection as text. Val parses it with a dot as the decimal
            // separator, and the short cast keeps the key whole, e.g. "12" gives 12.
            A2017FuncTipo = (short)(NumberUtil.Val( cgiGet( cmbFuncTipo_Internalname), "."));
            AssignAttri("", false, "A2017FuncTipo", StringUtil.LTrimStr( (decimal)(A2017FuncTipo), 3, 0));
            A2039FuncNombre = cgiGet( edtFuncNombre_Internalname);
            AssignAttri("", false, "A2039FuncNombre", A2039FuncNombre);
            A2018FuncDesc = cgiGet( edtFuncDesc_Internalname);
            AssignAttri("", false, "A2018FuncDesc", A2018FuncDesc);
            cmbFuncEstado.Name = cmbFuncEstado_Internalname;
            cmbFuncEstado.CurrentValue = cgiGet( cmbFuncEstado_Internalname);
            A2019FuncEstado = cgiGet( cmbFuncEstado_Internalname);
            AssignAttri("", false, "A2019FuncEstado", A2019FuncEstado);
            cmbFuncEntidade.Name = cmbFuncEntidade_Internalname;
            cmbFuncEntidade.CurrentValue = cgiGet( cmbFuncEntidade_Internalname);
            A2020FuncEntidade = (short)(NumberUtil.Val( cgiGet( cmbFuncEntidade_Internalname), "."));
            AssignAttri("", false, "A2020FuncEntidade", StringUtil.LTrimStr( (decimal)(A2020FuncEntidade), 2, 0));
            cmbFuncActivoTodos.Name = cmbFuncActivoTodos_Internalname;
            cmbFuncActivoTodos.CurrentValue = cgiGet( cmbFuncActivoTodos_Internalname);
            A2021FuncActivoTodos = cgiGet( cmbFuncActivoTodos_Internalname);
            AssignAttri("", false, "A2021FuncActivoTodos", A2021FuncActivoTodos);
            A2038FuncParametros = cgiGet( edtFuncParametros_Internalname);
            n2038FuncParametros = false;
            AssignAttri("", false, "A2038FuncParametros", A2038FuncParametros);
            // Null flag: it is set false while the value is assigned, then true when the text is
            // empty or only trailing blanks. For example, "   " right-trims to empty and marks the
            // parameters null.
            n2038FuncParametros = (String.IsNullOrEmpty(StringUtil.RTrim( A2038FuncParametros)) ? true : false);
            GXKey = Crypto.GetSiteKey( );
            // Runs on both branches; the POST branch runs it only after every posted value is in
            // place.
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // A first URL parameter of "viewer" opens the record read-only.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // The record key is the next URL parameter, parsed as a number and sent to the
               // client before getEqualNoModal loads the record.
               A2017FuncTipo = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AssignAttri("", false, "A2017FuncTipo", StringUtil.LTrimStr( (decimal)(A2017FuncTipo), 3, 0));
               getEqualNoModal( ) ;
               // Display mode is set again after the load, so it holds whatever getEqualNoModal
               // left in Gx_mode.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // Hides navigation, select and delete. Because the mode is now DSP, the enter
               // controls are hidden as well.
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Any other GET opens an empty form in insert mode.
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               standaloneModal( ) ;
            }
         }
      }

      protected void Process( )
      {
         // Only a POST carries an event, so a GET dispatches nothing.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Event names are one type character followed by the name. For example, "EENTER."
               // gives type E and "ENTER.". The trailing dot marks a standard button event and is
               // stripped to leave "ENTER".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type M are left unhandled, and wbHandled is not set for them.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused to hold the last character, so only names ending in a
                     // dot reach the button handlers.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // These names match the event strings that DrawToolbarButton and the
                        // bottom buttons in DrawControls attach, e.g. "EFIRST." reaches btn_first.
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
                           context.wbHandled = 1;
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  // Every event that is not of type M is marked handled, including a name that
                  // matched nothing or lacked the trailing dot.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void AfterTrn( )
      {
         // Runs once per ended transaction. The flag is cleared first, so a second call does
         // nothing.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the whole form is cleared, key included, and the standalone routines
            // run again, so the next record starts from the defaults.
            if ( IsIns( ) )
            {
               InitAll2R261( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // A record being inserted is not stored yet, so both delete controls are disabled.
         // AssignProp also sends the new enabled state to the client; the separator's flag is only
         // kept server-side.
         if ( IsIns( ) )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
            imgBtn_delete2_separator_Enabled = 0;
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
      }

      protected void disable_std_buttons_dsp( )
      {
         // These visible flags are read when DrawControls draws the toolbar and the bottom
         // buttons.
         imgBtn_delete2_Visible = 0;
         imgBtn_delete2_separator_Visible = 0;
         bttBtn_delete_Visible = 0;
         imgBtn_first_Visible = 0;
         imgBtn_first_separator_Visible = 0;
         imgBtn_previous_Visible = 0;
         imgBtn_previous_separator_Visible = 0;
         imgBtn_next_Visible = 0;
         imgBtn_next_separator_Visible = 0;
         imgBtn_last_Visible = 0;
         imgBtn_last_separator_Visible = 0;
         imgBtn_select_Visible = 0;
         imgBtn_select_separator_Visible = 0;
         // The enter controls are hidden only in display mode; in any other mode they stay.
         if ( IsDsp( ) )
         {
            imgBtn_enter2_Visible = 0;
            imgBtn_enter2_separator_Visible = 0;
            bttBtn_enter_Visible = 0;
         }
         // Besides hiding buttons, the display path also makes the header fields read-only.
         DisableAttributes2R261( ) ;
      }

      protected void set_caption( )
      {
         // Adds a notice only after the user confirmed and no error was raised: the
         // delete-confirmation message in delete mode, and the must-confirm message otherwise.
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

      protected void ResetCaption2R0( )
      {
      }

      /// <summary>
      /// Fills the Z values by job id. For ids 5 and 0, outside insert mode, they come from the
      /// first row of the T002R9 buffer, and in insert mode they come from the current fields. Only
      /// id -5 also copies the key and the parameters.
      /// </summary>
      protected void ZM2R261( short GX_JID )
      {
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z2039FuncNombre = T002R9_A2039FuncNombre[0];
               Z2018FuncDesc = T002R9_A2018FuncDesc[0];
               Z2019FuncEstado = T002R9_A2019FuncEstado[0];
               Z2020FuncEntidade = T002R9_A2020FuncEntidade[0];
               Z2021FuncActivoTodos = T002R9_A2021FuncActivoTodos[0];
            }
            else
            {
               Z2039FuncNombre = A2039FuncNombre;
               Z2018FuncDesc = A2018FuncDesc;
               Z2019FuncEstado = A2019FuncEstado;
               Z2020FuncEntidade = A2020FuncEntidade;
               Z2021FuncActivoTodos = A2021FuncActivoTodos;
            }
         }
         if ( GX_JID == -5 )
         {
            Z2017FuncTipo = A2017FuncTipo;
            Z2039FuncNombre = A2039FuncNombre;
            Z2018FuncDesc = A2018FuncDesc;
            Z2019FuncEstado = A2019FuncEstado;
            Z2020FuncEntidade = A2020FuncEntidade;
            Z2021FuncActivoTodos = A2021FuncActivoTodos;
            Z2038FuncParametros = A2038FuncParametros;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Clears the non-key fields and their Z values but leaves the key A2017FuncTipo. The
      /// parameters end up flagged null because the empty text passes the blank test.
      /// Z2038FuncParametros and Z2017FuncTipo are not reset here.
      /// </summary>
      protected void InitializeNonKey2R261( )
      {
         A2039FuncNombre = "";
         AssignAttri("", false, "A2039FuncNombre", A2039FuncNombre);
         A2018FuncDesc = "";
         AssignAttri("", false, "A2018FuncDesc", A2018FuncDesc);
         A2019FuncEstado = "";
         AssignAttri("", false, "A2019FuncEstado", A2019FuncEstado);
         A2020FuncEntidade = 0;
         AssignAttri("", false, "A2020FuncEntidade", StringUtil.LTrimStr( (decimal)(A2020FuncEntidade), 2, 0));
         A2021FuncActivoTodos = "";
         AssignAttri("", false, "A2021FuncActivoTodos", A2021FuncActivoTodos);
         A2038FuncParametros = "";
         n2038FuncParametros = false;
         AssignAttri("", false, "A2038FuncParametros", A2038FuncParametros);
         n2038FuncParametros = (String.IsNullOrEmpty(StringUtil.RTrim( A2038FuncParametros)) ? true : false);
         Z2039FuncNombre = "";
         Z2018FuncDesc = "";
         Z2019FuncEstado = "";
         Z2020FuncEntidade = 0;
         Z2021FuncActivoTodos = "";
      }

      /// <summary>
      /// Zeroes the key and then clears the rest. AfterTrn uses this to blank the form after an
      /// insert.
      /// </summary>
      protected void InitAll2R261( )
      {
         A2017FuncTipo = 0;
         AssignAttri("", false, "A2017FuncTipo", StringUtil.LTrimStr( (decimal)(A2017FuncTipo), 3, 0));
         InitializeNonKey2R261( ) ;
      }

      protected void InitializeNonKey2R262( )
      {
      }

      /// <summary>
      /// Each level holds only its key (company RUC, branch code, user code), so its
      /// InitializeNonKey body is empty and InitAll just resets that key.
      /// </summary>
      protected void InitAll2R262( )
      {
         A2022FuncRUC = "";
         InitializeNonKey2R262( ) ;
      }

      protected void InitializeNonKey2R263( )
      {
      }

      protected void InitAll2R263( )
      {
         A2023FuncEmpCodigo = 0;
         InitializeNonKey2R263( ) ;
      }

      protected void InitializeNonKey2R264( )
      {
      }

      protected void InitAll2R264( )
      {
         A2024FuncUsrCodigo = 0;
         InitializeNonKey2R264( ) ;
      }

      /// <summary>
      /// Reads the next branch row of a post. Each call advances the counter first, so the counter
      /// must be 0 before the first call. Row 3 pads to "0003", and SubsflControlProps_84263 then
      /// points the control at FUNCEMPCODIGO_0003 before its value is read.
      /// </summary>
      protected void ReadRow2R263( )
      {
         nGXsfl_84_idx = (int)(nGXsfl_84_idx+1);
         sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
         SubsflControlProps_84263( ) ;
         // The row's enabled state comes back from its own hidden field, named with the same
         // suffix.
         edtFuncEmpCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "FUNCEMPCODIGO_"+sGXsfl_84_idx+"Enabled"), ",", "."));
         // Values below 0 or above 9999999999 are refused. For example, a posted -5 adds
         // GXM_badnum against FUNCEMPCODIGO_0003, sets AnyError and wbErr, moves focus there and
         // stores 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edtFuncEmpCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtFuncEmpCodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
         {
            GXCCtl = "FUNCEMPCODIGO_" + sGXsfl_84_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtFuncEmpCodigo_Internalname;
            wbErr = true;
            A2023FuncEmpCodigo = 0;
         }
         else
         {
            A2023FuncEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtFuncEmpCodigo_Internalname), ",", "."));
         }
         // The row's Z key and its deleted, exists and modified flags come back from hidden fields
         // named with the same row suffix.
         GXCCtl = "Z2023FuncEmpCodigo_" + sGXsfl_84_idx;
         Z2023FuncEmpCodigo = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdDeleted_263_" + sGXsfl_84_idx;
         nRcdDeleted_263 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_263_" + sGXsfl_84_idx;
         nRcdExists_263 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_263_" + sGXsfl_84_idx;
         nIsMod_263 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         CheckSecurityRow2R84( sGXsfl_84_idx) ;
      }

      protected void sendsecurityrow_84263( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void CheckSecurityRow2R84( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Gives the user-code control this row's own name, e.g. FUNCUSRCODIGO_0003. Drawing and
      /// reading then address the same posted field.
      /// </summary>
      protected void SubsflControlProps_92264( )
      {
         edtFuncUsrCodigo_Internalname = "FUNCUSRCODIGO_"+sGXsfl_92_idx ;
      }

      /// <summary>
      /// Advances the counter before drawing, so the first row is 0001. After the last row the
      /// counter equals the number of rows, which SendCloseFormHiddens posts as nRC_GXsfl_92.
      /// </summary>
      protected void AddRow2R264( )
      {
         nGXsfl_92_idx = (int)(nGXsfl_92_idx+1);
         sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_92_idx), 4, 0), 4, "0");
         SubsflControlProps_92264( ) ;
         SendRow2R264( ) ;
      }

      protected void SendRow2R264( )
      {
         // Builds one user row: the editable code column, then the hidden fields that ReadRow2R264
         // reads back on the next post.
         Gridfuncionalidades_usuariosRow = GXWebRow.GetNew(context);
         subGridfuncionalidades_usuarios_Backstyle = 1;
         // The odd-line class is derived only when the grid has a class, e.g. "Grid" gives
         // "GridOdd". An empty class leaves Linesclass as it was.
         if ( StringUtil.StrCmp(subGridfuncionalidades_usuarios_Class, "") != 0 )
         {
            subGridfuncionalidades_usuarios_Linesclass = subGridfuncionalidades_usuarios_Class+"Odd";
         }
         subGridfuncionalidades_usuarios_Backcolor = (int)(0xFFFFFF);
         // When the field changes, the client sets this row's nIsMod_264 flag to 1. The focus
         // handler carries the row suffix and grid id 92.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_264_" + sGXsfl_92_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 93,'',false,'"+sGXsfl_92_idx+"',92)\"";
         ROClassString = "Attribute";
         // The value is sent twice: as plain digits through NToC (10 digits, no decimals) and in
         // display form with the ZZZZZZZZZ9 picture. The onchange and onblur handlers validate it
         // as an integer.
         Gridfuncionalidades_usuariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFuncUsrCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A2024FuncUsrCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A2024FuncUsrCodigo), "ZZZZZZZZZ9")),(String)TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,93);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtFuncUsrCodigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtFuncUsrCodigo_Enabled,(short)1,(String)"number",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)92,(short)1,(short)-1,(short)0,(bool)true,(String)"Funcionalidades\\UsrCodigo",(String)"right",(bool)false,(String)""});
         // The row's hidden fields are written between this call with the row and the later call
         // with null.
         context.httpAjaxContext.ajax_sending_grid_row(Gridfuncionalidades_usuariosRow);
         send_integrity_lvl_hashes2R264( ) ;
         GXCCtl = "Z2024FuncUsrCodigo_" + sGXsfl_92_idx;
         // The Z key and the three row flags are posted under the row suffix, so the next post can
         // tell this row's stored key and state.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2024FuncUsrCodigo), 10, 0, ",", "")));
         GXCCtl = "nRcdDeleted_264_" + sGXsfl_92_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_264), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_264_" + sGXsfl_92_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_264), 4, 0, ",", "")));
         GXCCtl = "nIsMod_264_" + sGXsfl_92_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_264), 4, 0, ",", "")));
         // The enabled state is posted per row so ReadRow2R264 can restore it.
         GxWebStd.gx_hidden_field( context, "FUNCUSRCODIGO_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFuncUsrCodigo_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridfuncionalidades_usuariosContainer.AddRow(Gridfuncionalidades_usuariosRow);
         sendsecurityrow_92264( ) ;
      }

      /// <summary>
      /// Mirror of SendRow2R264, with the same suffix, the same hidden names and the same 0 to
      /// 9999999999 check as the branch rows. Out-of-range input leaves the code at 0 and raises
      /// GXM_badnum on the row's control.
      /// </summary>
      protected void ReadRow2R264( )
      {
         nGXsfl_92_idx = (int)(nGXsfl_92_idx+1);
         sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_92_idx), 4, 0), 4, "0");
         SubsflControlProps_92264( ) ;
         edtFuncUsrCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "FUNCUSRCODIGO_"+sGXsfl_92_idx+"Enabled"), ",", "."));
         if ( ( ( context.localUtil.CToN( cgiGet( edtFuncUsrCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtFuncUsrCodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
         {
            GXCCtl = "FUNCUSRCODIGO_" + sGXsfl_92_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtFuncUsrCodigo_Internalname;
            wbErr = true;
            A2024FuncUsrCodigo = 0;
         }
         else
         {
            A2024FuncUsrCodigo = (long)(context.localUtil.CToN( cgiGet( edtFuncUsrCodigo_Internalname), ",", "."));
         }
         GXCCtl = "Z2024FuncUsrCodigo_" + sGXsfl_92_idx;
         Z2024FuncUsrCodigo = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdDeleted_264_" + sGXsfl_92_idx;
         nRcdDeleted_264 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_264_" + sGXsfl_92_idx;
         nRcdExists_264 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_264_" + sGXsfl_92_idx;
         nIsMod_264 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         CheckSecurityRow2R92( sGXsfl_92_idx) ;
      }

      protected void sendsecurityrow_92264( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void CheckSecurityRow2R92( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Saves each grid column's enabled state in its def field before any row reading or drawing
      /// changes the working flags.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtFuncUsrCodigo_Enabled = edtFuncUsrCodigo_Enabled;
         defedtFuncEmpCodigo_Enabled = edtFuncEmpCodigo_Enabled;
         defedtFuncRUC_Enabled = edtFuncRUC_Enabled;
      }

      /// <summary>Each grid's posted original keys (ZT_, written back by its level) become its rows' Z values.</summary>
      protected void ConfirmValues2R0( )
      {
         // Counters start at 0 and advance before use, so suffixes run from 0001 up to the posted
         // count. A count of 0 skips the loop.
         nGXsfl_76_idx = 0;
         while ( nGXsfl_76_idx < nRC_GXsfl_76 )
         {
            nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
            sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
            ChangePostValue( "Z2022FuncRUC_" + sGXsfl_76_idx, cgiGet( "ZT_Z2022FuncRUC_"+sGXsfl_76_idx)) ;
            // The ZT_ field is removed once copied, so only the Z name remains in the post.
            DeletePostValue( "ZT_Z2022FuncRUC_" + sGXsfl_76_idx);
         }
         nGXsfl_84_idx = 0;
         while ( nGXsfl_84_idx < nRC_GXsfl_84 )
         {
            nGXsfl_84_idx = (int)(nGXsfl_84_idx+1);
            sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
            ChangePostValue( "Z2023FuncEmpCodigo_" + sGXsfl_84_idx, cgiGet( "ZT_Z2023FuncEmpCodigo_"+sGXsfl_84_idx)) ;
            DeletePostValue( "ZT_Z2023FuncEmpCodigo_" + sGXsfl_84_idx);
         }
         nGXsfl_92_idx = 0;
         while ( nGXsfl_92_idx < nRC_GXsfl_92 )
         {
            nGXsfl_92_idx = (int)(nGXsfl_92_idx+1);
            sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_92_idx), 4, 0), 4, "0");
            ChangePostValue( "Z2024FuncUsrCodigo_" + sGXsfl_92_idx, cgiGet( "ZT_Z2024FuncUsrCodigo_"+sGXsfl_92_idx)) ;
            DeletePostValue( "ZT_Z2024FuncUsrCodigo_" + sGXsfl_92_idx);
         }
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when a dynamic URL is set.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // Library scripts carry the build number as a query string, and gxcfg.js carries the
         // cache token, so each URL changes when its value does.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712),false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712),false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ),false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts fully transparent.
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts to this same page, so the next request enters the POST branch of
         // standaloneStartupServer.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("funcionalidades.funcionalidades.aspx") + "\">") ;
         // Empty event fields for the client to fill. Process reads them back on the post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Z values go out as hidden fields and come back as the as-loaded values on the next
         // POST. Numbers are written with NToC at their field widths: 3 digits for the type and 2
         // for the entity.
         GxWebStd.gx_hidden_field( context, "Z2017FuncTipo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2017FuncTipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z2039FuncNombre", Z2039FuncNombre);
         GxWebStd.gx_hidden_field( context, "Z2018FuncDesc", Z2018FuncDesc);
         GxWebStd.gx_hidden_field( context, "Z2019FuncEstado", Z2019FuncEstado);
         GxWebStd.gx_hidden_field( context, "Z2020FuncEntidade", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2020FuncEntidade), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z2021FuncActivoTodos", Z2021FuncActivoTodos);
         GxWebStd.gx_hidden_field( context, "Z2038FuncParametros", Z2038FuncParametros);
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Counts are the grid counters as DrawControls left them. For example, three user rows
         // drawn leave nGXsfl_92_idx at 3, posted as nRC_GXsfl_92.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_76", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_76_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_84", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_84_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_92", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_92_idx), 8, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields are written before the closing form tag so they post with the form.
         // The scripts follow after the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // Returns 1 for an ajax call and 0 for a full page, after the same startup that UserMain
         // runs.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The body class is built from the form class: a blank class gives "gx-ct-body Form-fx",
         // and "Main" gives "gx-ct-body Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("funcionalidades.funcionalidades.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "Funcionalidades.Funcionalidades" ;
      }

      public override String GetPgmdesc( )
      {
         return "Funcionalidades del sistema" ;
      }

      protected void define_styles( )
      {
         // The style sheet is named after the current theme plus ".css", with the cache token as
         // query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 140712), false, true);
         // The form's own script is loaded last, after the message and decimal scripts.
         context.AddJavascriptSource("funcionalidades/funcionalidades.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      protected void init_default_properties( )
      {
         // Internal names are the ids of the HTML controls and the keys their values post under.
         // standaloneStartupServer and Process read posted values by these names.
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
         lblTextblockfunctipo_Internalname = "TEXTBLOCKFUNCTIPO";
         cmbFuncTipo_Internalname = "FUNCTIPO";
         lblTextblockfuncnombre_Internalname = "TEXTBLOCKFUNCNOMBRE";
         edtFuncNombre_Internalname = "FUNCNOMBRE";
         lblTextblockfuncdesc_Internalname = "TEXTBLOCKFUNCDESC";
         edtFuncDesc_Internalname = "FUNCDESC";
         lblTextblockfuncestado_Internalname = "TEXTBLOCKFUNCESTADO";
         cmbFuncEstado_Internalname = "FUNCESTADO";
         lblTextblockfuncentidade_Internalname = "TEXTBLOCKFUNCENTIDADE";
         cmbFuncEntidade_Internalname = "FUNCENTIDADE";
         lblTextblockfuncactivotodos_Internalname = "TEXTBLOCKFUNCACTIVOTODOS";
         cmbFuncActivoTodos_Internalname = "FUNCACTIVOTODOS";
         lblTextblockfuncparametros_Internalname = "TEXTBLOCKFUNCPARAMETROS";
         edtFuncParametros_Internalname = "FUNCPARAMETROS";
         lblTitleempresas_Internalname = "TITLEEMPRESAS";
         edtFuncRUC_Internalname = "FUNCRUC";
         tblTable3_Internalname = "TABLE3";
         lblTitlesucursales_Internalname = "TITLESUCURSALES";
         // Grid column base names; SubsflControlProps adds the four-digit row suffix to them per
         // row.
         edtFuncEmpCodigo_Internalname = "FUNCEMPCODIGO";
         tblTable4_Internalname = "TABLE4";
         lblTitleusuarios_Internalname = "TITLEUSUARIOS";
         edtFuncUsrCodigo_Internalname = "FUNCUSRCODIGO";
         tblTable5_Internalname = "TABLE5";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
         subGridfuncionalidades_empresas_Internalname = "GRIDFUNCIONALIDADES_EMPRESAS";
         subGridfuncionalidades_sucursales_Internalname = "GRIDFUNCIONALIDADES_SUCURSALES";
         subGridfuncionalidades_usuarios_Internalname = "GRIDFUNCIONALIDADES_USUARIOS";
      }

      protected void DrawControls( )
      {
         // The message list is drawn first, so errors from the post appear above the form.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         sStyleString = " width: 100%;";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableMain", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_div_start( context, divSectiontoolbar_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
         // Toolbar visibility comes from disable_std_buttons_dsp. Enter and delete also take their
         // enabled flags, which disable_std_buttons sets.
         DrawToolbarButton( imgBtn_first_Internalname, "BTN_FIRST", imgBtn_first_Jsonclick, imgBtn_first_Visible, 1, "EFIRST.");
         DrawToolbarButton( imgBtn_previous_Internalname, "BTN_PREVIOUS", imgBtn_previous_Jsonclick, imgBtn_previous_Visible, 1, "EPREVIOUS.");
         DrawToolbarButton( imgBtn_next_Internalname, "BTN_NEXT", imgBtn_next_Jsonclick, imgBtn_next_Visible, 1, "ENEXT.");
         DrawToolbarButton( imgBtn_last_Internalname, "BTN_LAST", imgBtn_last_Jsonclick, imgBtn_last_Visible, 1, "ELAST.");
         DrawToolbarButton( imgBtn_select_Internalname, "BTN_SELECT", imgBtn_select_Jsonclick, imgBtn_select_Visible, 1, "ESELECT.");
         DrawToolbarButton( imgBtn_enter2_Internalname, "BTN_ENTER2", imgBtn_enter2_Jsonclick, imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "EENTER.");
         DrawToolbarButton( imgBtn_cancel2_Internalname, "BTN_CANCEL2", imgBtn_cancel2_Jsonclick, imgBtn_cancel2_Visible, 1, "ECANCEL.");
         DrawToolbarButton( imgBtn_delete2_Internalname, "BTN_DELETE2", imgBtn_delete2_Jsonclick, imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "EDELETE.");
         GxWebStd.gx_div_end( context, "start", "top", "div");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         DrawField( lblTextblockfunctipo_Internalname, "Indica a funcionalidade", lblTextblockfunctipo_Jsonclick);
         // The key combo is drawn with its value as text: Str(7,3,0) gives "  7", which trims to
         // "7". CurrentValue is then set to the same text.
         GxWebStd.gx_combobox_ctrl1( context, cmbFuncTipo, cmbFuncTipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A2017FuncTipo), 3, 0)), 1, cmbFuncTipo_Jsonclick, 0, "'',false,''", "int", "", 1, cmbFuncTipo.Enabled, 0, 0, 0, "px", 0, "px", "", "Attribute", "", "", " onchange=\"gx.evt.onchange(this, event)\" ", "", true, (short)(1), "HLP_Funcionalidades.Funcionalidades.htm");
         cmbFuncTipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A2017FuncTipo), 3, 0));
         DrawFieldEnd( );
         DrawField( lblTextblockfuncnombre_Internalname, "FuncNombre", lblTextblockfuncnombre_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtFuncNombre_Internalname, A2039FuncNombre, StringUtil.RTrim( context.localUtil.Format( A2039FuncNombre, "")), " onchange=\"gx.evt.onchange(this, event)\" ", "'',false,''", "", "", "", "", edtFuncNombre_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFuncNombre_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Funcionalidades.Funcionalidades.htm");
         DrawFieldEnd( );
         DrawField( lblTextblockfuncdesc_Internalname, "FuncDesc", lblTextblockfuncdesc_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtFuncDesc_Internalname, A2018FuncDesc, StringUtil.RTrim( context.localUtil.Format( A2018FuncDesc, "")), " onchange=\"gx.evt.onchange(this, event)\" ", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtFuncDesc_Enabled, 0, "text", "", 80, "chr", 1, "row", 300, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Funcionalidades.Funcionalidades.htm");
         DrawFieldEnd( );
         DrawField( lblTextblockfuncestado_Internalname, "Estado", lblTextblockfuncestado_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbFuncEstado, cmbFuncEstado_Internalname, StringUtil.RTrim( A2019FuncEstado), 1, cmbFuncEstado_Jsonclick, 0, "'',false,''", "char", "", 1, cmbFuncEstado.Enabled, 0, 0, 0, "px", 0, "px", "", "Attribute", "", "", " onchange=\"gx.evt.onchange(this, event)\" ", "", true, (short)(1), "HLP_Funcionalidades.Funcionalidades.htm");
         cmbFuncEstado.CurrentValue = StringUtil.RTrim( A2019FuncEstado);
         DrawFieldEnd( );
         DrawField( lblTextblockfuncentidade_Internalname, "Entidade relacionada à funcionalidade (Empresa - Sucursal - Usuario, etc)", lblTextblockfuncentidade_Jsonclick);
         // The entity combo uses the same trimmed text, at two digits wide.
         GxWebStd.gx_combobox_ctrl1( context, cmbFuncEntidade, cmbFuncEntidade_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A2020FuncEntidade), 2, 0)), 1, cmbFuncEntidade_Jsonclick, 0, "'',false,''", "int", "", 1, cmbFuncEntidade.Enabled, 0, 0, 0, "px", 0, "px", "", "Attribute", "", "", " onchange=\"gx.evt.onchange(this, event)\" ", "", true, (short)(1), "HLP_Funcionalidades.Funcionalidades.htm");
         cmbFuncEntidade.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A2020FuncEntidade), 2, 0));
         DrawFieldEnd( );
         DrawField( lblTextblockfuncactivotodos_Internalname, "Ativa para todas as empresas/sucursales/usuarios?", lblTextblockfuncactivotodos_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbFuncActivoTodos, cmbFuncActivoTodos_Internalname, StringUtil.RTrim( A2021FuncActivoTodos), 1, cmbFuncActivoTodos_Jsonclick, 0, "'',false,''", "char", "", 1, cmbFuncActivoTodos.Enabled, 0, 0, 0, "px", 0, "px", "", "Attribute", "", "", " onchange=\"gx.evt.onchange(this, event)\" ", "", true, (short)(1), "HLP_Funcionalidades.Funcionalidades.htm");
         cmbFuncActivoTodos.CurrentValue = StringUtil.RTrim( A2021FuncActivoTodos);
         DrawFieldEnd( );
         DrawField( lblTextblockfuncparametros_Internalname, "FuncParametros", lblTextblockfuncparametros_Jsonclick);
         // The parameters box uses the raw value for both its value and its display text, with no
         // format applied.
         GxWebStd.gx_single_line_edit( context, edtFuncParametros_Internalname, A2038FuncParametros, A2038FuncParametros, " onchange=\"gx.evt.onchange(this, event)\" ", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtFuncParametros_Enabled, 0, "text", "", 80, "chr", 1, "row", 2097152, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Funcionalidades.Funcionalidades.htm");
         DrawFieldEnd( );
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         /* The three levels: the rows that stand, each drawn by its SendRow */
         DrawGridStart( lblTitleempresas_Internalname, "Empresas", lblTitleempresas_Jsonclick, Gridfuncionalidades_empresasContainer, "Gridfuncionalidades_empresasContainerDiv", 76, subGridfuncionalidades_empresas_Internalname, subGridfuncionalidades_empresas_Class, "RUC");
         // The counter is reset so AddRow numbering restarts at 0001 and ends at the row count.
         nGXsfl_76_idx = 0;
         // In insert mode no rows are listed and the counter stays 0, so nRC_GXsfl_76 posts 0.
         if ( ! IsIns( ) )
         {
            // The mode is saved, set to UPD for the scan and restored afterwards, so code run
            // during the scan sees UPD rather than INS or DSP.
            sMode262 = Gx_mode;
            Gx_mode = "UPD";
            ScanStart2R262( ) ;
            // The loop runs while the scan reports a found row. Each pass loads the row by key,
            // draws it and moves on.
            while ( RcdFound262 != 0 )
            {
               getByPrimaryKey2R262( ) ;
               AddRow2R262( ) ;
               ScanNext2R262( ) ;
            }
            ScanEnd2R262( ) ;
            Gx_mode = sMode262;
         }
         // Closes the table and div that DrawGridStart opened.
         context.WriteHtmlText( "</table></div>") ;
         DrawGridStart( lblTitlesucursales_Internalname, "Sucursales", lblTitlesucursales_Jsonclick, Gridfuncionalidades_sucursalesContainer, "Gridfuncionalidades_sucursalesContainerDiv", 84, subGridfuncionalidades_sucursales_Internalname, subGridfuncionalidades_sucursales_Class, "EmpCodigo");
         nGXsfl_84_idx = 0;
         if ( ! IsIns( ) )
         {
            sMode263 = Gx_mode;
            Gx_mode = "UPD";
            ScanStart2R263( ) ;
            while ( RcdFound263 != 0 )
            {
               getByPrimaryKey2R263( ) ;
               AddRow2R263( ) ;
               ScanNext2R263( ) ;
            }
            ScanEnd2R263( ) ;
            Gx_mode = sMode263;
         }
         context.WriteHtmlText( "</table></div>") ;
         DrawGridStart( lblTitleusuarios_Internalname, "Usuarios", lblTitleusuarios_Jsonclick, Gridfuncionalidades_usuariosContainer, "Gridfuncionalidades_usuariosContainerDiv", 92, subGridfuncionalidades_usuarios_Internalname, subGridfuncionalidades_usuarios_Class, "UsrCodigo");
         // Same reset for the user grid, whose final count SendCloseFormHiddens posts as
         // nRC_GXsfl_92.
         nGXsfl_92_idx = 0;
         if ( ! IsIns( ) )
         {
            sMode264 = Gx_mode;
            Gx_mode = "UPD";
            ScanStart2R264( ) ;
            while ( RcdFound264 != 0 )
            {
               getByPrimaryKey2R264( ) ;
               AddRow2R264( ) ;
               ScanNext2R264( ) ;
            }
            ScanEnd2R264( ) ;
            Gx_mode = sMode264;
         }
         context.WriteHtmlText( "</table></div>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The bottom buttons fire the same event names as the toolbar, so Process handles both
         // alike.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "BTN_ENTER", bttBtn_enter_Jsonclick, 5, "BTN_ENTER", "", "", "BtnEnter", bttBtn_enter_Visible, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "HLP_Funcionalidades.Funcionalidades.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "BTN_CANCEL", bttBtn_cancel_Jsonclick, 1, "BTN_CANCEL", "", "", "BtnCancel", bttBtn_cancel_Visible, 1, "standard", "'',false,'ECANCEL.'", "", "", context.GetButtonType( ), "HLP_Funcionalidades.Funcionalidades.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "BTN_DELETE", bttBtn_delete_Jsonclick, 5, "BTN_DELETE", "", "", "BtnDelete", bttBtn_delete_Visible, bttBtn_delete_Enabled, "standard", "'',false,'EDELETE.'", "", "", context.GetButtonType( ), "HLP_Funcionalidades.Funcionalidades.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>A level's title and the head of its grid (one column).</summary>
      protected void DrawGridStart( string label ,
                                    string caption ,
                                    string jsonclick ,
                                    GXWebGrid container ,
                                    string div ,
                                    int gridId ,
                                    string grid ,
                                    string gridClass ,
                                    string title )
      {
         GxWebStd.gx_label_ctrl( context, label, caption, "", "", jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Funcionalidades.Funcionalidades.htm");
         container.SetWrapped(1);
         // data-gxgridid carries 76, 84 or 92, the same id used in the row-count field names.
         context.WriteHtmlText( "<div id=\""+div+"\" data-gxgridid=\""+gridId+"\">") ;
         GxWebStd.gx_table_start( context, grid, grid, "", gridClass, 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><th class=\""+gridClass+"Title\">") ;
         context.SendWebValue( title) ;
         context.WriteHtmlTextNl( "</th></tr>") ;
      }

      /// <summary>A toolbar button that fires its event.</summary>
      protected void DrawToolbarButton( string name ,
                                        string caption ,
                                        string jsonclick ,
                                        int visible ,
                                        int enabled ,
                                        string eventName )
      {
         // An eventName such as "EFIRST." is the event name attached to the button, and Process
         // maps it to btn_first.
         GxWebStd.gx_button_ctrl( context, name, "", caption, jsonclick, 5, caption, "", "", "BtnToolbar", visible, enabled, "standard", "'',false,'"+eventName+"'", "", "", context.GetButtonType( ), "HLP_Funcionalidades.Funcionalidades.htm");
      }

      /// <summary>A row of the form: the field's caption, then the cell of its control.</summary>
      protected void DrawField( string label ,
                                string caption ,
                                string jsonclick )
      {
         // Leaves the control cell open. The caller writes the control and must then close the row
         // with DrawFieldEnd.
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, label, caption, "", "", jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Funcionalidades.Funcionalidades.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      protected void DrawFieldEnd( )
      {
         context.WriteHtmlText( "</td></tr>") ;
      }
   }
}
