/*
 * Runs the request cycle of the master page that wraps the site's content pages. PA042 does
 * one-time setup. On a POST, STRUP040 runs the stand-alone formulas and the Start event, then
 * copies every posted control value into its AV variable; it range-checks the numeric and date
 * fields and sets wbErr on a bad value. EVT042 decodes the posted event name and runs the matching
 * E... handler, or passes the event to the content page. WE042 and Refresh run the Refresh and
 * Load events before rendering. The methods share the wbErr, Rfr0gs and nDonePA fields and the
 * context's wbHandled flag.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.SecurityModes;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// GeneXus.Programs.masterpage
   /// </summary>
   public partial class masterpage : GeneXus.Http.GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Dispatches a posted event to the master page's own handlers. It does nothing unless the
      /// request is a POST, no redirect is pending, nUserReturn is not 1, and wbErr is false, so a
      /// validation error raised while reading the form stops all handlers.
      /// </summary>
      protected void EVT042( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name dispatches nothing, and wbHandled is left as it was.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind and the rest is the name. For example,
                  // "ESAIR_MPAGE." gives kind "E" and name "SAIR_MPAGE.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Only names ending in "." are matched below; the dot is stripped first, so
                     // "SAIR_MPAGE." becomes "SAIR_MPAGE" and runs E18042.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                        if ( StringUtil.StrCmp(sEvt, "RFR_MPAGE") == 0 )
                        {
                           // Marking the event handled here keeps it from being passed on to the
                           // content page at the end of the method.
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
                           /* Execute user event: 'OpenExt' */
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
                           /* Execute user event: 'AlterarSenha' */
                           E14042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PAINELDECONTROLE_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'PainelDeControle' */
                           E15042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PESQUISAR_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Pesquisar' */
                           E16042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "INICIO_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Inicio' */
                           E17042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SAIR_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Sair' */
                           E18042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "TROCARSENHA_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'TrocarSenha' */
                           E19042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DADOSUSUARIO_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'DadosUsuario' */
                           E20042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ACAONOTIFICACAOLIDAS_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'AcaoNotificacaoLidas' */
                           E21042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NOTIFICACAOLIDA_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'NotificacaoLida' */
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
                           // ENTER clears Rfr0gs but runs no user event. WE042 sets Rfr0gs back to
                           // true before it refreshes.
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           // dynload_actions has an empty body in this class, so calling it twice
                           // changes nothing here.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           dynload_actions( ) ;
                        }
                     }
                  }
                  // Any event the master page did not match is handed to the content page's own
                  // dispatcher. This covers a kind other than "E", a name without the trailing
                  // dot, or an unknown name.
                  if ( context.wbHandled == 0 )
                  {
                     getDataAreaObject().DispatchEvents();
                  }
                  // The event counts as handled afterwards either way, whichever object processed
                  // it.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Ends the request: it refreshes and renders only when no redirect is pending. The redirect
      /// test is repeated because the Refresh and Load events run by Refresh can request a
      /// redirect, and then the form is not closed.
      /// </summary>
      protected void WE042( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm042( ) ;
            }
         }
      }

      /// <summary>
      /// The nDonePA guard makes this setup run once per page instance. It loads the site key, the
      /// JavaScript output flag and the web controls. Only full page loads, not Ajax calls, put the
      /// initial focus on the NovaCombo combo box.
      /// </summary>
      protected void PA042( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavNovacombo_Internalname;
               AssignAttri("", true, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has an empty body here, so every call to it in this class has no effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Has an empty body, so Refresh sends no integrity hashes from this class.
      /// </summary>
      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only on Ajax requests, this reapplies the before-start formulas. That hides the auxiliary
      /// controls again and resets combo values to valid options.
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
      /// Each combo box that has at least one item gets its bound variable replaced by a valid
      /// option through getValidValue. The result is then pushed to the client with AssignAttri.
      /// Combos with no items leave their variable unchanged.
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
            // A numeric combo is checked as text and parsed back. For example,
            // AV70telaAcaoNotificacao 5 is formatted as "5" with width 2, validated, read back
            // with Val, rounded half-to-even and cast to short, giving 5.
            AV70telaAcaoNotificacao = (short)(Math.Round(NumberUtil.Val( cmbavTelaacaonotificacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV70telaAcaoNotificacao), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", true, "AV70telaAcaoNotificacao", StringUtil.LTrimStr( (decimal)(AV70telaAcaoNotificacao), 2, 0));
         }
         if ( cmbavDataempambiente.ItemCount > 0 )
         {
            // The same round trip with width 1. This suits the single-digit option codes of the
            // DATAEMPAMBIENTE combo.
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
            // The user-type combo holds a string, so its value is validated directly with no
            // numeric conversion.
            AV141DATAUSRTIPO = cmbavDatausrtipo.getValidValue(AV141DATAUSRTIPO);
            AssignAttri("", true, "AV141DATAUSRTIPO", AV141DATAUSRTIPO);
         }
         // The isFirst checkbox has no option list to check against. Its value is converted to
         // text and back, then sent to the client on every call.
         AV158isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV158isFirst));
         AssignAttri("", true, "AV158isFirst", AV158isFirst);
      }

      /// <summary>
      /// Runs RF042 between the integrity-hash steps. Footer hashes are sent only in full Ajax
      /// mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF042( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and hides ten helper controls. Each Visible change is paired with
      /// AssignProp so the client receives it as well. Unlike before_start_formulas, it does not
      /// fix the combo values afterwards.
      /// </summary>
      protected void initialize_formulas( )
      {
         AV161Pgmname = "MasterPage";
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
      /// Runs the Refresh event and fixes combos only when the master page is shown for this
      /// request, which is either not a pop-up or allowed to show in pop-ups. The Load event and
      /// rendering are skipped once a redirect or nUserReturn of 1 is set, including when the
      /// Refresh event just set it.
      /// </summary>
      protected void RF042( )
      {
         if ( ShowMPWhenPopUp( ) || ! context.isPopUpObject( ) )
         {
            /* Execute user event: Refresh */
            E13042 ();
            // gxdyncontrolsrefreshing is true only while the combo values are fixed after the
            // Refresh event.
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls();
            gxdyncontrolsrefreshing = false;
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E24042 ();
            WB040( ) ;
         }
      }

      protected void send_integrity_lvl_hashes042( )
      {
      }

      /// <summary>
      /// Resets the program name and the hidden state of the ten helper controls, as
      /// initialize_formulas does.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV161Pgmname = "MasterPage";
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
         // Runs after the visibility changes so the combo variables also hold valid options before
         // Start runs.
         fix_multi_value_controls();
      }

      /// <summary>
      /// Prepares the page for event handling. It runs the stand-alone formulas, then the Start
      /// event with wbGlbDoneStart at 0, which is set to 1 once Start returns. On a POST it then
      /// reads each posted control value into its variable and echoes it back with AssignAttri.
      /// </summary>
      protected void STRUP040( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E11042 ();
         context.wbGlbDoneStart = 1;
         /* Read variables values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = cgiGet( "FORM_MPAGE_Headerrawhtml");
            cmbavNovacombo.CurrentValue = cgiGet( cmbavNovacombo_Internalname);
            AV140NovaCombo = cgiGet( cmbavNovacombo_Internalname);
            AssignAttri("", true, "AV140NovaCombo", AV140NovaCombo);
            cmbavTelaacaonotificacao.CurrentValue = cgiGet( cmbavTelaacaonotificacao_Internalname);
            // A combo value is parsed with "." as the decimal point, rounded half-to-even and cast
            // to short. A posted "3" gives 3.
            AV70telaAcaoNotificacao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTelaacaonotificacao_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", true, "AV70telaAcaoNotificacao", StringUtil.LTrimStr( (decimal)(AV70telaAcaoNotificacao), 2, 0));
            // The posted number must lie between 0 and 9999999999 inclusive. The text is parsed
            // twice, once for each bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavTelanotsequencial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTelanotsequencial_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               // An out-of-range value adds a message, moves the focus to the field, sets wbErr
               // and zeroes the variable. Because wbErr is set, EVT042 then dispatches no event.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTELANOTSEQUENCIAL_MPAGE");
               GX_FocusControl = edtavTelanotsequencial_Internalname;
               AssignAttri("", true, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV73telaNotSequencial = 0;
               AssignAttri("", true, "AV73telaNotSequencial", StringUtil.LTrimStr( (decimal)(AV73telaNotSequencial), 10, 0));
            }
            else
            {
               // An in-range value is rounded half-to-even to a whole number. A posted "42.5"
               // gives 42.
               AV73telaNotSequencial = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTelanotsequencial_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", true, "AV73telaNotSequencial", StringUtil.LTrimStr( (decimal)(AV73telaNotSequencial), 10, 0));
            }
            // A zero from VCDateTime marks the posted text as an invalid date-time. The variable
            // is then set to DateTime.MinValue, and the error is flagged the same way as for the
            // numbers.
            if ( context.localUtil.VCDateTime( cgiGet( edtavDatahoraatual_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data Hora Atual"}), 1, "vDATAHORAATUAL_MPAGE");
               GX_FocusControl = edtavDatahoraatual_Internalname;
               AssignAttri("", true, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV116DataHoraAtual = (DateTime)(DateTime.MinValue);
               AssignAttri("", true, "AV116DataHoraAtual", context.localUtil.TToC( AV116DataHoraAtual, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV116DataHoraAtual = context.localUtil.CToT( cgiGet( edtavDatahoraatual_Internalname));
               AssignAttri("", true, "AV116DataHoraAtual", context.localUtil.TToC( AV116DataHoraAtual, 8, 5, 0, 3, "/", ":", " "));
            }
            cmbavDataempambiente.CurrentValue = cgiGet( cmbavDataempambiente_Internalname);
            AV132DATAEMPAMBIENTE = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavDataempambiente_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", true, "AV132DATAEMPAMBIENTE", StringUtil.Str( (decimal)(AV132DATAEMPAMBIENTE), 1, 0));
            // This field has the narrower range 0 to 9999. A posted "12345" fails the check,
            // reports an error and leaves AV133DATAEMPCODDGISucursal at 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavDataempcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDataempcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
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
            if ( ( context.localUtil.CToN( cgiGet( edtavDataempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDataempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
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
            // Free-text fields are copied as posted, with no range or format check.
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
            // The checkbox's posted text is turned into a boolean with StrToBool.
            AV158isFirst = StringUtil.StrToBool( cgiGet( chkavIsfirst_Internalname));
            AssignAttri("", true, "AV158isFirst", AV158isFirst);
            AV157ExtWLColor = cgiGet( edtavExtwlcolor_Internalname);
            AssignAttri("", true, "AV157ExtWLColor", AV157ExtWLColor);
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // On requests other than POST no form values are read, and the only call here has an
            // empty body.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event. returnInSub is checked after it, but nothing follows in this
      /// method, so the early return skips no further steps.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E11042 ();
         if (returnInSub) return;
      }

   }

}
