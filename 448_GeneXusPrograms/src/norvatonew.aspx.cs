/*
 * Sets up the server side of a web page with a filter form and a paged grid (Grid1) of electronic
 * tax documents. PAEQ2 runs once per page instance. It fills each filter combo and each per-row
 * grid combo with fixed code/label pairs. It passes the current variable values back through each
 * combo and pushes the top-level ones to the client with AssignAttri. gxnrGrid1_newrow renders a
 * batch of grid rows and appends the grid's JavaScript source to the response, and Refresh hands
 * off to RFEQ2. initialize_formulas sets the program name and description and hides or disables
 * the display-only controls.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class norvatonew : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the combo item lists and normalises the bound variables once; the nDonePA flag
		/// makes later calls on the same instance do nothing.
		/// </summary>
		protected void PAEQ2( )
		{
			// nDonePA is set to 1 only at the very end, so the whole setup runs in full or is
			// tried again on the next call.
			if ( nDonePA == 0 )
			{
				// GXKey takes the site key from Crypto.GetSiteKey before any control is built.
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				cmbavTipodtafiltro.Name = "vTIPODTAFILTRO";
				cmbavTipodtafiltro.WebTags = "";
				cmbavTipodtafiltro.addItem("2", "Importación", 0);
				cmbavTipodtafiltro.addItem("1", "Emisión", 0);
				cmbavTipodtafiltro.addItem("3", "Firma", 0);
				// Numeric combos round-trip their short value through text: Str with width 4 gives
				// a padded string, Trim strips it, getValidValue checks it against the items just
				// added, and Val with "." turns it back into a short. For example, 1 becomes "1",
				// matches "Emisión", and stays 1.
				if ( cmbavTipodtafiltro.ItemCount > 0 )
				{
					AV82TipoDtaFiltro = (short)(NumberUtil.Val( cmbavTipodtafiltro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV82TipoDtaFiltro), 4, 0))), "."));
					// AssignAttri sends the normalised value to the client, so the page shows the
					// same selection the server holds.
					AssignAttri("", false, "AV82TipoDtaFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV82TipoDtaFiltro), 4, 0)));
				}
				cmbavEntstatusacusedgi.Name = "vENTSTATUSACUSEDGI";
				cmbavEntstatusacusedgi.WebTags = "";
				// The empty code with an empty label gives this string filter a blank first
				// choice, ahead of the three codes.
				cmbavEntstatusacusedgi.addItem("", "", 0);
				cmbavEntstatusacusedgi.addItem("AS", "Sobre Recibido", 0);
				cmbavEntstatusacusedgi.addItem("BS", "Sobre Rechazado", 0);
				cmbavEntstatusacusedgi.addItem("NR", "Sobre No Recibido", 0);
				if ( cmbavEntstatusacusedgi.ItemCount > 0 )
				{
					AV47ENTStatusAcuseDGI = cmbavEntstatusacusedgi.getValidValue(AV47ENTStatusAcuseDGI);
					AssignAttri("", false, "AV47ENTStatusAcuseDGI", AV47ENTStatusAcuseDGI);
				}
				cmbavEntestado.Name = "vENTESTADO";
				cmbavEntestado.WebTags = "";
				// Str(0, 2, 0) gives " 0" and Trim makes it "0", so a zero state shows as a blank
				// first entry in this filter.
				cmbavEntestado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
				cmbavEntestado.addItem("1", "Pendente Consulta DGI", 0);
				cmbavEntestado.addItem("5", "Autorizado", 0);
				cmbavEntestado.addItem("6", "Anulado", 0);
				if ( cmbavEntestado.ItemCount > 0 )
				{
					AV40EntEstado = (short)(NumberUtil.Val( cmbavEntestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV40EntEstado), 2, 0))), "."));
					AssignAttri("", false, "AV40EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV40EntEstado), 2, 0)));
				}
				cmbavEntstatusrespuesta.Name = "vENTSTATUSRESPUESTA";
				cmbavEntstatusrespuesta.WebTags = "";
				cmbavEntstatusrespuesta.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
				cmbavEntstatusrespuesta.addItem("1", "Confirmado", 0);
				cmbavEntstatusrespuesta.addItem("2", "Rechazado", 0);
				cmbavEntstatusrespuesta.addItem("3", "No respondido", 0);
				if ( cmbavEntstatusrespuesta.ItemCount > 0 )
				{
					AV49ENTStatusRespuesta = (short)(NumberUtil.Val( cmbavEntstatusrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV49ENTStatusRespuesta), 2, 0))), "."));
					AssignAttri("", false, "AV49ENTStatusRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV49ENTStatusRespuesta), 2, 0)));
				}
				cmbavEnttipo.Name = "vENTTIPO";
				cmbavEnttipo.WebTags = "";
				cmbavEnttipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
				cmbavEnttipo.addItem("101", "e-Ticket", 0);
				cmbavEnttipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
				cmbavEnttipo.addItem("103", "Nota de Débito de e-Ticket", 0);
				cmbavEnttipo.addItem("111", "e-Factura", 0);
				cmbavEnttipo.addItem("112", "Nota de Crédito de e-Factura", 0);
				cmbavEnttipo.addItem("113", "Nota de Débito de e-Factura", 0);
				cmbavEnttipo.addItem("151", "e-Boleta", 0);
				cmbavEnttipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
				cmbavEnttipo.addItem("153", "Nota de Débito de e-Boleta", 0);
				cmbavEnttipo.addItem("181", "e-Remito", 0);
				cmbavEnttipo.addItem("182", "e-Resguardo", 0);
				cmbavEnttipo.addItem("121", "e-Factura de Exportación", 0);
				cmbavEnttipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
				cmbavEnttipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
				cmbavEnttipo.addItem("124", "e-Remito de Exportación", 0);
				cmbavEnttipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
				cmbavEnttipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
				cmbavEnttipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
				cmbavEnttipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
				cmbavEnttipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
				cmbavEnttipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
				cmbavEnttipo.addItem("201", "e-Ticket en Contingencia", 0);
				cmbavEnttipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
				cmbavEnttipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
				cmbavEnttipo.addItem("211", "e-Factura en Contingencia", 0);
				cmbavEnttipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
				cmbavEnttipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
				cmbavEnttipo.addItem("251", "e-Boleta en contingencia", 0);
				cmbavEnttipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
				cmbavEnttipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
				cmbavEnttipo.addItem("281", "e-Remito en Contingencia", 0);
				cmbavEnttipo.addItem("282", "e-Resguardo en Contingencia", 0);
				cmbavEnttipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
				cmbavEnttipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
				cmbavEnttipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
				cmbavEnttipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
				cmbavEnttipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavEnttipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavEnttipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavEnttipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
				cmbavEnttipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
				cmbavEnttipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
				if ( cmbavEnttipo.ItemCount > 0 )
				{
					AV51EntTipo = (short)(NumberUtil.Val( cmbavEnttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51EntTipo), 3, 0))), "."));
					AssignAttri("", false, "AV51EntTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV51EntTipo), 3, 0)));
				}
				// Grid-row controls take the current row suffix, such as "vAUXENTTIPO_0003", so
				// each row's combo has its own client name. sGXsfl_177_idx must already hold the
				// row being built.
				GXCCtl = "vAUXENTTIPO_" + sGXsfl_177_idx;
				cmbavAuxenttipo.Name = GXCCtl;
				cmbavAuxenttipo.WebTags = "";
				cmbavAuxenttipo.addItem("101", "e-Ticket", 0);
				cmbavAuxenttipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
				cmbavAuxenttipo.addItem("103", "Nota de Débito de e-Ticket", 0);
				cmbavAuxenttipo.addItem("111", "e-Factura", 0);
				cmbavAuxenttipo.addItem("112", "Nota de Crédito de e-Factura", 0);
				cmbavAuxenttipo.addItem("113", "Nota de Débito de e-Factura", 0);
				cmbavAuxenttipo.addItem("151", "e-Boleta", 0);
				cmbavAuxenttipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
				cmbavAuxenttipo.addItem("153", "Nota de Débito de e-Boleta", 0);
				cmbavAuxenttipo.addItem("181", "e-Remito", 0);
				cmbavAuxenttipo.addItem("182", "e-Resguardo", 0);
				cmbavAuxenttipo.addItem("121", "e-Factura de Exportación", 0);
				cmbavAuxenttipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
				cmbavAuxenttipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
				cmbavAuxenttipo.addItem("124", "e-Remito de Exportación", 0);
				cmbavAuxenttipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
				cmbavAuxenttipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
				cmbavAuxenttipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
				cmbavAuxenttipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
				cmbavAuxenttipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
				cmbavAuxenttipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
				cmbavAuxenttipo.addItem("201", "e-Ticket en Contingencia", 0);
				cmbavAuxenttipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
				cmbavAuxenttipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
				cmbavAuxenttipo.addItem("211", "e-Factura en Contingencia", 0);
				cmbavAuxenttipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
				cmbavAuxenttipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
				cmbavAuxenttipo.addItem("251", "e-Boleta en contingencia", 0);
				cmbavAuxenttipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
				cmbavAuxenttipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
				cmbavAuxenttipo.addItem("281", "e-Remito en Contingencia", 0);
				cmbavAuxenttipo.addItem("282", "e-Resguardo en Contingencia", 0);
				cmbavAuxenttipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
				cmbavAuxenttipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
				cmbavAuxenttipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
				cmbavAuxenttipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
				cmbavAuxenttipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavAuxenttipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavAuxenttipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavAuxenttipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
				cmbavAuxenttipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
				cmbavAuxenttipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
				if ( cmbavAuxenttipo.ItemCount > 0 )
				{
					// Unlike the filter combos, the per-row values are normalised but not pushed
					// with AssignAttri.
					AV19auxENTTipo = (short)(NumberUtil.Val( cmbavAuxenttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19auxENTTipo), 3, 0))), "."));
				}
				GXCCtl = "vENTFRMVALIDAGRID_" + sGXsfl_177_idx;
				cmbavEntfrmvalidagrid.Name = GXCCtl;
				cmbavEntfrmvalidagrid.WebTags = "";
				// The row validation combo only offers "S" and "N", with no blank entry.
				cmbavEntfrmvalidagrid.addItem("S", "Sí", 0);
				cmbavEntfrmvalidagrid.addItem("N", "No", 0);
				if ( cmbavEntfrmvalidagrid.ItemCount > 0 )
				{
					AV120EntFrmValidaGrid = cmbavEntfrmvalidagrid.getValidValue(AV120EntFrmValidaGrid);
				}
				cmbavMostrando2.Name = "vMOSTRANDO2";
				cmbavMostrando2.WebTags = "";
				cmbavMostrando2.addItem("5", "5", 0);
				cmbavMostrando2.addItem("10", "10", 0);
				cmbavMostrando2.addItem("15", "15", 0);
				cmbavMostrando2.addItem("20", "20", 0);
				cmbavMostrando2.addItem("50", "50", 0);
				cmbavMostrando2.addItem("100", "100", 0);
				if ( cmbavMostrando2.ItemCount > 0 )
				{
					// Width 3 is enough for the largest choice, 100, so the value survives the
					// text round trip intact.
					AV70Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV70Mostrando2), 3, 0))), "."));
					AssignAttri("", false, "AV70Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV70Mostrando2), 3, 0)));
				}
				cmbavPagatual.Name = "vPAGATUAL";
				cmbavPagatual.WebTags = "";
				// No items are added to this combo here, so the value is only normalised if the
				// control already holds items from elsewhere.
				if ( cmbavPagatual.ItemCount > 0 )
				{
					AV75PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV75PagAtual), 4, 0))), "."));
					AssignAttri("", false, "AV75PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV75PagAtual), 4, 0)));
				}
				if ( toggleJsOutput )
				{
				}
				// Initial focus goes to the sender RUC filter field only on full page loads; Ajax
				// calls leave the client's focus as it is.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavEntrucemi_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Renders the pending Grid1 rows for a new-row request. It starts at nGXsfl_177_idx and
		/// stops once the index passes nRC_GXsfl_177, then appends the grid's JavaScript source to
		/// the response.
		/// </summary>
		protected void gxnrGrid1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// The row control properties are rebuilt before the first sendrow_1772 and after each
			// index change, so every row is rendered with the names of its own suffix.
			SubsflControlProps_1772( ) ;
			while ( nGXsfl_177_idx <= nRC_GXsfl_177 )
			{
				sendrow_1772( ) ;
				// On the last page, the index wraps to 1 once it would exceed the records per
				// page; otherwise it just increments. For example, with 10 records per page on the
				// last page, index 10 goes to 1, and elsewhere it goes to 11.
				nGXsfl_177_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_177_idx+1>subGrid1_Recordsperpage( ))) ? 1 : nGXsfl_177_idx+1);
				// The suffix is the index left-padded with zeros to four characters, so index 7
				// gives "0007".
				sGXsfl_177_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_idx), 4, 0), 4, "0");
				SubsflControlProps_1772( ) ;
			}
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}

		/// <summary>
		/// Public entry that reruns the grid refresh path through RFEQ2.
		/// </summary>
		public void Refresh( )
		{
			RFEQ2( ) ;
		}

		/// <summary>
		/// Resets the computed page values and the display-only control state: the program name and
		/// description, the error code, and the visible and enabled flags.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV126Pgmdesc = "NORVATO New";
			AV125Pgmname = "NORVATONew";
			// Clearing Gx_err makes later error checks start from a clean state.
			context.Gx_err = 0;
			// The marked-fields text box and the reject-all and confirm-all labels start hidden,
			// and each change is sent to the client with AssignProp.
			edtavStrsdtcamposmarcados_Visible = 0;
			AssignProp("", false, edtavStrsdtcamposmarcados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Visible), 5, 0), true);
			lblTxbrejeitartodos_Visible = 0;
			AssignProp("", false, lblTxbrejeitartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrejeitartodos_Visible), 5, 0), true);
			lblTxbconfirmartodos_Visible = 0;
			AssignProp("", false, lblTxbconfirmartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbconfirmartodos_Visible), 5, 0), true);
			edtavAcoeshtml_Enabled = 0;
			// Grid column controls are made read-only by setting their fields alone, with no
			// AssignProp call here, so the flags only take effect when rows are rendered with
			// them.
			edtavEntstatusacusedgigrid_Enabled = 0;
			edtavEntstatusrespuestagrid_Enabled = 0;
			edtavEnttipogrid_Enabled = 0;
			edtavEntseriegrid_Enabled = 0;
			edtavEntnumerogrid_Enabled = 0;
			edtavEntfchemisgrid_Enabled = 0;
			edtavEntrutemigrid_Enabled = 0;
			edtavEntemirazsocialgrid_Enabled = 0;
			edtavTotmntpagar_Enabled = 0;
			edtavEntnsugrid_Enabled = 0;
			edtavEntestadogrid_Enabled = 0;
			cmbavAuxenttipo.Enabled = 0;
			cmbavEntfrmvalidagrid.Enabled = 0;
			edtavAcoes_Enabled = 0;
			// The total records, total pages and marked-fields boxes are display outputs, so they
			// are disabled and the change is pushed to the client right away.
			edtavTotalregistors_Enabled = 0;
			AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
			edtavStrsdtcamposmarcados_Enabled = 0;
			AssignProp("", false, edtavStrsdtcamposmarcados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Enabled), 5, 0), true);
		}
	}
}
