/*
 * Builds and pages the task-queue web panel. PAD42 fills the filter, bulk-update and per-row combo
 * boxes once per request and snaps each bound variable to a listed value. initialize_formulas
 * fixes the program description, today's date and which grid cells can be edited. Refresh and
 * RFD42 rebuild the Gridfila container and render it through WBD40. The subgridfila_* helpers move
 * GRIDFILA_nFirstRecordOnPage one page at a time, sized by subGridfila_Recordsperpage.
 */
using GeneXus.Configuration;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class pelnora119 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Prepares every combo box and the selection checkbox and picks the initial focus. nDonePA
		/// makes the body run only once; any later call in the same request does nothing until
		/// something resets the flag.
		/// </summary>
		protected void PAD42( )
		{
			if ( nDonePA == 0 )
			{
				// Fetches the site key and the JavaScript-output switch before any control is
				// touched, so later rendering code can read them.
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				cmbavFiltro_filtipotarefa.Name = "vFILTRO_FILTIPOTAREFA";
				cmbavFiltro_filtipotarefa.WebTags = "";
				// The empty first entry has the value "0", the number 0 written with width 4 and
				// then trimmed. A task-type filter of 0 therefore matches a blank choice in the
				// list.
				cmbavFiltro_filtipotarefa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), "", 0);
				cmbavFiltro_filtipotarefa.addItem("1", "Envío de notificaciones", 0);
				cmbavFiltro_filtipotarefa.addItem("2", "Comunicación entre empresas", 0);
				cmbavFiltro_filtipotarefa.addItem("3", "Impresión del CFE", 0);
				cmbavFiltro_filtipotarefa.addItem("4", "Envío de la anulación", 0);
				cmbavFiltro_filtipotarefa.addItem("5", "Impresión Distribuida de CFE", 0);
				cmbavFiltro_filtipotarefa.addItem("6", "Exportación de CFE Entre Empresas", 0);
				cmbavFiltro_filtipotarefa.addItem("7", "Envío del acuse de recibo", 0);
				cmbavFiltro_filtipotarefa.addItem("8", "Importación de CFE Entre Empresas", 0);
				cmbavFiltro_filtipotarefa.addItem("9", "Exportación de Reporte Diário", 0);
				cmbavFiltro_filtipotarefa.addItem("10", "Importación de Reporte Diario", 0);
				cmbavFiltro_filtipotarefa.addItem("11", "Exportación de CFE Recibidos", 0);
				cmbavFiltro_filtipotarefa.addItem("12", "Importación de CFE Recibidos", 0);
				if ( cmbavFiltro_filtipotarefa.ItemCount > 0 )
				{
					// Normalizes the bound short. The value is turned into text, checked against
					// the items by getValidValue, and parsed back to a number. For example, 0
					// becomes "0", which is the first item, so the filter stays 0. AssignAttri
					// then sends the result to the client.
					AV32Filtro_FilTipoTarefa = (short)(NumberUtil.Val( cmbavFiltro_filtipotarefa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32Filtro_FilTipoTarefa), 4, 0))), "."));
					AssignAttri("", false, "AV32Filtro_FilTipoTarefa", StringUtil.LTrimStr( (decimal)(AV32Filtro_FilTipoTarefa), 4, 0));
				}
				cmbavFiltro_filstatus.Name = "vFILTRO_FILSTATUS";
				cmbavFiltro_filstatus.WebTags = "";
				cmbavFiltro_filstatus.addItem("", "", 0);
				cmbavFiltro_filstatus.addItem("N", "No procesado", 0);
				cmbavFiltro_filstatus.addItem("E", "En proceso", 0);
				cmbavFiltro_filstatus.addItem("C", "Completado", 0);
				cmbavFiltro_filstatus.addItem("R", "Error", 0);
				if ( cmbavFiltro_filstatus.ItemCount > 0 )
				{
					// The status codes are single letters with an empty first entry. getValidValue
					// maps a value that is not in the list onto one that is, before it goes to the
					// client.
					AV33Filtro_FilStatus = cmbavFiltro_filstatus.getValidValue(AV33Filtro_FilStatus);
					AssignAttri("", false, "AV33Filtro_FilStatus", AV33Filtro_FilStatus);
				}
				cmbavCombo_empcodigo.Name = "vCOMBO_EMPCODIGO";
				cmbavCombo_empcodigo.WebTags = "";
				// No items are added to this combo in this method. Its normalization and
				// AssignAttri run only if items were put into it before this point.
				if ( cmbavCombo_empcodigo.ItemCount > 0 )
				{
					AV49Combo_EmpCodigo = (long)(NumberUtil.Val( cmbavCombo_empcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV49Combo_EmpCodigo), 10, 0))), "."));
					AssignAttri("", false, "AV49Combo_EmpCodigo", StringUtil.LTrimStr( (decimal)(AV49Combo_EmpCodigo), 10, 0));
				}
				cmbavFiltro_cfetipo.Name = "vFILTRO_CFETIPO";
				cmbavFiltro_cfetipo.WebTags = "";
				// Here the blank entry is 0 at width 3, matching the 3-digit document-type codes
				// that follow. The list order does not follow the numeric order: the 121–124 codes
				// come after 181–182.
				cmbavFiltro_cfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
				cmbavFiltro_cfetipo.addItem("101", "e-Ticket", 0);
				cmbavFiltro_cfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
				cmbavFiltro_cfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
				cmbavFiltro_cfetipo.addItem("111", "e-Factura", 0);
				cmbavFiltro_cfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
				cmbavFiltro_cfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
				cmbavFiltro_cfetipo.addItem("151", "e-Boleta", 0);
				cmbavFiltro_cfetipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
				cmbavFiltro_cfetipo.addItem("153", "Nota de Débito de e-Boleta", 0);
				cmbavFiltro_cfetipo.addItem("181", "e-Remito", 0);
				cmbavFiltro_cfetipo.addItem("182", "e-Resguardo", 0);
				cmbavFiltro_cfetipo.addItem("121", "e-Factura de Exportación", 0);
				cmbavFiltro_cfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
				cmbavFiltro_cfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
				cmbavFiltro_cfetipo.addItem("124", "e-Remito de Exportación", 0);
				cmbavFiltro_cfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
				cmbavFiltro_cfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
				cmbavFiltro_cfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
				cmbavFiltro_cfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
				cmbavFiltro_cfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
				cmbavFiltro_cfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
				cmbavFiltro_cfetipo.addItem("201", "e-Ticket en Contingencia", 0);
				cmbavFiltro_cfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
				cmbavFiltro_cfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
				cmbavFiltro_cfetipo.addItem("211", "e-Factura en Contingencia", 0);
				cmbavFiltro_cfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
				cmbavFiltro_cfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
				cmbavFiltro_cfetipo.addItem("251", "e-Boleta en contingencia", 0);
				cmbavFiltro_cfetipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
				cmbavFiltro_cfetipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
				cmbavFiltro_cfetipo.addItem("281", "e-Remito en Contingencia", 0);
				cmbavFiltro_cfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
				cmbavFiltro_cfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
				cmbavFiltro_cfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
				cmbavFiltro_cfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
				cmbavFiltro_cfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
				cmbavFiltro_cfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavFiltro_cfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavFiltro_cfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavFiltro_cfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
				cmbavFiltro_cfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
				cmbavFiltro_cfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
				if ( cmbavFiltro_cfetipo.ItemCount > 0 )
				{
					AV24Filtro_CFETipo = (short)(NumberUtil.Val( cmbavFiltro_cfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV24Filtro_CFETipo), 3, 0))), "."));
					AssignAttri("", false, "AV24Filtro_CFETipo", StringUtil.LTrimStr( (decimal)(AV24Filtro_CFETipo), 3, 0));
				}
				cmbavFiltro_tipodata.Name = "vFILTRO_TIPODATA";
				cmbavFiltro_tipodata.WebTags = "";
				// Only two date kinds are listed, with no blank entry. The formatted width of 1
				// matches the one-digit codes 1 and 2.
				cmbavFiltro_tipodata.addItem("1", "ct_Data de Inclusão", 0);
				cmbavFiltro_tipodata.addItem("2", "ct_Data de Execução", 0);
				if ( cmbavFiltro_tipodata.ItemCount > 0 )
				{
					AV27Filtro_TipoData = (short)(NumberUtil.Val( cmbavFiltro_tipodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27Filtro_TipoData), 1, 0))), "."));
					AssignAttri("", false, "AV27Filtro_TipoData", StringUtil.Str( (decimal)(AV27Filtro_TipoData), 1, 0));
				}
				cmbavUpdfilstatus.Name = "vUPDFILSTATUS";
				cmbavUpdfilstatus.WebTags = "";
				// This combo holds the status used for bulk updates. It has the same
				// blank-plus-four-letter list as the status filter, so an empty choice is
				// possible.
				cmbavUpdfilstatus.addItem("", "", 0);
				cmbavUpdfilstatus.addItem("N", "No procesado", 0);
				cmbavUpdfilstatus.addItem("E", "En proceso", 0);
				cmbavUpdfilstatus.addItem("C", "Completado", 0);
				cmbavUpdfilstatus.addItem("R", "Error", 0);
				if ( cmbavUpdfilstatus.ItemCount > 0 )
				{
					AV23UpdFilStatus = cmbavUpdfilstatus.getValidValue(AV23UpdFilStatus);
					AssignAttri("", false, "AV23UpdFilStatus", AV23UpdFilStatus);
				}
				// Each grid cell control is named with the zero-padded row suffix. For example,
				// row 7 gives "vGRDSELECIONADO_0007". The client tells rows apart only by this
				// suffix, so the name must be set again for each row index.
				GXCCtl = "vGRDSELECIONADO_" + sGXsfl_127_idx;
				chkavGrdselecionado.Name = GXCCtl;
				chkavGrdselecionado.WebTags = "";
				chkavGrdselecionado.Caption = "";
				chkavGrdselecionado.CheckedValue = "false";
				GXCCtl = "vGRDFILSTATUS_" + sGXsfl_127_idx;
				cmbavGrdfilstatus.Name = GXCCtl;
				cmbavGrdfilstatus.WebTags = "";
				// The row status list has no blank entry, unlike the filter list. Every row shows
				// one of the four codes.
				cmbavGrdfilstatus.addItem("N", "No procesado", 0);
				cmbavGrdfilstatus.addItem("E", "En proceso", 0);
				cmbavGrdfilstatus.addItem("C", "Completado", 0);
				cmbavGrdfilstatus.addItem("R", "Error", 0);
				if ( cmbavGrdfilstatus.ItemCount > 0 )
				{
					// The per-row values are normalized but not passed to AssignAttri. They stay
					// server-side and reach the client through the grid row.
					AV12GrdFilStatus = cmbavGrdfilstatus.getValidValue(AV12GrdFilStatus);
				}
				GXCCtl = "vGRDFILTIPOTAREFA_" + sGXsfl_127_idx;
				cmbavGrdfiltipotarefa.Name = GXCCtl;
				cmbavGrdfiltipotarefa.WebTags = "";
				cmbavGrdfiltipotarefa.addItem("1", "Envío de notificaciones", 0);
				cmbavGrdfiltipotarefa.addItem("2", "Comunicación entre empresas", 0);
				cmbavGrdfiltipotarefa.addItem("3", "Impresión del CFE", 0);
				cmbavGrdfiltipotarefa.addItem("4", "Envío de la anulación", 0);
				cmbavGrdfiltipotarefa.addItem("5", "Impresión Distribuida de CFE", 0);
				cmbavGrdfiltipotarefa.addItem("6", "Exportación de CFE Entre Empresas", 0);
				cmbavGrdfiltipotarefa.addItem("7", "Envío del acuse de recibo", 0);
				cmbavGrdfiltipotarefa.addItem("8", "Importación de CFE Entre Empresas", 0);
				cmbavGrdfiltipotarefa.addItem("9", "Exportación de Reporte Diário", 0);
				cmbavGrdfiltipotarefa.addItem("10", "Importación de Reporte Diario", 0);
				cmbavGrdfiltipotarefa.addItem("11", "Exportación de CFE Recibidos", 0);
				cmbavGrdfiltipotarefa.addItem("12", "Importación de CFE Recibidos", 0);
				if ( cmbavGrdfiltipotarefa.ItemCount > 0 )
				{
					AV11GrdFilTipoTarefa = (short)(NumberUtil.Val( cmbavGrdfiltipotarefa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV11GrdFilTipoTarefa), 4, 0))), "."));
				}
				cmbavMostrando2.Name = "vMOSTRANDO2";
				cmbavMostrando2.WebTags = "";
				// Page-size choices of 50, 100, 250 and 500. A current value that is not in the
				// list goes through getValidValue before being sent.
				cmbavMostrando2.addItem("50", "50", 0);
				cmbavMostrando2.addItem("100", "100", 0);
				cmbavMostrando2.addItem("250", "250", 0);
				cmbavMostrando2.addItem("500", "500", 0);
				if ( cmbavMostrando2.ItemCount > 0 )
				{
					AV42Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV42Mostrando2), 4, 0))), "."));
					AssignAttri("", false, "AV42Mostrando2", StringUtil.LTrimStr( (decimal)(AV42Mostrando2), 4, 0));
				}
				cmbavPagatual.Name = "vPAGATUAL";
				cmbavPagatual.WebTags = "";
				// Like the company combo, the current-page combo gets no items here, so its
				// normalization is skipped unless items were added earlier.
				if ( cmbavPagatual.ItemCount > 0 )
				{
					AV44PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV44PagAtual), 4, 0))), "."));
					AssignAttri("", false, "AV44PagAtual", StringUtil.LTrimStr( (decimal)(AV44PagAtual), 4, 0));
				}
				// Initial focus goes to the sequence-number filter only on full page loads. AJAX
				// refreshes keep the user's current focus.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavFiltro_filsequencial_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes the rows the client asked for. Starting at the current index, it sends one row
		/// per pass until the index goes past nRC_GXsfl_127, then appends the container's
		/// JavaScript to the response.
		/// </summary>
		protected void gxnrGridfila_newrow( )
		{
			// Multi-value controls and HTML headers are set before any row is written, so every
			// row uses the same state.
			fix_multi_value_controls( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1272( ) ;
			while ( nGXsfl_127_idx <= nRC_GXsfl_127 )
			{
				sendrow_1272( ) ;
				// Moves to the next row index. On the last page, once the index would pass the
				// page size it wraps back to 1. For example, with 50 rows per page, index 50
				// becomes 1 instead of 51.
				nGXsfl_127_idx = (short)(((subGridfila_Islastpage==1)&&(nGXsfl_127_idx+1>subGridfila_Recordsperpage( ))) ? 1 : nGXsfl_127_idx+1);
				// Rebuilds the 4-digit suffix, for example 12 becomes "0012".
				// SubsflControlProps_1272 is called right after so the control names follow the
				// new index.
				sGXsfl_127_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_127_idx), 4, 0), 4, "0");
				SubsflControlProps_1272( ) ;
			}
			context.GX_webresponse.AddString(GridfilaContainer.ToJavascriptSource());
			/* End function gxnrGridfila_newrow */
		}

		/// <summary>
		/// Public entry point for redrawing the grid. All the work is done in RFD42.
		/// </summary>
		public void Refresh( )
		{
			RFD42( ) ;
		}

		/// <summary>
		/// Sets values that do not depend on the request data: today's date, the program
		/// description and name, and the error code reset to 0.
		/// </summary>
		protected void initialize_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context);
			AV60Pgmdesc = "Cola de tareas";
			AV59Pgmname = "PELNORA119";
			context.Gx_err = 0;
			// In the grid only the selection checkbox stays editable. Every other column is
			// display-only, so rows can be selected but not edited in place.
			chkavGrdselecionado.Enabled = 1;
			edtavGrdfilsequencial_Enabled = 0;
			edtavGrdcfenumero_Enabled = 0;
			edtavGrdcfeserie_Enabled = 0;
			edtavGrdcfetipo_str_Enabled = 0;
			cmbavGrdfiltipotarefa.Enabled = 0;
			cmbavGrdfilstatus.Enabled = 0;
			edtavGrdfilfchhorcreacion_Enabled = 0;
			edtavGrdfilfchhorejecucion_Enabled = 0;
			edtavGrdempresa_Enabled = 0;
			edtavGrdempcodigo_Enabled = 0;
			edtavTotalregistros_Enabled = 0;
			// Only the two total fields get AssignProp. Their Enabled state is pushed to the
			// client, while the grid columns get theirs when each row is rendered.
			AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Rebuilds the grid. It clears old rows on AJAX calls, runs E22D42, resets the row index
		/// to 1, sets the container properties, and then loads and renders only when no redirect or
		/// user return is pending.
		/// </summary>
		protected void RFD42( )
		{
			// Without clearing, an AJAX refresh would add the new rows after the ones already in
			// the container.
			if ( isAjaxCallMode( ) )
			{
				/*  Grid Control  */
				GridfilaContainer.ClearRows();
			}
			wbStart = 127;
			E22D42 ();
			nGXsfl_127_idx = 1;
			sGXsfl_127_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_127_idx), 4, 0), 4, "0");
			SubsflControlProps_1272( ) ;
			// The flag stays at 1 for the whole rebuild and goes back to 0 at the end, so code
			// running in between can tell a refresh is in progress.
			nGXsfl_127_Refreshing = 1;
			GridfilaContainer.AddObjectProperty("GridName", "Gridfila");
			GridfilaContainer.AddObjectProperty("CmpContext", "");
			GridfilaContainer.AddObjectProperty("InMasterPage", "false");
			GridfilaContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
			GridfilaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridfilaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridfilaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Backcolorstyle), 1, 0, ".", "")));
			GridfilaContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Width), 9, 0, ".", "")));
			// The container page size is the value from subGridfila_Recordsperpage, so it is -1
			// when subGridfila_Rows is 0 or below.
			GridfilaContainer.PageSize = (int)(subGridfila_Recordsperpage( ));
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1272( ) ;
				E21D42 ();
				// After E21D42, a row index still at 1 means no row moved it forward. If a
				// current-record offset was set and the grid is not yet out of scope, the offset
				// is cleared, the grid is marked out of scope, paging goes back to the first page,
				// and E21D42 runs again. Because GRIDFILA_nGridOutOfScope is now 1, this retry
				// happens only once per rebuild.
				if ( ( GRIDFILA_nCurrentRecord > 0 ) && ( GRIDFILA_nGridOutOfScope == 0 ) && ( nGXsfl_127_idx == 1 ) )
				{
					GRIDFILA_nCurrentRecord = 0;
					GRIDFILA_nGridOutOfScope = 1;
					subgridfila_firstpage( ) ;
					E21D42 ();
				}
				wbEnd = 127;
				WBD40( ) ;
			}
			nGXsfl_127_Refreshing = 0;
		}

		/// <summary>
		/// Turns the record count into a page count by rounding up. subGridfila_Recordcount returns
		/// -1, so with 50 rows per page -1 % 50 is -1 (not 0), the division truncates to 0, and the
		/// result is 1. With Rows ≤ 0 both values are -1, the remainder is 0, and the result is
		/// also 1.
		/// </summary>
		protected int subGridfila_Pagecount( )
		{
			GRIDFILA_nRecordCount = subGridfila_Recordcount( );
			if ( ((int)((GRIDFILA_nRecordCount) % (subGridfila_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)((decimal)(GRIDFILA_nRecordCount)/(decimal)(subGridfila_Recordsperpage( )))));
			}
			return (int)(NumberUtil.Int( (long)((decimal)(GRIDFILA_nRecordCount)/(decimal)(subGridfila_Recordsperpage( ))))+1) ;
		}

		protected int subGridfila_Recordcount( )
		{
			return -1 ;
		}

		/// <summary>
		/// The page size is subGridfila_Rows when it is positive. Otherwise it is -1, and the
		/// paging helpers below do their arithmetic with that value.
		/// </summary>
		protected int subGridfila_Recordsperpage( )
		{
			if ( subGridfila_Rows > 0 )
			{
				return subGridfila_Rows*1 ;
			}
			else
			{
				return -1 ;
			}
		}

		protected int subGridfila_Currentpage( )
		{
			return -1 ;
		}

		protected short subgridfila_firstpage( )
		{
			GRIDFILA_nFirstRecordOnPage = 0;
			return 0 ;
		}

		/// <summary>
		/// Moves forward one page only while GRIDFILA_nEOF is 0, returning 0. Once the end is
		/// reached the offset stays the same and 2 is returned.
		/// </summary>
		protected short subgridfila_nextpage( )
		{
			if ( GRIDFILA_nEOF == 0 )
			{
				GRIDFILA_nFirstRecordOnPage = (long)(GRIDFILA_nFirstRecordOnPage+subGridfila_Recordsperpage( ));
			}
			return (short)((GRIDFILA_nEOF==0) ? 0 : 2) ;
		}

		/// <summary>
		/// Steps back one page when at least a full page lies before the current one. For example,
		/// an offset of 100 with 50 per page becomes 50. An offset of 30 stays the same and returns
		/// 2.
		/// </summary>
		protected short subgridfila_previouspage( )
		{
			if ( GRIDFILA_nFirstRecordOnPage >= subGridfila_Recordsperpage( ) )
			{
				GRIDFILA_nFirstRecordOnPage = (long)(GRIDFILA_nFirstRecordOnPage-subGridfila_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			return 0 ;
		}

		/// <summary>
		/// Only raises the last-page flag. gxnrGridfila_newrow reads it to wrap the row index.
		/// </summary>
		protected short subgridfila_lastpage( )
		{
			subGridfila_Islastpage = 1;
			return 0 ;
		}

		/// <summary>
		/// Page numbers start at 1. Page 3 with 50 rows per page gives offset 100, and any page
		/// number of 0 or below resets the offset to 0.
		/// </summary>
		protected int subgridfila_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRIDFILA_nFirstRecordOnPage = (long)(subGridfila_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRIDFILA_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}
	}

}
