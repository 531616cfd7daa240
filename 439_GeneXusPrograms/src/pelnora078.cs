/*
 * Builds and reads back a form page for one emission point: hiding and locking its controls,
 * running a start event, then on a POST copying every posted field into the page's AV variables.
 * before_start_formulas must run first, because it fixes which controls are visible and editable
 * before E149Q2 and the read-back see them. On a POST, STRUP9Q0 parses and range-checks each
 * numeric and date-time field. A bad value adds a message tied to that control, moves focus there,
 * sets wbErr and stores 0 or DateTime.MinValue. Four read-only values are then re-read and hashed
 * with the site key, and the request is answered with 403 Forbidden when that hash differs from
 * the posted "hsh". A GET skips the read-back and runs dynload_actions instead, while GXStart only
 * runs the start event.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class pelnora078 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {

            /// <summary>
            /// Sets the page description and program name, then hides four controls and disables
            /// the rest, so every detail field is display-only. Each change is written to the
            /// control's field and then sent to the client through AssignProp, with the value
            /// rendered as trimmed text (0 becomes "0").
            /// </summary>
            protected void before_start_formulas( )
            {
               AV93Pgmdesc = "Datos del Punto de Emisión";
               AV92Pgmname = "PELNORA078";
               // Visible 0 hides the state combo, session name, code and mode controls; these four
               // are disabled again further down, so they are both hidden and not editable.
               cmbavPdeestado.Visible = 0;
               AssignProp("", false, cmbavPdeestado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPdeestado.Visible), 5, 0), true);
               edtavSessionname_Visible = 0;
               AssignProp("", false, edtavSessionname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSessionname_Visible), 5, 0), true);
               edtavPdecodigo_Visible = 0;
               AssignProp("", false, edtavPdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPdecodigo_Visible), 5, 0), true);
               cmbavModo.Visible = 0;
               AssignProp("", false, cmbavModo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavModo.Visible), 5, 0), true);
               // Enabled 0 leaves these fields shown but read-only; from here down to the timeout
               // fields every visible detail control is locked this way.
               edtavPdenome_Enabled = 0;
               AssignProp("", false, edtavPdenome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdenome_Enabled), 5, 0), true);
               edtavPdeestadodsc_Enabled = 0;
               AssignProp("", false, edtavPdeestadodsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdeestadodsc_Enabled), 5, 0), true);
               edtavLblatualizacaoautomatica_Enabled = 0;
               AssignProp("", false, edtavLblatualizacaoautomatica_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLblatualizacaoautomatica_Enabled), 5, 0), true);
               edtavPdenomemaquina_Enabled = 0;
               AssignProp("", false, edtavPdenomemaquina_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdenomemaquina_Enabled), 5, 0), true);
               edtavPdesoinstalado_Enabled = 0;
               AssignProp("", false, edtavPdesoinstalado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdesoinstalado_Enabled), 5, 0), true);
               edtavPdenetinstalado_Enabled = 0;
               AssignProp("", false, edtavPdenetinstalado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdenetinstalado_Enabled), 5, 0), true);
               edtavPdemacaddress_Enabled = 0;
               AssignProp("", false, edtavPdemacaddress_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdemacaddress_Enabled), 5, 0), true);
               edtavPdeip_Enabled = 0;
               AssignProp("", false, edtavPdeip_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdeip_Enabled), 5, 0), true);
               edtavPdefchhorcreacion_Enabled = 0;
               AssignProp("", false, edtavPdefchhorcreacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdefchhorcreacion_Enabled), 5, 0), true);
               edtavPdefchhorcomunicacion_Enabled = 0;
               AssignProp("", false, edtavPdefchhorcomunicacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdefchhorcomunicacion_Enabled), 5, 0), true);
               edtavPdeversao_Enabled = 0;
               AssignProp("", false, edtavPdeversao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdeversao_Enabled), 5, 0), true);
               edtavPdedtahraatualizacao_Enabled = 0;
               AssignProp("", false, edtavPdedtahraatualizacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdedtahraatualizacao_Enabled), 5, 0), true);
               cmbavPdeemissaooffline.Enabled = 0;
               AssignProp("", false, cmbavPdeemissaooffline_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPdeemissaooffline.Enabled), 5, 0), true);
               edtavPdelmtatualizacoes_Enabled = 0;
               AssignProp("", false, edtavPdelmtatualizacoes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdelmtatualizacoes_Enabled), 5, 0), true);
               edtavPdetimeout_Enabled = 0;
               AssignProp("", false, edtavPdetimeout_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdetimeout_Enabled), 5, 0), true);
               edtavPdetimeoutbloqueio_Enabled = 0;
               AssignProp("", false, edtavPdetimeoutbloqueio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdetimeoutbloqueio_Enabled), 5, 0), true);
               // The three grid columns are only switched off in their fields here; no AssignProp
               // is issued for them in this method.
               edtavGridexcluir_Enabled = 0;
               edtavGridempcodigo_Enabled = 0;
               edtavGridempnomsucursal_Enabled = 0;
               cmbavPdeestado.Enabled = 0;
               AssignProp("", false, cmbavPdeestado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPdeestado.Enabled), 5, 0), true);
               edtavSessionname_Enabled = 0;
               AssignProp("", false, edtavSessionname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSessionname_Enabled), 5, 0), true);
               edtavPdecodigo_Enabled = 0;
               AssignProp("", false, edtavPdecodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdecodigo_Enabled), 5, 0), true);
               cmbavModo.Enabled = 0;
               AssignProp("", false, cmbavModo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavModo.Enabled), 5, 0), true);
               // Runs after all visibility and enabled flags above are set, so it sees their final
               // values.
               fix_multi_value_controls( ) ;
            }

            /// <summary>
            /// Order matters: the formulas lock the controls, the start event runs, and only then
            /// is a POST read back, so posted values are parsed after E149Q2 has run.
            /// </summary>
            protected void STRUP9Q0( )
            {
               before_start_formulas( ) ;
               // wbGlbDoneStart stays 0 while E149Q2 runs and becomes 1 right after, marking
               // whether the start event has finished.
               context.wbGlbDoneStart = 0;
               /* Execute user event: E149Q2 */
               E149Q2 ();
               context.wbGlbDoneStart = 1;
               // Posted values are read back only on POST; any other method goes to the else
               // branch below.
               if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
               {
                  // The grid's posted row count and record count are parsed as numbers, rounded to
                  // 18 decimals with banker's rounding and cast to int, which drops any remaining
                  // fraction.
                  nRC_GXsfl_150 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_150"), ",", "."), 18, MidpointRounding.ToEven));
                  subGrdempresas_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrdempresas_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
                  // The name is upper-cased as it is read, so "abc" is stored as "ABC".
                  AV18PdeNome = StringUtil.Upper( cgiGet( edtavPdenome_Internalname));
                  AssignAttri("", false, "AV18PdeNome", AV18PdeNome);
                  // Checkbox values are turned into booleans with StrToBool before assignment.
                  AV56PdeFuncionEmitir = StringUtil.StrToBool( cgiGet( chkavPdefuncionemitir_Internalname));
                  AssignAttri("", false, "AV56PdeFuncionEmitir", AV56PdeFuncionEmitir);
                  AV55PdeFuncionImprimir = StringUtil.StrToBool( cgiGet( chkavPdefuncionimprimir_Internalname));
                  AssignAttri("", false, "AV55PdeFuncionImprimir", AV55PdeFuncionImprimir);
                  AV15PdeApodo = cgiGet( edtavPdeapodo_Internalname);
                  AssignAttri("", false, "AV15PdeApodo", AV15PdeApodo);
                  // Range-checked numeric read: the text is parsed twice for the bounds test and
                  // once more for the value. "-5" fails, adds GXM_badnum on vPDEMAXSINCRONIZACION,
                  // focuses that control, sets wbErr and stores 0. "12.5" passes, Math.Round to 18
                  // decimals keeps 12.5, and the cast to long truncates it to 12.
                  if ( ( context.localUtil.CToN( cgiGet( edtavPdemaxsincronizacion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdemaxsincronizacion_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDEMAXSINCRONIZACION");
                     GX_FocusControl = edtavPdemaxsincronizacion_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     AV16PdeMaxSincronizacion = 0;
                     AssignAttri("", false, "AV16PdeMaxSincronizacion", StringUtil.LTrimStr( (decimal)(AV16PdeMaxSincronizacion), 18, 0));
                  }
                  else
                  {
                     AV16PdeMaxSincronizacion = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavPdemaxsincronizacion_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV16PdeMaxSincronizacion", StringUtil.LTrimStr( (decimal)(AV16PdeMaxSincronizacion), 18, 0));
                  }
                  AV22PdeEstadoDsc = cgiGet( edtavPdeestadodsc_Internalname);
                  AssignAttri("", false, "AV22PdeEstadoDsc", AV22PdeEstadoDsc);
                  AV71lblAtualizacaoAutomatica = cgiGet( edtavLblatualizacaoautomatica_Internalname);
                  AssignAttri("", false, "AV71lblAtualizacaoAutomatica", AV71lblAtualizacaoAutomatica);
                  AV76PdeNomeMaquina = cgiGet( edtavPdenomemaquina_Internalname);
                  AssignAttri("", false, "AV76PdeNomeMaquina", AV76PdeNomeMaquina);
                  AV77PdeSOInstalado = cgiGet( edtavPdesoinstalado_Internalname);
                  AssignAttri("", false, "AV77PdeSOInstalado", AV77PdeSOInstalado);
                  AV78PdeNETInstalado = cgiGet( edtavPdenetinstalado_Internalname);
                  AssignAttri("", false, "AV78PdeNETInstalado", AV78PdeNETInstalado);
                  AV19PdeMacAddress = cgiGet( edtavPdemacaddress_Internalname);
                  AssignAttri("", false, "AV19PdeMacAddress", AV19PdeMacAddress);
                  // A signed token for the MAC address is written as the hidden field
                  // gxhash_vPDEMACADDRESS, formatted with the XX-XX-XX-XX-XX-XX picture. The same
                  // formatting is used again below when the value enters the security hash.
                  GxWebStd.gx_hidden_field( context, "gxhash_vPDEMACADDRESS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19PdeMacAddress, "XX-XX-XX-XX-XX-XX")), context));
                  AV20PdeIP = cgiGet( edtavPdeip_Internalname);
                  AssignAttri("", false, "AV20PdeIP", AV20PdeIP);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPDEIP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20PdeIP, "")), context));
                  // A VCDateTime result of 0 means the posted text is not a valid date-time. The
                  // error message carries the field's label, and the variable falls back to
                  // DateTime.MinValue.
                  if ( context.localUtil.VCDateTime( cgiGet( edtavPdefchhorcreacion_Internalname), 2, 0) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Pde Fch Hor Creacion"}), 1, "vPDEFCHHORCREACION");
                     GX_FocusControl = edtavPdefchhorcreacion_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     AV26PdeFchHorCreacion = DateTime.MinValue;
                     AssignAttri("", false, "AV26PdeFchHorCreacion", context.localUtil.TToC( AV26PdeFchHorCreacion, 8, 8, 0, 3, "/", ":", " "));
                  }
                  else
                  {
                     // A valid text is converted with CToT and echoed back through TToC in the
                     // same format used in the error branch.
                     AV26PdeFchHorCreacion = context.localUtil.CToT( cgiGet( edtavPdefchhorcreacion_Internalname));
                     AssignAttri("", false, "AV26PdeFchHorCreacion", context.localUtil.TToC( AV26PdeFchHorCreacion, 8, 8, 0, 3, "/", ":", " "));
                  }
                  if ( context.localUtil.VCDateTime( cgiGet( edtavPdefchhorcomunicacion_Internalname), 2, 0) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Pde Fch Hor Comunicacion"}), 1, "vPDEFCHHORCOMUNICACION");
                     GX_FocusControl = edtavPdefchhorcomunicacion_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     AV27PdeFchHorComunicacion = DateTime.MinValue;
                     AssignAttri("", false, "AV27PdeFchHorComunicacion", context.localUtil.TToC( AV27PdeFchHorComunicacion, 8, 8, 0, 3, "/", ":", " "));
                     // The communication timestamp's signed token is written in both branches. An
                     // invalid input therefore still gets a token, built from DateTime.MinValue.
                     GxWebStd.gx_hidden_field( context, "gxhash_vPDEFCHHORCOMUNICACION", GetSecureSignedToken( "", context.localUtil.Format( AV27PdeFchHorComunicacion, "99/99/99 99:99:99"), context));
                  }
                  else
                  {
                     AV27PdeFchHorComunicacion = context.localUtil.CToT( cgiGet( edtavPdefchhorcomunicacion_Internalname));
                     AssignAttri("", false, "AV27PdeFchHorComunicacion", context.localUtil.TToC( AV27PdeFchHorComunicacion, 8, 8, 0, 3, "/", ":", " "));
                     GxWebStd.gx_hidden_field( context, "gxhash_vPDEFCHHORCOMUNICACION", GetSecureSignedToken( "", context.localUtil.Format( AV27PdeFchHorComunicacion, "99/99/99 99:99:99"), context));
                  }
                  AV65PdeVersao = cgiGet( edtavPdeversao_Internalname);
                  AssignAttri("", false, "AV65PdeVersao", AV65PdeVersao);
                  // The update timestamp is echoed with 5 instead of 8 as TToC's third argument,
                  // so it is rendered differently from the creation and communication timestamps.
                  if ( context.localUtil.VCDateTime( cgiGet( edtavPdedtahraatualizacao_Internalname), 2, 0) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Pde Dta Hra Atualizacao"}), 1, "vPDEDTAHRAATUALIZACAO");
                     GX_FocusControl = edtavPdedtahraatualizacao_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     AV66PdeDtaHraAtualizacao = DateTime.MinValue;
                     AssignAttri("", false, "AV66PdeDtaHraAtualizacao", context.localUtil.TToC( AV66PdeDtaHraAtualizacao, 8, 5, 0, 3, "/", ":", " "));
                  }
                  else
                  {
                     AV66PdeDtaHraAtualizacao = context.localUtil.CToT( cgiGet( edtavPdedtahraatualizacao_Internalname));
                     AssignAttri("", false, "AV66PdeDtaHraAtualizacao", context.localUtil.TToC( AV66PdeDtaHraAtualizacao, 8, 5, 0, 3, "/", ":", " "));
                  }
                  // Setting Name and CurrentValue from the post keeps the rendered combo on the
                  // posted option; the variable itself stores the raw posted string.
                  cmbavPdeemissaooffline.Name = cmbavPdeemissaooffline_Internalname;
                  cmbavPdeemissaooffline.CurrentValue = cgiGet( cmbavPdeemissaooffline_Internalname);
                  AV67PdeEmissaoOffline = cgiGet( cmbavPdeemissaooffline_Internalname);
                  AssignAttri("", false, "AV67PdeEmissaoOffline", AV67PdeEmissaoOffline);
                  // The update limit accepts 0 to 99, matching its 2-digit display. It is stored
                  // as short after rounding, so "99.9" passes the check and truncates to 99.
                  if ( ( context.localUtil.CToN( cgiGet( edtavPdelmtatualizacoes_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdelmtatualizacoes_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDELMTATUALIZACOES");
                     GX_FocusControl = edtavPdelmtatualizacoes_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     AV70PdeLmtAtualizacoes = 0;
                     AssignAttri("", false, "AV70PdeLmtAtualizacoes", StringUtil.LTrimStr( (decimal)(AV70PdeLmtAtualizacoes), 2, 0));
                  }
                  else
                  {
                     AV70PdeLmtAtualizacoes = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavPdelmtatualizacoes_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV70PdeLmtAtualizacoes", StringUtil.LTrimStr( (decimal)(AV70PdeLmtAtualizacoes), 2, 0));
                  }
                  // Both timeout fields accept 0 to 9999 (4 digits) and follow the same error
                  // pattern: message, focus, wbErr, value 0.
                  if ( ( context.localUtil.CToN( cgiGet( edtavPdetimeout_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdetimeout_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDETIMEOUT");
                     GX_FocusControl = edtavPdetimeout_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     AV68PdeTimeout = 0;
                     AssignAttri("", false, "AV68PdeTimeout", StringUtil.LTrimStr( (decimal)(AV68PdeTimeout), 4, 0));
                  }
                  else
                  {
                     AV68PdeTimeout = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavPdetimeout_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV68PdeTimeout", StringUtil.LTrimStr( (decimal)(AV68PdeTimeout), 4, 0));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavPdetimeoutbloqueio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdetimeoutbloqueio_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDETIMEOUTBLOQUEIO");
                     GX_FocusControl = edtavPdetimeoutbloqueio_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     AV69PdeTimeoutBloqueio = 0;
                     AssignAttri("", false, "AV69PdeTimeoutBloqueio", StringUtil.LTrimStr( (decimal)(AV69PdeTimeoutBloqueio), 4, 0));
                  }
                  else
                  {
                     AV69PdeTimeoutBloqueio = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavPdetimeoutbloqueio_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV69PdeTimeoutBloqueio", StringUtil.LTrimStr( (decimal)(AV69PdeTimeoutBloqueio), 4, 0));
                  }
                  cmbavGridempadicionar.Name = cmbavGridempadicionar_Internalname;
                  cmbavGridempadicionar.CurrentValue = cgiGet( cmbavGridempadicionar_Internalname);
                  // The grid add selection and the state combo are parsed with NumberUtil.Val
                  // using "." as the decimal separator, with no range check, unlike the edit
                  // fields above.
                  AV31gridEmpAdicionar = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavGridempadicionar_Internalname), "."), 18, MidpointRounding.ToEven));
                  AssignAttri("", false, "AV31gridEmpAdicionar", StringUtil.LTrimStr( (decimal)(AV31gridEmpAdicionar), 10, 0));
                  cmbavPdeestado.Name = cmbavPdeestado_Internalname;
                  cmbavPdeestado.CurrentValue = cgiGet( cmbavPdeestado_Internalname);
                  AV21PdeEstado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPdeestado_Internalname), "."), 18, MidpointRounding.ToEven));
                  AssignAttri("", false, "AV21PdeEstado", StringUtil.LTrimStr( (decimal)(AV21PdeEstado), 2, 0));
                  AV36SessionName = cgiGet( edtavSessionname_Internalname);
                  AssignAttri("", false, "AV36SessionName", AV36SessionName);
                  // Session name gets a signed token here and is re-read and re-tokenized below as
                  // part of the security hash.
                  GxWebStd.gx_hidden_field( context, "gxhash_vSESSIONNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36SessionName, "")), context));
                  // The code field is bounded by 9999999999, ten digits, matching the 10-wide
                  // LTrimStr used to echo it back.
                  if ( ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDECODIGO");
                     GX_FocusControl = edtavPdecodigo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     AV14PdeCodigo = 0;
                     AssignAttri("", false, "AV14PdeCodigo", StringUtil.LTrimStr( (decimal)(AV14PdeCodigo), 10, 0));
                  }
                  else
                  {
                     AV14PdeCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV14PdeCodigo", StringUtil.LTrimStr( (decimal)(AV14PdeCodigo), 10, 0));
                  }
                  cmbavModo.Name = cmbavModo_Internalname;
                  cmbavModo.CurrentValue = cgiGet( cmbavModo_Internalname);
                  // Mode is kept as the raw posted string; only the combo's CurrentValue and the
                  // variable are set.
                  AV17Modo = cgiGet( cmbavModo_Internalname);
                  AssignAttri("", false, "AV17Modo", AV17Modo);
                  // Security check setup: the site key and a property list salted with
                  // "hshPELNORA078". MAC, IP, communication timestamp and session name are then
                  // added in that order. The posted hash only matches when the same values are
                  // added in the same order and the same format as when it was computed.
                  GXKey = Crypto.GetSiteKey( );
                  forbiddenHiddens = new GXProperties();
                  forbiddenHiddens.Add("hshsalt", "hshPELNORA078");
                  // These four values were already read above, but they are read again so the
                  // hashed text comes straight from the post with its token formatting.
                  AV19PdeMacAddress = cgiGet( edtavPdemacaddress_Internalname);
                  AssignAttri("", false, "AV19PdeMacAddress", AV19PdeMacAddress);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPDEMACADDRESS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19PdeMacAddress, "XX-XX-XX-XX-XX-XX")), context));
                  forbiddenHiddens.Add("PdeMacAddress", StringUtil.RTrim( context.localUtil.Format( AV19PdeMacAddress, "XX-XX-XX-XX-XX-XX")));
                  AV20PdeIP = cgiGet( edtavPdeip_Internalname);
                  AssignAttri("", false, "AV20PdeIP", AV20PdeIP);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPDEIP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20PdeIP, "")), context));
                  forbiddenHiddens.Add("PdeIP", StringUtil.RTrim( context.localUtil.Format( AV20PdeIP, "")));
                  // The communication timestamp is re-parsed without the VCDateTime check. An
                  // invalid text here feeds whatever CToT returns into both the token and the
                  // hash.
                  AV27PdeFchHorComunicacion = context.localUtil.CToT( cgiGet( edtavPdefchhorcomunicacion_Internalname));
                  AssignAttri("", false, "AV27PdeFchHorComunicacion", context.localUtil.TToC( AV27PdeFchHorComunicacion, 8, 8, 0, 3, "/", ":", " "));
                  GxWebStd.gx_hidden_field( context, "gxhash_vPDEFCHHORCOMUNICACION", GetSecureSignedToken( "", context.localUtil.Format( AV27PdeFchHorComunicacion, "99/99/99 99:99:99"), context));
                  forbiddenHiddens.Add("PdeFchHorComunicacion", context.localUtil.Format( AV27PdeFchHorComunicacion, "99/99/99 99:99:99"));
                  AV36SessionName = cgiGet( edtavSessionname_Internalname);
                  AssignAttri("", false, "AV36SessionName", AV36SessionName);
                  GxWebStd.gx_hidden_field( context, "gxhash_vSESSIONNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36SessionName, "")), context));
                  forbiddenHiddens.Add("SessionName", StringUtil.RTrim( context.localUtil.Format( AV36SessionName, "")));
                  // The client-sent hash is compared against the one rebuilt from
                  // forbiddenHiddens.ToString() with the site key.
                  hsh = cgiGet( "hsh");
                  // On mismatch the hashed values are logged as JSON and GxWebError is set to 1.
                  // The response gets status 403 and a minimal HTML body, and the method returns;
                  // variables assigned above keep their posted values.
                  if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
                  {
                     GXUtil.WriteLogError("pelnora078:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                     GxWebError = 1;
                     context.HttpContext.Response.StatusDescription = 403.ToString();
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                     return  ;
                  }
               }
               else
               {
                  /* Check if conditional (read-only) attributes have a value and if not, obtain their default value. */
                  dynload_actions( ) ;
               }
            }

            /// <summary>
            /// Runs only the start event E149Q2, without the control setup or POST read-back done
            /// in STRUP9Q0. It stops when E149Q2 leaves returnInSub set.
            /// </summary>
            protected void GXStart( )
            {
               /* Execute user event: E149Q2 */
               E149Q2 ();
               if (returnInSub) return;
            }
   }

}
