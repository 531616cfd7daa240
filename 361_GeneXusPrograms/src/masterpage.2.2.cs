/*
 * Runs the master page's side of each request. EVT042 reads a posted event name, strips its prefix
 * and suffix, and either runs the matching master-page handler or passes the event to the content
 * page. STRUP040 resets the hidden controls, runs the Start handler and, on a POST, reads and
 * range-checks every posted variable; any failure sets wbErr, which then stops event dispatch.
 * Refresh runs RF042, which calls the Refresh and Load handlers, snaps combo-bound variables to
 * valid items and then calls WB040. The methods share the AV variables, each echoed to the client
 * through AssignAttri, and the flags wbErr, nDonePA, Rfr0gs and context.wbHandled.
 */
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Dispatches the posted event by name. It only acts on a POST that has no pending redirect,
      /// has no user return (nUserReturn not 1) and has no validation error from reading the posted
      /// values.
      /// </summary>
      protected void EVT042( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Page */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name means nothing was triggered, so nothing is dispatched and
               // wbHandled is left as it was.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is the name, so
                  // "EREFRESH_MPAGE." gives type "E" and leaves "REFRESH_MPAGE.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // The last character is reused as a check: an "E" event is only matched when
                     // its name ends with a dot.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Dropping the trailing dot turns "REFRESH_MPAGE." into "REFRESH_MPAGE",
                        // which is the form compared in the branches below.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Each matched name sets wbHandled to 1 before running its handler, so the
                        // fallback below does not also send the event to the content page.
                        if ( StringUtil.StrCmp(sEvt, "RFR_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E11042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "OPENEXT_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: OpenExt */
                           E12042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "REFRESH_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Refresh */
                           E13042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ALTERARSENHA_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: AlterarSenha */
                           E14042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PAINELDECONTROLE_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: PainelDeControle */
                           E15042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PESQUISAR_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Pesquisar */
                           E16042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "INICIO_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Inicio */
                           E17042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SAIR_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Sair */
                           E18042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "TROCARSENHA_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: TrocarSenha */
                           E19042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DADOSUSUARIO_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: DadosUsuario */
                           E20042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ACAONOTIFICACAOLIDAS_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: AcaoNotificacaoLidas */
                           E21042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NOTIFICACAOLIDA_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: NotificacaoLida */
                           E22042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Select */
                           E23042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Load */
                           E24042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER_MPAGE") == 0 )
                        {
                           // ENTER runs no user handler here; when no validation error was raised
                           // it only clears Rfr0gs and calls dynload_actions.
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              if ( ! ( Rfr0gs ) )
                              {
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           // LSCR is marked as handled so it is not forwarded to the content page.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           dynload_actions( ) ;
                        }
                     }
                     else
                     {
                     }
                  }
                  // Events still unhandled go to the content page. These include unknown names,
                  // names without the trailing dot and types other than "E".
                  if ( context.wbHandled == 0 )
                  {
                     getDataAreaObject().DispatchEvents();
                  }
                  // Once any non-empty event has been seen, it is marked handled whatever branch
                  // ran.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Finishes the request. The redirect check is repeated after Refresh because the handlers
      /// run during the refresh may ask for a redirect, and then the form must not be closed.
      /// </summary>
      protected void WE042( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set to true before the refresh; ENTER handling in EVT042 sets it back to
            // false.
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm042( ) ;
            }
         }
      }

      /// <summary>
      /// One-time page setup guarded by nDonePA, so calling it again in the same request does
      /// nothing.
      /// </summary>
      protected void PA042( )
      {
         if ( nDonePA == 0 )
         {
            // The site key is loaded into GXKey here and read again in STRUP040 on POST.
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            // Initial focus goes to the NovaCombo combo only on full page requests; Ajax calls
            // leave focus alone.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavNovacombo_Internalname;
               AssignAttri("", true, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On Ajax requests it reruns the standalone formulas, which hide the auxiliary controls
      /// again and revalidate the combo-bound variables.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Keeps each combo-bound variable consistent with its combo's items and echoes it to the
      /// client. A combo with no items leaves its variable unchanged.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavNovacombo.ItemCount > 0 )
         {
            AV140NovaCombo = cmbavNovacombo.getValidValue(AV140NovaCombo);
            AssignAttri("", true, "AV140NovaCombo", AV140NovaCombo);
         }
         if ( cmbavTelaacaonotificacao.ItemCount > 0 )
         {
            // The numeric value is formatted as text, trimmed, checked with getValidValue, parsed
            // back with "." as the decimal point and cast to short. For example, 12 becomes "12"
            // and is checked against the combo's values.
            AV70telaAcaoNotificacao = (short)(Math.Round(NumberUtil.Val( cmbavTelaacaonotificacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV70telaAcaoNotificacao), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", true, "AV70telaAcaoNotificacao", StringUtil.LTrimStr( (decimal)(AV70telaAcaoNotificacao), 2, 0));
         }
         if ( cmbavDataempambiente.ItemCount > 0 )
         {
            // Same round trip as above but with a one-digit width, so AV132DATAEMPAMBIENTE = 3 is
            // checked as "3".
            AV132DATAEMPAMBIENTE = (short)(Math.Round(NumberUtil.Val( cmbavDataempambiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV132DATAEMPAMBIENTE), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", true, "AV132DATAEMPAMBIENTE", StringUtil.Str( (decimal)(AV132DATAEMPAMBIENTE), 1, 0));
         }
         if ( cmbavDataempsucstatus.ItemCount > 0 )
         {
            AV137DATAEMPSUCSTATUS = (short)(Math.Round(NumberUtil.Val( cmbavDataempsucstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV137DATAEMPSUCSTATUS), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", true, "AV137DATAEMPSUCSTATUS", StringUtil.Str( (decimal)(AV137DATAEMPSUCSTATUS), 1, 0));
         }
         if ( cmbavDatausrtipo.ItemCount > 0 )
         {
            // The string-valued combos, NovaCombo and DATAUSRTIPO, are checked directly with no
            // numeric conversion.
            AV141DATAUSRTIPO = cmbavDatausrtipo.getValidValue(AV141DATAUSRTIPO);
            AssignAttri("", true, "AV141DATAUSRTIPO", AV141DATAUSRTIPO);
         }
         // The checkbox variable has no combo, so it is only round-tripped through its string form
         // and echoed back to the client.
         AV158isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV158isFirst));
         AssignAttri("", true, "AV158isFirst", AV158isFirst);
      }

      /// <summary>
      /// Runs RF042 between the integrity-hash steps; the footer hashes are only sent in full Ajax
      /// mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         // All refresh work, including the Refresh and Load handlers and the call to WB040,
         // happens inside RF042.
         RF042( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
         /* End function Refresh */
      }

      /// <summary>
      /// Sets the program name and hides ten auxiliary controls, pushing each Visible = 0 to the
      /// client with AssignProp. It matches before_start_formulas except that it does not call
      /// fix_multi_value_controls.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV159Pgmname = "MasterPage";
         cmbavTelaacaonotificacao.Visible = 0;
         AssignProp("", true, cmbavTelaacaonotificacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTelaacaonotificacao.Visible), 5, 0), true);
         edtavTelanotsequencial_Visible = 0;
         AssignProp("", true, edtavTelanotsequencial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTelanotsequencial_Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", true, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         edtavDatahoraatual_Visible = 0;
         AssignProp("", true, edtavDatahoraatual_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDatahoraatual_Visible), 5, 0), true);
         tblTableauxcombo_Visible = 0;
         AssignProp("", true, tblTableauxcombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableauxcombo_Visible), 5, 0), true);
         bttBtnauxcombo_Visible = 0;
         AssignProp("", true, bttBtnauxcombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnauxcombo_Visible), 5, 0), true);
         bttBtnsair_Visible = 0;
         AssignProp("", true, bttBtnsair_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsair_Visible), 5, 0), true);
         bttOpenext_Visible = 0;
         AssignProp("", true, bttOpenext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttOpenext_Visible), 5, 0), true);
         edtavExtwlcolor_Visible = 0;
         AssignProp("", true, edtavExtwlcolor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtwlcolor_Visible), 5, 0), true);
         chkavIsfirst.Visible = 0;
         AssignProp("", true, chkavIsfirst_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Visible), 5, 0), true);
      }

      /// <summary>
      /// Runs the master page's refresh cycle. The Refresh handler and combo validation run only
      /// when the master page is shown, that is, when the object is not a popup or ShowMPWhenPopUp
      /// allows it.
      /// </summary>
      protected void RF042( )
      {
         if ( ShowMPWhenPopUp( ) || ! context.isPopUpObject( ) )
         {
            /* After Refresh Rules */
            E13042 ();
            // gxdyncontrolsrefreshing is true only while the combos are being validated and is
            // reset straight afterwards.
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls();
            gxdyncontrolsrefreshing = false;
         }
         // Load (E24042) and WB040 are skipped if a redirect or user return is already pending,
         // for example one set by the Refresh handler just above.
         if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) )
         {
            E24042 ();
            WB040( ) ;
         }
      }

      protected void send_integrity_lvl_hashes042( )
      {
      }

      /// <summary>
      /// Standalone formulas run before Start. They hide the same ten auxiliary controls as
      /// initialize_formulas and then validate the combo-bound variables.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV159Pgmname = "MasterPage";
         cmbavTelaacaonotificacao.Visible = 0;
         AssignProp("", true, cmbavTelaacaonotificacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTelaacaonotificacao.Visible), 5, 0), true);
         edtavTelanotsequencial_Visible = 0;
         AssignProp("", true, edtavTelanotsequencial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTelanotsequencial_Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", true, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         edtavDatahoraatual_Visible = 0;
         AssignProp("", true, edtavDatahoraatual_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDatahoraatual_Visible), 5, 0), true);
         tblTableauxcombo_Visible = 0;
         AssignProp("", true, tblTableauxcombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableauxcombo_Visible), 5, 0), true);
         bttBtnauxcombo_Visible = 0;
         AssignProp("", true, bttBtnauxcombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnauxcombo_Visible), 5, 0), true);
         bttBtnsair_Visible = 0;
         AssignProp("", true, bttBtnsair_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsair_Visible), 5, 0), true);
         bttOpenext_Visible = 0;
         AssignProp("", true, bttOpenext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttOpenext_Visible), 5, 0), true);
         edtavExtwlcolor_Visible = 0;
         AssignProp("", true, edtavExtwlcolor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtwlcolor_Visible), 5, 0), true);
         chkavIsfirst.Visible = 0;
         AssignProp("", true, chkavIsfirst_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Visible), 5, 0), true);
         // Validating the combos here means the Start handler sees values that are already limited
         // to valid combo items.
         fix_multi_value_controls( ) ;
         /* End function before_start_formulas */
      }

      /// <summary>
      /// Start phase of the request. The Start handler runs first, and only then are the posted
      /// variable values read back from the request.
      /// </summary>
      protected void STRUP040( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart stays 0 while the Start handler runs and becomes 1 when it finishes.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E11042 ();
         context.wbGlbDoneStart = 1;
         // On a POST the posted fields are read into their variables and echoed to the client. A
         // GET only calls dynload_actions.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            ((getDataAreaObject() == null) ? Form : getDataAreaObject().GetForm()).Headerrawhtml = cgiGet( "FORM_MPAGE_Headerrawhtml");
            /* Read variables values. */
            cmbavNovacombo.CurrentValue = cgiGet( cmbavNovacombo_Internalname);
            AV140NovaCombo = cgiGet( cmbavNovacombo_Internalname);
            AssignAttri("", true, "AV140NovaCombo", AV140NovaCombo);
            cmbavTelaacaonotificacao.CurrentValue = cgiGet( cmbavTelaacaonotificacao_Internalname);
            // The combo value is parsed with "." as the decimal point and cast to short without a
            // range check. Rounding to 18 places keeps the fraction, so the cast truncates, for
            // example "3.9" becomes 3.
            AV70telaAcaoNotificacao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTelaacaonotificacao_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", true, "AV70telaAcaoNotificacao", StringUtil.LTrimStr( (decimal)(AV70telaAcaoNotificacao), 2, 0));
            // Range check for a 10-digit field. A value below 0 or above 9999999999 adds
            // GXM_badnum, moves focus to the field, sets wbErr, which blocks EVT042 dispatch, and
            // zeroes the variable.
            if ( ( context.localUtil.CToN( cgiGet( edtavTelanotsequencial_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavTelanotsequencial_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTELANOTSEQUENCIAL_MPAGE");
               GX_FocusControl = edtavTelanotsequencial_Internalname;
               AssignAttri("", true, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV73telaNotSequencial = 0;
               AssignAttri("", true, "AV73telaNotSequencial", StringUtil.LTrimStr( (decimal)(AV73telaNotSequencial), 10, 0));
            }
            else
            {
               // Rounding to 18 decimals keeps the fraction, and the cast to long truncates toward
               // zero, so a posted "12.7" becomes 12.
               AV73telaNotSequencial = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTelanotsequencial_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", true, "AV73telaNotSequencial", StringUtil.LTrimStr( (decimal)(AV73telaNotSequencial), 10, 0));
            }
            // VCDateTime returning 0 marks the posted text as an invalid date-time. The variable
            // then becomes DateTime.MinValue and wbErr is set.
            if ( context.localUtil.VCDateTime( cgiGet( edtavDatahoraatual_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data Hora Atual"}), 1, "vDATAHORAATUAL_MPAGE");
               GX_FocusControl = edtavDatahoraatual_Internalname;
               AssignAttri("", true, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV116DataHoraAtual = DateTime.MinValue;
               // The value is echoed in the fixed date-time format given by the TToC arguments.
               // The same format is used on the valid path below.
               AssignAttri("", true, "AV116DataHoraAtual", context.localUtil.TToC( AV116DataHoraAtual, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV116DataHoraAtual = context.localUtil.CToT( cgiGet( edtavDatahoraatual_Internalname));
               AssignAttri("", true, "AV116DataHoraAtual", context.localUtil.TToC( AV116DataHoraAtual, 8, 5, 0, 3, "/", ":", " "));
            }
            // Like the other combo fields, this one is parsed and cast to short with no range
            // check; only the free-text numeric fields are range-checked.
            cmbavDataempambiente.CurrentValue = cgiGet( cmbavDataempambiente_Internalname);
            AV132DATAEMPAMBIENTE = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavDataempambiente_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", true, "AV132DATAEMPAMBIENTE", StringUtil.Str( (decimal)(AV132DATAEMPAMBIENTE), 1, 0));
            // This code is limited to 0 to 9999 and cast to short. A posted 12345 adds GXM_badnum
            // and sets AV133DATAEMPCODDGISucursal to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavDataempcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavDataempcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDATAEMPCODDGISUCURSAL_MPAGE");
               GX_FocusControl = edtavDataempcoddgisucursal_Internalname;
               AssignAttri("", true, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV133DATAEMPCODDGISucursal = 0;
               AssignAttri("", true, "AV133DATAEMPCODDGISucursal", StringUtil.LTrimStr( (decimal)(AV133DATAEMPCODDGISucursal), 4, 0));
            }
            else
            {
               AV133DATAEMPCODDGISucursal = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavDataempcoddgisucursal_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", true, "AV133DATAEMPCODDGISucursal", StringUtil.LTrimStr( (decimal)(AV133DATAEMPCODDGISucursal), 4, 0));
            }
            // Same 0 to 9999999999 check as the notification sequence field, stored as a long.
            if ( ( context.localUtil.CToN( cgiGet( edtavDataempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavDataempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDATAEMPCODIGO_MPAGE");
               GX_FocusControl = edtavDataempcodigo_Internalname;
               AssignAttri("", true, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV134DATAEMPCODIGO = 0;
               AssignAttri("", true, "AV134DATAEMPCODIGO", StringUtil.LTrimStr( (decimal)(AV134DATAEMPCODIGO), 10, 0));
            }
            else
            {
               AV134DATAEMPCODIGO = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavDataempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", true, "AV134DATAEMPCODIGO", StringUtil.LTrimStr( (decimal)(AV134DATAEMPCODIGO), 10, 0));
            }
            // The text fields are stored exactly as posted, with no trimming or validation.
            AV135DATAEMPNOMSUCURSAL = cgiGet( edtavDataempnomsucursal_Internalname);
            AssignAttri("", true, "AV135DATAEMPNOMSUCURSAL", AV135DATAEMPNOMSUCURSAL);
            AV136DATAEMPRAZSOCIAL = cgiGet( edtavDataemprazsocial_Internalname);
            AssignAttri("", true, "AV136DATAEMPRAZSOCIAL", AV136DATAEMPRAZSOCIAL);
            cmbavDataempsucstatus.CurrentValue = cgiGet( cmbavDataempsucstatus_Internalname);
            AV137DATAEMPSUCSTATUS = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavDataempsucstatus_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", true, "AV137DATAEMPSUCSTATUS", StringUtil.Str( (decimal)(AV137DATAEMPSUCSTATUS), 1, 0));
            AV138DATARUC = cgiGet( edtavDataruc_Internalname);
            AssignAttri("", true, "AV138DATARUC", AV138DATARUC);
            cmbavDatausrtipo.CurrentValue = cgiGet( cmbavDatausrtipo_Internalname);
            AV141DATAUSRTIPO = cgiGet( cmbavDatausrtipo_Internalname);
            AssignAttri("", true, "AV141DATAUSRTIPO", AV141DATAUSRTIPO);
            // The hidden checkbox's posted text is converted to a bool with StrToBool.
            AV158isFirst = StringUtil.StrToBool( cgiGet( chkavIsfirst_Internalname));
            AssignAttri("", true, "AV158isFirst", AV158isFirst);
            AV157ExtWLColor = cgiGet( edtavExtwlcolor_Internalname);
            AssignAttri("", true, "AV157ExtWLColor", AV157ExtWLColor);
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // Outside a POST, the only step after Start is dynload_actions, which is empty here.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start handler on its own, without the standalone formulas or the posted-value
      /// reading done by STRUP040.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E11042 ();
         // returnInSub is checked after the handler, but since this is the last statement,
         // execution ends here either way.
         if (returnInSub) return;
      }
   }

}
