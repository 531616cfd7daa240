/*
 * Runs the startup step of a GeneXus web page that filters and pages a grid of documents. It
 * stamps the current date and program name, then sets several controls to disabled or hidden and
 * pushes those property changes to the client with AssignProp. It runs the start event E690A2
 * between two writes of context.wbGlbDoneStart. On a POST it reads back each posted filter, paging
 * and key control, checks numeric ranges and dates, and records a GXM_badnum or GXM_faildate
 * message, sets wbErr and zeroes the variable whenever a value is rejected. It then compares these
 * filters with their GXH_ hidden copies and sends GRID1 back to its first record if any of them
 * changed; any other request goes to dynload_actions instead.
 */
using GeneXus;
using System.Web;

using System;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Application;
using System.Data.Common;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Encryption;
using GeneXus.Programs;
namespace GeneXus.Programs{
   public partial class fenmero : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
	   /// <summary>
	   /// Startup routine. The control properties set here are in place before E690A2 runs, and the
	   /// posted values are read only after it returns, so the start event sees the initial control
	   /// state and not the user's input.
	   /// </summary>
	   protected void STRUP0A0( )
		{
		  // Reads today's date once for the whole request through the context, so any later use of
		  // Gx_date in this request sees the same day.
		  Gx_date = DateTimeUtil.Today( context) ;
		  AV211Pgmname = "FENMERO";
		  // Clears the context error code before the start event and the posted-value parsing
		  // begin.
		  context.Gx_err = 0;
		  // Zero means read-only. AssignProp sends the number as text: Str with length 5 gives "
		  // 0" and LTrim reduces it to "0".
		  edtavTotalregistors_Enabled = 0;
		  AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistors_Enabled), 5, 0)), true);
		  // Hides the company code field here; it is also disabled further down, yet its posted
		  // value is still parsed and checked on POST.
		  edtavEmpcodigo_Visible = 0;
		  AssignProp("", false, edtavEmpcodigo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEmpcodigo_Visible), 5, 0)), true);
		  // These three column fields change only the server-side value, with no AssignProp call,
		  // so the change has effect only where other code reads these fields.
		  edtavCfetipogrid_Enabled = 0;
		  edtavCfestatusgrid_Enabled = 0;
		  edtavAcoes_Enabled = 0;
		  // The one control in this routine set to enabled (1) rather than disabled or hidden.
		  edtavCfenumero_Enabled = 1;
		  AssignProp("", false, edtavCfenumero_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfenumero_Enabled), 5, 0)), true);
		  // Hides the two CFE PDE fields; both are disabled a few lines further down as well.
		  edtavCfepdecodigo_Visible = 0;
		  AssignProp("", false, edtavCfepdecodigo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfepdecodigo_Visible), 5, 0)), true);
		  edtavCfepdeapodo_Visible = 0;
		  AssignProp("", false, edtavCfepdeapodo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfepdeapodo_Visible), 5, 0)), true);
		  // Hides a label by the same AssignProp mechanism used for the edit fields.
		  lblTxbtst1_Visible = 0;
		  AssignProp("", false, lblTxbtst1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbtst1_Visible), 5, 0)), true);
		  // Disabled without AssignProp, like the grid column fields above.
		  edtavTotmntpagar_Enabled = 0;
		  edtavTotalpaginas_Enabled = 0;
		  AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)), true);
		  // Disables the controls hidden earlier, so they stay read-only if other code makes them
		  // visible again.
		  edtavEmpcodigo_Enabled = 0;
		  AssignProp("", false, edtavEmpcodigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEmpcodigo_Enabled), 5, 0)), true);
		  edtavCfepdecodigo_Enabled = 0;
		  AssignProp("", false, edtavCfepdecodigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfepdecodigo_Enabled), 5, 0)), true);
		  edtavCfepdeapodo_Enabled = 0;
		  AssignProp("", false, edtavCfepdeapodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfepdeapodo_Enabled), 5, 0)), true);
		  /* Execute Start event if defined. */
		  context.wbGlbDoneStart = 0;
		  /* Execute user event: E690A2 */
		  E690A2 ();
		  // The flag is 0 while E690A2 runs and 1 once it has finished, so code that checks it can
		  // tell whether the start event is still running.
		  context.wbGlbDoneStart = 1;
		  // Only a POST carries user input. Any other method skips the parsing and the
		  // paging-reset checks and calls dynload_actions.
		  if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
		  {
				/* Read saved values. */
				AV84filtro_TpComprovante_eTicket_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eticket_tela_Internalname));
				AssignAttri("", false, "AV84filtro_TpComprovante_eTicket_Tela", AV84filtro_TpComprovante_eTicket_Tela);
				AV85filtro_TpComprovante_eFactura_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_efactura_tela_Internalname));
				AssignAttri("", false, "AV85filtro_TpComprovante_eFactura_Tela", AV85filtro_TpComprovante_eFactura_Tela);
				AV86filtro_TpComprovante_eRemito_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eremito_tela_Internalname));
				AssignAttri("", false, "AV86filtro_TpComprovante_eRemito_Tela", AV86filtro_TpComprovante_eRemito_Tela);
				AV87filtro_TpComprovante_eResguardo_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eresguardo_tela_Internalname));
				AssignAttri("", false, "AV87filtro_TpComprovante_eResguardo_Tela", AV87filtro_TpComprovante_eResguardo_Tela);
				AV163filtro_tpComprovante_eBoleta_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eboleta_tela_Internalname));
				AssignAttri("", false, "AV163filtro_tpComprovante_eBoleta_Tela", AV163filtro_tpComprovante_eBoleta_Tela);
				AV102filtro_TpComprovante_Normal_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_tela_Internalname));
				AssignAttri("", false, "AV102filtro_TpComprovante_Normal_Tela", AV102filtro_TpComprovante_Normal_Tela);
				AV106filtro_TpComprovante_Contingencia_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_tela_Internalname));
				AssignAttri("", false, "AV106filtro_TpComprovante_Contingencia_Tela", AV106filtro_TpComprovante_Contingencia_Tela);
				AV103filtro_TpComprovante_NotaCredito_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_notacredito_tela_Internalname));
				AssignAttri("", false, "AV103filtro_TpComprovante_NotaCredito_Tela", AV103filtro_TpComprovante_NotaCredito_Tela);
				AV104filtro_TpComprovante_NotaDebito_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_notadebito_tela_Internalname));
				AssignAttri("", false, "AV104filtro_TpComprovante_NotaDebito_Tela", AV104filtro_TpComprovante_NotaDebito_Tela);
				AV105filtro_TpComprovante_Exportacion_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_tela_Internalname));
				AssignAttri("", false, "AV105filtro_TpComprovante_Exportacion_Tela", AV105filtro_TpComprovante_Exportacion_Tela);
				AV125filtro_TpComprovante_CuentaAjena_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname));
				AssignAttri("", false, "AV125filtro_TpComprovante_CuentaAjena_Tela", AV125filtro_TpComprovante_CuentaAjena_Tela);
				// The series is converted to upper case before it is stored. The GXH_vCFESERIE
				// check further down therefore compares against the uppercased value.
				AV23CfeSerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
				AssignAttri("", false, "AV23CfeSerie", AV23CfeSerie);
				// Accepts 0 to 9999999, which is seven digits. A posted value of 12345678 fails
				// the check: a GXM_badnum message is tied to vCFENUMERO, focus moves to the field,
				// wbErr is set and the number becomes 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
					GX_FocusControl = edtavCfenumero_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// wbErr does not stop this method, so the remaining fields are still parsed
					// and the reset checks still run, using 0 for this value.
					wbErr = true;
					AV22CfeNumero = 0;
					AssignAttri("", false, "AV22CfeNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22CfeNumero), 7, 0)));
				}
				else
				{
					// Casting the parsed decimal to int drops any fraction, so a posted 12.7 is
					// stored as 12.
					AV22CfeNumero = (int)(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."));
					AssignAttri("", false, "AV22CfeNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22CfeNumero), 7, 0)));
				}
				// Final document number: same 0 to 9999999 range and error handling as the start
				// number.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMEROFIM");
					GX_FocusControl = edtavCfenumerofim_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV56CfeNumeroFim = 0;
					AssignAttri("", false, "AV56CfeNumeroFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV56CfeNumeroFim), 7, 0)));
				}
				else
				{
					AV56CfeNumeroFim = (int)(context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", "."));
					AssignAttri("", false, "AV56CfeNumeroFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV56CfeNumeroFim), 7, 0)));
				}
				// The reference number allows up to 18 digits and is kept as a long; display uses
				// width 18.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMREFERENCIA");
					GX_FocusControl = edtavCfenumreferencia_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV178CFENumReferencia = 0;
					AssignAttri("", false, "AV178CFENumReferencia", StringUtil.LTrim( StringUtil.Str( (decimal)(AV178CFENumReferencia), 18, 0)));
				}
				else
				{
					AV178CFENumReferencia = (long)(context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", "."));
					AssignAttri("", false, "AV178CFENumReferencia", StringUtil.LTrim( StringUtil.Str( (decimal)(AV178CFENumReferencia), 18, 0)));
				}
				// Radio button value in the range 0 to 9, kept as a short. On error no focus is
				// set, unlike the edit fields.
				if ( ( context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILDATEMIASS");
					wbErr = true;
					AV148FilDatEmiAss = 0;
					AssignAttri("", false, "AV148FilDatEmiAss", StringUtil.Str( (decimal)(AV148FilDatEmiAss), 1, 0));
				}
				else
				{
					AV148FilDatEmiAss = (short)(context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", "."));
					AssignAttri("", false, "AV148FilDatEmiAss", StringUtil.Str( (decimal)(AV148FilDatEmiAss), 1, 0));
				}
				// VCDate returns 0 when the text is not a valid date in format mode 2. The
				// variable then becomes DateTime.MinValue and is echoed in the 99/99/99 picture.
				if ( context.localUtil.VCDate( cgiGet( edtavDataini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Ini"}), 1, "vDATAINI");
					GX_FocusControl = edtavDataini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV27DataIni = DateTime.MinValue;
					AssignAttri("", false, "AV27DataIni", context.localUtil.Format(AV27DataIni, "99/99/99"));
				}
				else
				{
					// A valid date is parsed with the same mode 2 that was used to validate it.
					AV27DataIni = context.localUtil.CToD( cgiGet( edtavDataini_Internalname), 2);
					AssignAttri("", false, "AV27DataIni", context.localUtil.Format(AV27DataIni, "99/99/99"));
				}
				// End date: same validation, fallback and display picture as the start date.
				if ( context.localUtil.VCDate( cgiGet( edtavDatafim_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Fim"}), 1, "vDATAFIM");
					GX_FocusControl = edtavDatafim_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV28DataFim = DateTime.MinValue;
					AssignAttri("", false, "AV28DataFim", context.localUtil.Format(AV28DataFim, "99/99/99"));
				}
				else
				{
					AV28DataFim = context.localUtil.CToD( cgiGet( edtavDatafim_Internalname), 2);
					AssignAttri("", false, "AV28DataFim", context.localUtil.Format(AV28DataFim, "99/99/99"));
				}
				// The expression yields the checkbox's checked value (1 here) when the posted text
				// equals "1", and 0 otherwise. The 0 to 9 range check follows the same form used
				// for numeric fields.
				if ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe1_Internalname), "1") == 0 ? 1 : 0) < 0 || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe1_Internalname), "1") == 0 ? 1 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE1");
					GX_FocusControl = chkavFiltro_statuscfe1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV38filtro_StatusCFE1 = 0;
					AssignAttri("", false, "AV38filtro_StatusCFE1", StringUtil.Str( (decimal)(AV38filtro_StatusCFE1), 1, 0));
				}
				else
				{
					// Stores 1 when this status box is ticked and 0 when it is not. The boxes that
					// follow store their own digit, for example StatusCFE3 holds 3 when ticked.
					AV38filtro_StatusCFE1 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe1_Internalname), "1") == 0 ? 1 : 0);
					AssignAttri("", false, "AV38filtro_StatusCFE1", StringUtil.Str( (decimal)(AV38filtro_StatusCFE1), 1, 0));
				}
				if ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe2_Internalname), "2") == 0 ? 2 : 0) < 0 || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe2_Internalname), "2") == 0 ? 2 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE2");
					GX_FocusControl = chkavFiltro_statuscfe2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV39filtro_StatusCFE2 = 0;
					AssignAttri("", false, "AV39filtro_StatusCFE2", StringUtil.Str( (decimal)(AV39filtro_StatusCFE2), 1, 0));
				}
				else
				{
					AV39filtro_StatusCFE2 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe2_Internalname), "2") == 0 ? 2 : 0);
					AssignAttri("", false, "AV39filtro_StatusCFE2", StringUtil.Str( (decimal)(AV39filtro_StatusCFE2), 1, 0));
				}
				if ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe3_Internalname), "3") == 0 ? 3 : 0) < 0 || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe3_Internalname), "3") == 0 ? 3 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE3");
					GX_FocusControl = chkavFiltro_statuscfe3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV40filtro_StatusCFE3 = 0;
					AssignAttri("", false, "AV40filtro_StatusCFE3", StringUtil.Str( (decimal)(AV40filtro_StatusCFE3), 1, 0));
				}
				else
				{
					AV40filtro_StatusCFE3 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe3_Internalname), "3") == 0 ? 3 : 0);
					AssignAttri("", false, "AV40filtro_StatusCFE3", StringUtil.Str( (decimal)(AV40filtro_StatusCFE3), 1, 0));
				}
				if ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe4_Internalname), "4") == 0 ? 4 : 0) < 0 || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe4_Internalname), "4") == 0 ? 4 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE4");
					GX_FocusControl = chkavFiltro_statuscfe4_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV41filtro_StatusCFE4 = 0;
					AssignAttri("", false, "AV41filtro_StatusCFE4", StringUtil.Str( (decimal)(AV41filtro_StatusCFE4), 1, 0));
				}
				else
				{
					AV41filtro_StatusCFE4 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe4_Internalname), "4") == 0 ? 4 : 0);
					AssignAttri("", false, "AV41filtro_StatusCFE4", StringUtil.Str( (decimal)(AV41filtro_StatusCFE4), 1, 0));
				}
				if ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe5_Internalname), "5") == 0 ? 5 : 0) < 0 || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe5_Internalname), "5") == 0 ? 5 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE5");
					GX_FocusControl = chkavFiltro_statuscfe5_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV42filtro_StatusCFE5 = 0;
					AssignAttri("", false, "AV42filtro_StatusCFE5", StringUtil.Str( (decimal)(AV42filtro_StatusCFE5), 1, 0));
				}
				else
				{
					AV42filtro_StatusCFE5 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe5_Internalname), "5") == 0 ? 5 : 0);
					AssignAttri("", false, "AV42filtro_StatusCFE5", StringUtil.Str( (decimal)(AV42filtro_StatusCFE5), 1, 0));
				}
				if ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe6_Internalname), "6") == 0 ? 6 : 0) < 0 || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe6_Internalname), "6") == 0 ? 6 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE6");
					GX_FocusControl = chkavFiltro_statuscfe6_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV43filtro_StatusCFE6 = 0;
					AssignAttri("", false, "AV43filtro_StatusCFE6", StringUtil.Str( (decimal)(AV43filtro_StatusCFE6), 1, 0));
				}
				else
				{
					AV43filtro_StatusCFE6 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe6_Internalname), "6") == 0 ? 6 : 0);
					AssignAttri("", false, "AV43filtro_StatusCFE6", StringUtil.Str( (decimal)(AV43filtro_StatusCFE6), 1, 0));
				}
				// Status 9 follows the same pattern: 9 when ticked, otherwise 0.
				if ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe9_Internalname), "9") == 0 ? 9 : 0) < 0 || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe9_Internalname), "9") == 0 ? 9 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE9");
					GX_FocusControl = chkavFiltro_statuscfe9_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV57filtro_StatusCFE9 = 0;
					AssignAttri("", false, "AV57filtro_StatusCFE9", StringUtil.Str( (decimal)(AV57filtro_StatusCFE9), 1, 0));
				}
				else
				{
					AV57filtro_StatusCFE9 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe9_Internalname), "9") == 0 ? 9 : 0);
					AssignAttri("", false, "AV57filtro_StatusCFE9", StringUtil.Str( (decimal)(AV57filtro_StatusCFE9), 1, 0));
				}
				// Plain boolean checkbox with no range check.
				AV147Filtro_NecessitaInteracao = StringUtil.StrToBool( cgiGet( chkavFiltro_necessitainteracao_Internalname));
				AssignAttri("", false, "AV147Filtro_NecessitaInteracao", AV147Filtro_NecessitaInteracao);
				// Amount range runs from -99999999999999.99 to 999999999999999.99. The value is
				// kept as a decimal without a cast, so both fractional digits survive, and it is
				// shown with width 18 and 2 decimals.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGAR");
					GX_FocusControl = edtavCfetotmntpagar_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV133CFETotMntPagar = 0;
					AssignAttri("", false, "AV133CFETotMntPagar", StringUtil.LTrim( StringUtil.Str( AV133CFETotMntPagar, 18, 2)));
				}
				else
				{
					AV133CFETotMntPagar = context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".");
					AssignAttri("", false, "AV133CFETotMntPagar", StringUtil.LTrim( StringUtil.Str( AV133CFETotMntPagar, 18, 2)));
				}
				// Upper bound of the amount filter, with the same range, precision and error
				// handling as the lower bound.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGARFINAL");
					GX_FocusControl = edtavCfetotmntpagarfinal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV136CFETotMntPagarFinal = 0;
					AssignAttri("", false, "AV136CFETotMntPagarFinal", StringUtil.LTrim( StringUtil.Str( AV136CFETotMntPagarFinal, 18, 2)));
				}
				else
				{
					AV136CFETotMntPagarFinal = context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".");
					AssignAttri("", false, "AV136CFETotMntPagarFinal", StringUtil.LTrim( StringUtil.Str( AV136CFETotMntPagarFinal, 18, 2)));
				}
				// Currency type and PDE apodo are taken as raw strings with no validation or case
				// change.
				AV134CFETotTipMoeda = cgiGet( edtavCfetottipmoeda_Internalname);
				AssignAttri("", false, "AV134CFETotTipMoeda", AV134CFETotTipMoeda);
				AV158PDEApodo = cgiGet( edtavPdeapodo_Internalname);
				AssignAttri("", false, "AV158PDEApodo", AV158PDEApodo);
				// PDE code allows 0 to 9999999999 (ten digits) and is kept as a long.
				if ( ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDECODIGO");
					GX_FocusControl = edtavPdecodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV157PDECodigo = 0;
					AssignAttri("", false, "AV157PDECodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV157PDECodigo), 10, 0)));
				}
				else
				{
					AV157PDECodigo = (long)(context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", "."));
					AssignAttri("", false, "AV157PDECodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV157PDECodigo), 10, 0)));
				}
				// Sets the combo's Name and CurrentValue so it shows the posted choice.
				// NumberUtil.Val parses the value with no range check and no error message.
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV12Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
				AssignAttri("", false, "AV12Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12Mostrando2), 3, 0)));
				// Read back even though this field is disabled, so its posted text replaces the
				// server value.
				AV14TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
				AssignAttri("", false, "AV14TotalRegistors", AV14TotalRegistors);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				// The current page comes from a combo through Val, again with no range validation.
				AV10PagAtual = (int)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
				AssignAttri("", false, "AV10PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10PagAtual), 8, 0)));
				// Total pages allows 0 to 99999999 and follows the usual badnum handling.
				if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9TotalPaginas = 0;
					AssignAttri("", false, "AV9TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9TotalPaginas), 8, 0)));
				}
				else
				{
					AV9TotalPaginas = (int)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
					AssignAttri("", false, "AV9TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9TotalPaginas), 8, 0)));
				}
				// Company code is checked against the ten-digit range even though the control is
				// hidden and disabled.
				if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGO");
					GX_FocusControl = edtavEmpcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV20EmpCodigo = 0;
					AssignAttri("", false, "AV20EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20EmpCodigo), 10, 0)));
				}
				else
				{
					AV20EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."));
					AssignAttri("", false, "AV20EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20EmpCodigo), 10, 0)));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfepdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfepdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEPDECODIGO");
					GX_FocusControl = edtavCfepdecodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV110CFEPdeCodigo = 0;
					AssignAttri("", false, "AV110CFEPdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV110CFEPdeCodigo), 10, 0)));
				}
				else
				{
					AV110CFEPdeCodigo = (long)(context.localUtil.CToN( cgiGet( edtavCfepdecodigo_Internalname), ",", "."));
					AssignAttri("", false, "AV110CFEPdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV110CFEPdeCodigo), 10, 0)));
				}
				// The CFE PDE apodo is stored as the raw posted string.
				AV111CFEPdeApodo = cgiGet( edtavCfepdeapodo_Internalname);
				AssignAttri("", false, "AV111CFEPdeApodo", AV111CFEPdeApodo);
				// Restores GRID1 paging state from posted hidden fields: row count, first record
				// offset, end-of-file flag and rows per page. The checks below may then override
				// the first record offset.
				nRC_GXsfl_522 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_522"), ",", "."));
				GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
				subGrid1_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID1_Rows"), ",", "."));
				// Loads the site key into GXKey for later use by the page.
				GXKey = Crypto.GetSiteKey( );
				// Each GXH_ field holds the value the filter had when the page was last rendered.
				// Any mismatch sets the first record to 0, so a changed filter always starts the
				// grid on its first page rather than at a stale offset.
				if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_ETICKET_TELA")) != AV84filtro_TpComprovante_eTicket_Tela )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_EFACTURA_TELA")) != AV85filtro_TpComprovante_eFactura_Tela )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_EREMITO_TELA")) != AV86filtro_TpComprovante_eRemito_Tela )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA")) != AV87filtro_TpComprovante_eResguardo_Tela )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_EBOLETA_TELA")) != AV163filtro_tpComprovante_eBoleta_Tela )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_NORMAL_TELA")) != AV102filtro_TpComprovante_Normal_Tela )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA")) != AV106filtro_TpComprovante_Contingencia_Tela )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_NOTACREDITO_TELA")) != AV103filtro_TpComprovante_NotaCredito_Tela )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_NOTADEBITO_TELA")) != AV104filtro_TpComprovante_NotaDebito_Tela )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA")) != AV105filtro_TpComprovante_Exportacion_Tela )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA")) != AV125filtro_TpComprovante_CuentaAjena_Tela )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				// String filters are compared with StrCmp, so any difference in the text, such as
				// a changed series, resets paging.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vCFESERIE"), AV23CfeSerie) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				// Numeric filters are compared as decimals. Going from CfeNumero 100 to 250 resets
				// to record 0, and so does a value rejected above, because the hidden copy is
				// compared with the zeroed variable.
				if ( context.localUtil.CToN( cgiGet( "GXH_vCFENUMERO"), ",", ".") != Convert.ToDecimal( AV22CfeNumero) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vCFENUMEROFIM"), ",", ".") != Convert.ToDecimal( AV56CfeNumeroFim) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vCFENUMREFERENCIA"), ",", ".") != Convert.ToDecimal( AV178CFENumReferencia) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vFILDATEMIASS"), ",", ".") != Convert.ToDecimal( AV148FilDatEmiAss) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				// Dates are compared after parsing with the same mode 2, so two texts that parse
				// to the same day do not trigger a reset.
				if ( context.localUtil.CToD( cgiGet( "GXH_vDATAINI"), 2) != AV27DataIni )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vDATAFIM"), 2) != AV28DataFim )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				// A ticked or cleared status box changes the stored digit, for example 0 to 1, and
				// resets paging.
				if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE1"), ",", ".") != Convert.ToDecimal( AV38filtro_StatusCFE1) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE2"), ",", ".") != Convert.ToDecimal( AV39filtro_StatusCFE2) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE3"), ",", ".") != Convert.ToDecimal( AV40filtro_StatusCFE3) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE4"), ",", ".") != Convert.ToDecimal( AV41filtro_StatusCFE4) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE5"), ",", ".") != Convert.ToDecimal( AV42filtro_StatusCFE5) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE6"), ",", ".") != Convert.ToDecimal( AV43filtro_StatusCFE6) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE9"), ",", ".") != Convert.ToDecimal( AV57filtro_StatusCFE9) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				// Boolean filters reset paging when the posted flag differs from its hidden copy.
				if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_NECESSITAINTERACAO")) != AV147Filtro_NecessitaInteracao )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				// Amounts are compared as decimals directly, with no conversion needed.
				if ( context.localUtil.CToN( cgiGet( "GXH_vCFETOTMNTPAGAR"), ",", ".") != AV133CFETotMntPagar )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vCFETOTMNTPAGARFINAL"), ",", ".") != AV136CFETotMntPagarFinal )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vCFETOTTIPMOEDA"), AV134CFETotTipMoeda) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				// Company code takes part in the reset checks even though its control is hidden.
				if ( context.localUtil.CToN( cgiGet( "GXH_vEMPCODIGO"), ",", ".") != Convert.ToDecimal( AV20EmpCodigo) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				// PDE code, PDE apodo, CFE PDE apodo, the page combo and the rows combo have no
				// GXH_ check in this method, so changing them here does not move the grid back to
				// its first record.
				if ( context.localUtil.CToN( cgiGet( "GXH_vCFEPDECODIGO"), ",", ".") != Convert.ToDecimal( AV110CFEPdeCodigo) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				// For requests that are not POST there is no posted input to read, so only
				// dynload_actions runs.
				dynload_actions( ) ;
			}
	}
   }
}
