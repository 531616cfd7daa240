/*
 * Runs the start phase of the web form whose program description is "Datos del Punto de Emisión".
 * STRUP9Q0 sets the program name and description, hides four controls and locks most display
 * fields, then runs the start event E159Q2. On a POST it reads every posted control back into its
 * AV variable. It checks numeric ranges and date-time formats as it goes. A bad value queues a
 * message tied to that field, moves focus there, sets wbErr and resets the variable to 0 or
 * DateTime.MinValue. Each change is pushed to the client through AssignProp or AssignAttri.
 * GXStart runs only E159Q2 and stops early when returnInSub is set.
 */
using System;
using System.Data.SqlTypes;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Images;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
using Newtonsoft.Json;
namespace GeneXus.Programs {
	public partial class pelnora078 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Order matters here: control properties are set first, then E159Q2 runs, then posted
		/// input is read. Values read from a POST therefore replace whatever E159Q2 assigned to the
		/// same variables.
		/// </summary>
		protected void STRUP9Q0( )
		{
			/* Execute user event: Start */
			AV78Pgmdesc = "Datos del Punto de Emisión";
			// AV77Pgmname holds the fixed program name, in upper case, and AV78Pgmdesc holds the
			// screen description set on the line above.
			AV77Pgmname = "PELNORA078";
			// Clears any error code left in the shared context before the start event runs.
			context.Gx_err = 0;
			// Visible is set to 0 for the state combo, session name, code and mode controls. Each
			// change is also sent with AssignProp as a trimmed string, so 0 becomes "0" through
			// LTrimStr(0, 5, 0).
			cmbavPdeestado.Visible = 0;
			AssignProp("", false, cmbavPdeestado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPdeestado.Visible), 5, 0), true);
			edtavSessionname_Visible = 0;
			AssignProp("", false, edtavSessionname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSessionname_Visible), 5, 0), true);
			edtavPdecodigo_Visible = 0;
			AssignProp("", false, edtavPdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPdecodigo_Visible), 5, 0), true);
			cmbavModo.Visible = 0;
			AssignProp("", false, cmbavModo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavModo.Visible), 5, 0), true);
			// Setting Enabled to 0 keeps these fields on screen but read-only. AssignProp sends
			// each change to the client in the same way as the Visible changes above.
			edtavPdenome_Enabled = 0;
			AssignProp("", false, edtavPdenome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdenome_Enabled), 5, 0), true);
			edtavPdeestadodsc_Enabled = 0;
			AssignProp("", false, edtavPdeestadodsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPdeestadodsc_Enabled), 5, 0), true);
			edtavLblatualizacaoautomatica_Enabled = 0;
			AssignProp("", false, edtavLblatualizacaoautomatica_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLblatualizacaoautomatica_Enabled), 5, 0), true);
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
			// The three grid column flags are only stored on the field here, with no AssignProp
			// call.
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
			// wbGlbDoneStart is 0 while E159Q2 runs and set to 1 only after it returns.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E159Q2 */
			E159Q2 ();
			context.wbGlbDoneStart = 1;
			// StrCmp returns 0 only on an exact match, so any request method other than "POST"
			// takes the dynload_actions branch and reads no posted values.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The posted name is upper-cased before it is stored, so "caja norte" is kept as
				// "CAJA NORTE".
				AV18PdeNome = StringUtil.Upper( cgiGet( edtavPdenome_Internalname));
				AssignAttri("", false, "AV18PdeNome", AV18PdeNome);
				// Both function checkboxes are turned into booleans with StrToBool before they are
				// stored.
				AV56PdeFuncionEmitir = StringUtil.StrToBool( cgiGet( chkavPdefuncionemitir_Internalname));
				AssignAttri("", false, "AV56PdeFuncionEmitir", AV56PdeFuncionEmitir);
				AV55PdeFuncionImprimir = StringUtil.StrToBool( cgiGet( chkavPdefuncionimprimir_Internalname));
				AssignAttri("", false, "AV55PdeFuncionImprimir", AV55PdeFuncionImprimir);
				AV15PdeApodo = cgiGet( edtavPdeapodo_Internalname);
				AssignAttri("", false, "AV15PdeApodo", AV15PdeApodo);
				// The posted text is converted twice, once for each bound, and must fall within 0
				// to 999999999999999999. For example, "-5" fails the lower bound, so a GXM_badnum
				// message is tied to vPDEMAXSINCRONIZACION, focus moves to the field, wbErr
				// becomes true, and the value is reset to 0 and echoed back as "0".
				if ( ( ( context.localUtil.CToN( cgiGet( edtavPdemaxsincronizacion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavPdemaxsincronizacion_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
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
					// The cast from decimal to long truncates toward zero, so a posted 12.7 is
					// stored as 12.
					AV16PdeMaxSincronizacion = (long)(context.localUtil.CToN( cgiGet( edtavPdemaxsincronizacion_Internalname), ",", "."));
					AssignAttri("", false, "AV16PdeMaxSincronizacion", StringUtil.LTrimStr( (decimal)(AV16PdeMaxSincronizacion), 18, 0));
				}
				AV22PdeEstadoDsc = cgiGet( edtavPdeestadodsc_Internalname);
				AssignAttri("", false, "AV22PdeEstadoDsc", AV22PdeEstadoDsc);
				AV71lblAtualizacaoAutomatica = cgiGet( edtavLblatualizacaoautomatica_Internalname);
				AssignAttri("", false, "AV71lblAtualizacaoAutomatica", AV71lblAtualizacaoAutomatica);
				AV19PdeMacAddress = cgiGet( edtavPdemacaddress_Internalname);
				AssignAttri("", false, "AV19PdeMacAddress", AV19PdeMacAddress);
				AV20PdeIP = cgiGet( edtavPdeip_Internalname);
				AssignAttri("", false, "AV20PdeIP", AV20PdeIP);
				// VCDateTime returns 0 for text that is not a valid date-time. In that case a
				// GXM_baddatetime message names the field, wbErr is set, and the variable falls
				// back to DateTime.MinValue instead of keeping the bad text.
				if ( context.localUtil.VCDateTime( cgiGet( edtavPdefchhorcreacion_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Pde Fch Hor Creacion"}), 1, "vPDEFCHHORCREACION");
					GX_FocusControl = edtavPdefchhorcreacion_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV26PdeFchHorCreacion = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV26PdeFchHorCreacion", context.localUtil.TToC( AV26PdeFchHorCreacion, 8, 8, 0, 3, "/", ":", " "));
				}
				else
				{
					// Only text that passed the check above is converted with CToT. It is then
					// formatted back with TToC so the client gets the normalized form.
					AV26PdeFchHorCreacion = context.localUtil.CToT( cgiGet( edtavPdefchhorcreacion_Internalname));
					AssignAttri("", false, "AV26PdeFchHorCreacion", context.localUtil.TToC( AV26PdeFchHorCreacion, 8, 8, 0, 3, "/", ":", " "));
				}
				// The communication date-time is checked and reset exactly like the creation
				// date-time above.
				if ( context.localUtil.VCDateTime( cgiGet( edtavPdefchhorcomunicacion_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Pde Fch Hor Comunicacion"}), 1, "vPDEFCHHORCOMUNICACION");
					GX_FocusControl = edtavPdefchhorcomunicacion_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV27PdeFchHorComunicacion = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV27PdeFchHorComunicacion", context.localUtil.TToC( AV27PdeFchHorComunicacion, 8, 8, 0, 3, "/", ":", " "));
				}
				else
				{
					AV27PdeFchHorComunicacion = context.localUtil.CToT( cgiGet( edtavPdefchhorcomunicacion_Internalname));
					AssignAttri("", false, "AV27PdeFchHorComunicacion", context.localUtil.TToC( AV27PdeFchHorComunicacion, 8, 8, 0, 3, "/", ":", " "));
				}
				// The version text is stored as posted, with no validation.
				AV65PdeVersao = cgiGet( edtavPdeversao_Internalname);
				AssignAttri("", false, "AV65PdeVersao", AV65PdeVersao);
				// The same date-time check applies here. This value is echoed with a time width of
				// 5 instead of 8, so it goes back to the client in a shorter time format than the
				// two fields above.
				if ( context.localUtil.VCDateTime( cgiGet( edtavPdedtahraatualizacao_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Pde Dta Hra Atualizacao"}), 1, "vPDEDTAHRAATUALIZACAO");
					GX_FocusControl = edtavPdedtahraatualizacao_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV66PdeDtaHraAtualizacao = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV66PdeDtaHraAtualizacao", context.localUtil.TToC( AV66PdeDtaHraAtualizacao, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV66PdeDtaHraAtualizacao = context.localUtil.CToT( cgiGet( edtavPdedtahraatualizacao_Internalname));
					AssignAttri("", false, "AV66PdeDtaHraAtualizacao", context.localUtil.TToC( AV66PdeDtaHraAtualizacao, 8, 5, 0, 3, "/", ":", " "));
				}
				// The combo's Name and CurrentValue are set from the post before the variable is
				// read. This lets the combo keep the posted selection when the page is rendered
				// again.
				cmbavPdeemissaooffline.Name = cmbavPdeemissaooffline_Internalname;
				cmbavPdeemissaooffline.CurrentValue = cgiGet( cmbavPdeemissaooffline_Internalname);
				AV67PdeEmissaoOffline = cgiGet( cmbavPdeemissaooffline_Internalname);
				AssignAttri("", false, "AV67PdeEmissaoOffline", AV67PdeEmissaoOffline);
				// Limited to 0 through 99 and then stored as a short. A value such as 150 is
				// rejected and reset to 0.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavPdelmtatualizacoes_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavPdelmtatualizacoes_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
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
					AV70PdeLmtAtualizacoes = (short)(context.localUtil.CToN( cgiGet( edtavPdelmtatualizacoes_Internalname), ",", "."));
					AssignAttri("", false, "AV70PdeLmtAtualizacoes", StringUtil.LTrimStr( (decimal)(AV70PdeLmtAtualizacoes), 2, 0));
				}
				// The timeout must be between 0 and 9999. Anything outside that range, such as
				// 10000, is reset to 0 and flags wbErr.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavPdetimeout_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavPdetimeout_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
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
					AV68PdeTimeout = (short)(context.localUtil.CToN( cgiGet( edtavPdetimeout_Internalname), ",", "."));
					AssignAttri("", false, "AV68PdeTimeout", StringUtil.LTrimStr( (decimal)(AV68PdeTimeout), 4, 0));
				}
				// The blocking timeout uses the same 0 to 9999 range and the same reset-to-0
				// handling as the timeout above.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavPdetimeoutbloqueio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavPdetimeoutbloqueio_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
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
					AV69PdeTimeoutBloqueio = (short)(context.localUtil.CToN( cgiGet( edtavPdetimeoutbloqueio_Internalname), ",", "."));
					AssignAttri("", false, "AV69PdeTimeoutBloqueio", StringUtil.LTrimStr( (decimal)(AV69PdeTimeoutBloqueio), 4, 0));
				}
				cmbavGridempadicionar.Name = cmbavGridempadicionar_Internalname;
				cmbavGridempadicionar.CurrentValue = cgiGet( cmbavGridempadicionar_Internalname);
				// This combo value is parsed with NumberUtil.Val and cast to long. Unlike the
				// fields parsed with CToN, it gets no range check and raises no message.
				AV31gridEmpAdicionar = (long)(NumberUtil.Val( cgiGet( cmbavGridempadicionar_Internalname), "."));
				AssignAttri("", false, "AV31gridEmpAdicionar", StringUtil.LTrimStr( (decimal)(AV31gridEmpAdicionar), 10, 0));
				cmbavPdeestado.Name = cmbavPdeestado_Internalname;
				cmbavPdeestado.CurrentValue = cgiGet( cmbavPdeestado_Internalname);
				// The state combo value is parsed the same way and narrowed to short, again with
				// no range check.
				AV21PdeEstado = (short)(NumberUtil.Val( cgiGet( cmbavPdeestado_Internalname), "."));
				AssignAttri("", false, "AV21PdeEstado", StringUtil.LTrimStr( (decimal)(AV21PdeEstado), 2, 0));
				AV36SessionName = cgiGet( edtavSessionname_Internalname);
				AssignAttri("", false, "AV36SessionName", AV36SessionName);
				// The code must be between 0 and 9999999999. An out-of-range entry sets the code
				// to 0, focuses vPDECODIGO and marks wbErr.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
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
					AV14PdeCodigo = (long)(context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", "."));
					AssignAttri("", false, "AV14PdeCodigo", StringUtil.LTrimStr( (decimal)(AV14PdeCodigo), 10, 0));
				}
				// The mode combo keeps its posted selection and stores the raw posted string in
				// AV17Modo.
				cmbavModo.Name = cmbavModo_Internalname;
				cmbavModo.CurrentValue = cgiGet( cmbavModo_Internalname);
				AV17Modo = cgiGet( cmbavModo_Internalname);
				AssignAttri("", false, "AV17Modo", AV17Modo);
				// The posted hidden value named nRC_GXsfl_131 is read into the grid row count and
				// narrowed to short, with no range check.
				nRC_GXsfl_131 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_131"), ",", "."));
				/* Read saved values. */
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				// Requests that are not POST skip reading input entirely and only run
				// dynload_actions.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the same start event as STRUP9Q0, but without resetting control properties or
		/// reading posted values.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E159Q2 */
			E159Q2 ();
			// The return is the method's last statement, so returnInSub only decides whether
			// GXStart exits here. With nothing after it, the result is the same either way.
			if (returnInSub) return;
		}
	}
}
