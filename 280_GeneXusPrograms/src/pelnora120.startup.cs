/*
 * Runs the start event for a page holding a grid of records and a set of filter controls, then, on
 * a POST, rebuilds the page's state from the submitted form. STRUPD60 reads each filter, combo,
 * checkbox and paging field from the request, converts it, and range-checks the numeric, date and
 * datetime inputs. Each value is mirrored back to the client through AssignAttri. It then compares
 * the filters against hidden copies posted with the form and resets the grid to its first record
 * when any of them changed. GXStart runs only the start event. Both methods work on fields shared
 * across the partial class, notably wbErr and GRDCFE_nFirstRecordOnPage.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using System.Drawing.Printing;
using System.Security;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Media;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class pelnora120 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Order matters here: formulas first, then the start event, and only on a POST the form
		/// values, so the event runs before any submitted value overwrites the fields it may set.
		/// </summary>
		protected void STRUPD60( )
		{
			before_start_formulas( ) ;
			// The context flag is held at 0 while E21D62 runs and set to 1 right after, so
			// anything that reads wbGlbDoneStart can tell whether the start event has finished.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E21D62 */
			E21D62 ();
			context.wbGlbDoneStart = 1;
			// Only a POST carries form values to read; any other request method goes to
			// dynload_actions instead.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The grid counters are parsed with CToN and cast down, so fractional digits are
				// truncated. An explicit decimal-to-int or decimal-to-short conversion throws
				// OverflowException if the posted number is out of that type's range.
				nRC_GXsfl_104 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_104"), ",", "."));
				GRDCFE_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDCFE_nFirstRecordOnPage"), ",", "."));
				GRDCFE_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDCFE_nEOF"), ",", "."));
				// Page size of the grid, kept in subGrdcfe_Rows alongside the first-record offset
				// and EOF flag read just above.
				subGrdcfe_Rows = (int)(context.localUtil.CToN( cgiGet( "GRDCFE_Rows"), ",", "."));
				/* Read variables values. */
				AV51Filtro_EmpRUC = cgiGet( edtavFiltro_empruc_Internalname);
				// AssignAttri sends the value back to the client, so the browser's copy of each
				// variable stays in step with the server after this request.
				AssignAttri("", false, "AV51Filtro_EmpRUC", AV51Filtro_EmpRUC);
				cmbavCombo_empcodigo.Name = cmbavCombo_empcodigo_Internalname;
				// Setting Name and CurrentValue on the combo lets it re-render with the posted
				// option selected. The numeric variable is parsed separately with NumberUtil.Val,
				// using "." as the decimal point.
				cmbavCombo_empcodigo.CurrentValue = cgiGet( cmbavCombo_empcodigo_Internalname);
				AV53Combo_EmpCodigo = (long)(NumberUtil.Val( cgiGet( cmbavCombo_empcodigo_Internalname), "."));
				AssignAttri("", false, "AV53Combo_EmpCodigo", StringUtil.LTrimStr( (decimal)(AV53Combo_EmpCodigo), 10, 0));
				// Accepted range is 0 to 9999999999, the ten digits also used by LTrimStr below.
				// For example "-5" fails, records GXM_badnum against vFILTRO_EMPCODIGO, moves
				// focus there, sets wbErr and stores 0; "123" passes and stores 123. The text is
				// parsed again on each use rather than once.
				if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_empcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_empcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_EMPCODIGO");
					GX_FocusControl = edtavFiltro_empcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// Zeroing the variable means later code sees a defined number, not the
					// rejected text, even though wbErr marks the request as failed.
					AV52Filtro_EmpCodigo = 0;
					AssignAttri("", false, "AV52Filtro_EmpCodigo", StringUtil.LTrimStr( (decimal)(AV52Filtro_EmpCodigo), 10, 0));
				}
				else
				{
					AV52Filtro_EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavFiltro_empcodigo_Internalname), ",", "."));
					AssignAttri("", false, "AV52Filtro_EmpCodigo", StringUtil.LTrimStr( (decimal)(AV52Filtro_EmpCodigo), 10, 0));
				}
				cmbavFiltro_tipodata.Name = cmbavFiltro_tipodata_Internalname;
				cmbavFiltro_tipodata.CurrentValue = cgiGet( cmbavFiltro_tipodata_Internalname);
				AV57Filtro_TipoData = (short)(NumberUtil.Val( cgiGet( cmbavFiltro_tipodata_Internalname), "."));
				AssignAttri("", false, "AV57Filtro_TipoData", StringUtil.Str( (decimal)(AV57Filtro_TipoData), 1, 0));
				// VCDate returns 0 when the posted text is not a valid date. The field then gets
				// GXM_faildate with the label "Filtro_Data Ini", and the variable falls back to
				// DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavFiltro_dataini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Filtro_Data Ini"}), 1, "vFILTRO_DATAINI");
					GX_FocusControl = edtavFiltro_dataini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV58Filtro_DataIni = DateTime.MinValue;
					AssignAttri("", false, "AV58Filtro_DataIni", context.localUtil.Format(AV58Filtro_DataIni, "99/99/99"));
				}
				else
				{
					AV58Filtro_DataIni = context.localUtil.CToD( cgiGet( edtavFiltro_dataini_Internalname), 2);
					AssignAttri("", false, "AV58Filtro_DataIni", context.localUtil.Format(AV58Filtro_DataIni, "99/99/99"));
				}
				// Same check and fallback as the start date, applied to the end-date filter with
				// its own label and control name.
				if ( context.localUtil.VCDate( cgiGet( edtavFiltro_datafim_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Filtro_Data Fim"}), 1, "vFILTRO_DATAFIM");
					GX_FocusControl = edtavFiltro_datafim_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV59Filtro_DataFim = DateTime.MinValue;
					AssignAttri("", false, "AV59Filtro_DataFim", context.localUtil.Format(AV59Filtro_DataFim, "99/99/99"));
				}
				else
				{
					AV59Filtro_DataFim = context.localUtil.CToD( cgiGet( edtavFiltro_datafim_Internalname), 2);
					AssignAttri("", false, "AV59Filtro_DataFim", context.localUtil.Format(AV59Filtro_DataFim, "99/99/99"));
				}
				cmbavFiltro_cfetipo.Name = cmbavFiltro_cfetipo_Internalname;
				cmbavFiltro_cfetipo.CurrentValue = cgiGet( cmbavFiltro_cfetipo_Internalname);
				AV54Filtro_CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavFiltro_cfetipo_Internalname), "."));
				AssignAttri("", false, "AV54Filtro_CFETipo", StringUtil.LTrimStr( (decimal)(AV54Filtro_CFETipo), 3, 0));
				// The series filter is upper-cased on input, so both the stored filter and the
				// hidden-value comparison further down use the upper-case form.
				AV55Filtro_CFESerie = StringUtil.Upper( cgiGet( edtavFiltro_cfeserie_Internalname));
				AssignAttri("", false, "AV55Filtro_CFESerie", AV55Filtro_CFESerie);
				// The upper bound here is 9999999, matching the seven-digit width used when the
				// value is echoed back. For example 12345678 is rejected and stored as 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_CFENUMERO");
					GX_FocusControl = edtavFiltro_cfenumero_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV56Filtro_CFENumero = 0;
					AssignAttri("", false, "AV56Filtro_CFENumero", StringUtil.LTrimStr( (decimal)(AV56Filtro_CFENumero), 7, 0));
				}
				else
				{
					AV56Filtro_CFENumero = (int)(context.localUtil.CToN( cgiGet( edtavFiltro_cfenumero_Internalname), ",", "."));
					AssignAttri("", false, "AV56Filtro_CFENumero", StringUtil.LTrimStr( (decimal)(AV56Filtro_CFENumero), 7, 0));
				}
				cmbavFiltro_filstatus.Name = cmbavFiltro_filstatus_Internalname;
				cmbavFiltro_filstatus.CurrentValue = cgiGet( cmbavFiltro_filstatus_Internalname);
				// The status filter is kept as the raw posted string, with no conversion or
				// validation.
				AV50Filtro_FilStatus = cgiGet( cmbavFiltro_filstatus_Internalname);
				AssignAttri("", false, "AV50Filtro_FilStatus", AV50Filtro_FilStatus);
				cmbavFiltro_filtipotarefa.Name = cmbavFiltro_filtipotarefa_Internalname;
				cmbavFiltro_filtipotarefa.CurrentValue = cgiGet( cmbavFiltro_filtipotarefa_Internalname);
				AV49Filtro_FilTipoTarefa = (short)(NumberUtil.Val( cgiGet( cmbavFiltro_filtipotarefa_Internalname), "."));
				AssignAttri("", false, "AV49Filtro_FilTipoTarefa", StringUtil.LTrimStr( (decimal)(AV49Filtro_FilTipoTarefa), 4, 0));
				if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_filsequencial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_filsequencial_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_FILSEQUENCIAL");
					GX_FocusControl = edtavFiltro_filsequencial_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV48Filtro_FilSequencial = 0;
					AssignAttri("", false, "AV48Filtro_FilSequencial", StringUtil.LTrimStr( (decimal)(AV48Filtro_FilSequencial), 10, 0));
				}
				else
				{
					AV48Filtro_FilSequencial = (long)(context.localUtil.CToN( cgiGet( edtavFiltro_filsequencial_Internalname), ",", "."));
					AssignAttri("", false, "AV48Filtro_FilSequencial", StringUtil.LTrimStr( (decimal)(AV48Filtro_FilSequencial), 10, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavFiltrofilenvintentos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltrofilenvintentos_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROFILENVINTENTOS");
					GX_FocusControl = edtavFiltrofilenvintentos_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV103FiltroFilEnvIntentos = 0;
					AssignAttri("", false, "AV103FiltroFilEnvIntentos", StringUtil.LTrimStr( (decimal)(AV103FiltroFilEnvIntentos), 10, 0));
				}
				else
				{
					AV103FiltroFilEnvIntentos = (long)(context.localUtil.CToN( cgiGet( edtavFiltrofilenvintentos_Internalname), ",", "."));
					AssignAttri("", false, "AV103FiltroFilEnvIntentos", StringUtil.LTrimStr( (decimal)(AV103FiltroFilEnvIntentos), 10, 0));
				}
				// The status combo for updates is read the same way as the filter status: raw
				// string plus combo CurrentValue.
				cmbavUpdfilstatus.Name = cmbavUpdfilstatus_Internalname;
				cmbavUpdfilstatus.CurrentValue = cgiGet( cmbavUpdfilstatus_Internalname);
				AV60UpdFilStatus = cgiGet( cmbavUpdfilstatus_Internalname);
				AssignAttri("", false, "AV60UpdFilStatus", AV60UpdFilStatus);
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV23Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
				AssignAttri("", false, "AV23Mostrando2", StringUtil.LTrimStr( (decimal)(AV23Mostrando2), 4, 0));
				// Total records is taken as plain text with no numeric check, unlike total pages
				// below.
				AV35TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
				AssignAttri("", false, "AV35TotalRegistros", AV35TotalRegistros);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV28PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
				AssignAttri("", false, "AV28PagAtual", StringUtil.LTrimStr( (decimal)(AV28PagAtual), 4, 0));
				// Limited to 0 to 9999 so the value fits the short cast and the four-digit
				// LTrimStr width.
				if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV34TotalPaginas = 0;
					AssignAttri("", false, "AV34TotalPaginas", StringUtil.LTrimStr( (decimal)(AV34TotalPaginas), 4, 0));
				}
				else
				{
					AV34TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
					AssignAttri("", false, "AV34TotalPaginas", StringUtil.LTrimStr( (decimal)(AV34TotalPaginas), 4, 0));
				}
				// VCDateTime returns 0 for an unparsable date-time. On failure the variable
				// becomes DateTime.MinValue, and the error names "Data Hor Fim".
				if ( context.localUtil.VCDateTime( cgiGet( edtavDatahorfim_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data Hor Fim"}), 1, "vDATAHORFIM");
					GX_FocusControl = edtavDatahorfim_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV82DataHorFim = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV82DataHorFim", context.localUtil.TToC( AV82DataHorFim, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV82DataHorFim = context.localUtil.CToT( cgiGet( edtavDatahorfim_Internalname));
					AssignAttri("", false, "AV82DataHorFim", context.localUtil.TToC( AV82DataHorFim, 8, 5, 0, 3, "/", ":", " "));
				}
				// Checked against the same ten-digit range as the other company-code fields.
				if ( ( context.localUtil.CToN( cgiGet( edtavCondempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCondempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCONDEMPCODIGO");
					GX_FocusControl = edtavCondempcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV87CondEmpCodigo = 0;
					AssignAttri("", false, "AV87CondEmpCodigo", StringUtil.LTrimStr( (decimal)(AV87CondEmpCodigo), 10, 0));
				}
				else
				{
					AV87CondEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavCondempcodigo_Internalname), ",", "."));
					AssignAttri("", false, "AV87CondEmpCodigo", StringUtil.LTrimStr( (decimal)(AV87CondEmpCodigo), 10, 0));
				}
				// Start date-time follows the same validation and fallback as the end date-time
				// above.
				if ( context.localUtil.VCDateTime( cgiGet( edtavDatahorini_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data Hor Ini"}), 1, "vDATAHORINI");
					GX_FocusControl = edtavDatahorini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV81DataHorIni = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV81DataHorIni", context.localUtil.TToC( AV81DataHorIni, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV81DataHorIni = context.localUtil.CToT( cgiGet( edtavDatahorini_Internalname));
					AssignAttri("", false, "AV81DataHorIni", context.localUtil.TToC( AV81DataHorIni, 8, 5, 0, 3, "/", ":", " "));
				}
				// Checkbox states arrive as strings and are converted with StrToBool before being
				// echoed back.
				AV67isParceiro = StringUtil.StrToBool( cgiGet( chkavIsparceiro_Internalname));
				AssignAttri("", false, "AV67isParceiro", AV67isParceiro);
				AV85isFiltraRutXEmpCodigo = StringUtil.StrToBool( cgiGet( chkavIsfiltrarutxempcodigo_Internalname));
				AssignAttri("", false, "AV85isFiltraRutXEmpCodigo", AV85isFiltraRutXEmpCodigo);
				AV84isFiltraApenasEmpCodigo = StringUtil.StrToBool( cgiGet( chkavIsfiltraapenasempcodigo_Internalname));
				AssignAttri("", false, "AV84isFiltraApenasEmpCodigo", AV84isFiltraApenasEmpCodigo);
				AV83isFiltraApenasEmpRuC = StringUtil.StrToBool( cgiGet( chkavIsfiltraapenasempruc_Internalname));
				AssignAttri("", false, "AV83isFiltraApenasEmpRuC", AV83isFiltraApenasEmpRuC);
				AV79isInformouCFE = StringUtil.StrToBool( cgiGet( chkavIsinformoucfe_Internalname));
				AssignAttri("", false, "AV79isInformouCFE", AV79isInformouCFE);
				AV66isErroFiltros = StringUtil.StrToBool( cgiGet( chkavIserrofiltros_Internalname));
				AssignAttri("", false, "AV66isErroFiltros", AV66isErroFiltros);
				/* Read hidden variables. */
				GXKey = Crypto.GetSiteKey( );
				// Each hidden GXH_ field holds a filter's value from the previous render. Any
				// mismatch sets GRDCFE_nFirstRecordOnPage to 0, so the grid restarts at its first
				// record instead of showing an offset from the old result. For example, on page
				// three, changing the series from "A" to "B" resets the offset to 0. Only the
				// filters compared below do this; Filtro_EmpCodigo, Filtro_DataIni and
				// Filtro_DataFim have no comparison here.
				if ( ! ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRO_EMPRUC"), AV51Filtro_EmpRUC) == 0 ) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				// Numeric hidden values are parsed with CToN and compared as decimals against the
				// already validated variable. A rejected input that was reset to 0 therefore
				// compares as 0.
				if ( ! ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_TIPODATA"), ",", ".") == Convert.ToDecimal( AV57Filtro_TipoData )) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ! ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_CFETIPO"), ",", ".") == Convert.ToDecimal( AV54Filtro_CFETipo )) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ! ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRO_CFESERIE"), AV55Filtro_CFESerie) == 0 ) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ! ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_CFENUMERO"), ",", ".") == Convert.ToDecimal( AV56Filtro_CFENumero )) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ! ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRO_FILSTATUS"), AV50Filtro_FilStatus) == 0 ) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ! ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_FILTIPOTAREFA"), ",", ".") == Convert.ToDecimal( AV49Filtro_FilTipoTarefa )) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ! ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_FILSEQUENCIAL"), ",", ".") == Convert.ToDecimal( AV48Filtro_FilSequencial )) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ! ( context.localUtil.CToN( cgiGet( "GXH_vFILTROFILENVINTENTOS"), ",", ".") == Convert.ToDecimal( AV103FiltroFilEnvIntentos )) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				// Date-time filters are compared after converting the hidden text with CToT, so
				// two spellings of the same moment count as equal.
				if ( ! ( context.localUtil.CToT( cgiGet( "GXH_vDATAHORFIM")) == AV82DataHorFim) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ! ( context.localUtil.CToN( cgiGet( "GXH_vCONDEMPCODIGO"), ",", ".") == Convert.ToDecimal( AV87CondEmpCodigo )) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ! ( context.localUtil.CToT( cgiGet( "GXH_vDATAHORINI")) == AV81DataHorIni) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				// Boolean flags are compared after StrToBool on both sides, so toggling any of
				// these checkboxes also resets paging.
				if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vISFILTRARUTXEMPCODIGO")) == AV85isFiltraRutXEmpCodigo ) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vISFILTRAAPENASEMPCODIGO")) == AV84isFiltraApenasEmpCodigo ) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vISFILTRAAPENASEMPRUC")) == AV83isFiltraApenasEmpRuC ) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vISINFORMOUCFE")) == AV79isInformouCFE ) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vISERROFILTROS")) == AV66isErroFiltros ) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				// Without a POST there are no form values to restore, so only dynload_actions runs
				// after the start event.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Unlike STRUPD60, this runs only the start event: it skips before_start_formulas, the
		/// wbGlbDoneStart flag and all form reading.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E21D62 */
			E21D62 ();
			// If the event set returnInSub, the method leaves right away with the flag still true,
			// so the flag stays set for any code that reads it after GXStart returns.
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}
	}
}
