/*
 * Sets up the controls of a web form titled "Informe de Volumen" and releases its resources
 * afterwards. initialize_properties applies a theme, calls init_default_properties to give every
 * control its internal name, and then sets captions, widths, grid styles and the Visible and
 * Enabled flags. init_web_controls names the filter combos and the per-row controls, fills the
 * fixed option lists, and puts each bound variable back into agreement with its combo.
 * InitializeDynEvents registers the client event metadata, and cleanup flushes output and closes
 * connections. All of these methods share the partial class's control and variable fields.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.Security;
namespace GeneXus.Programs {
	public partial class velsavel : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Works through one combo at a time. Its Name must equal the internal name from
		/// init_default_properties, for example "vYEAR". Numeric variables are formatted as text,
		/// passed through getValidValue, parsed back with NumberUtil.Val using "." as the decimal
		/// separator, and sent to the client with AssignAttri.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavYear.Name = "vYEAR";
			cmbavYear.WebTags = "";
			// No items are added to the year combo here, so this block runs only if the combo
			// already holds items when the method is called. Str pads the value to width 4 and
			// Trim strips the padding, so 2024 becomes "2024" before the lookup.
			if ( cmbavYear.ItemCount > 0 )
			{
				// The variable ends up holding whatever getValidValue returns, parsed back to a
				// short. The value is therefore tied to the combo's list rather than to the value
				// it had on entry.
				AV40Year = (short)(NumberUtil.Val( cmbavYear.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV40Year), 4, 0))), "."));
				AssignAttri("", false, "AV40Year", StringUtil.LTrimStr( (decimal)(AV40Year), 4, 0));
			}
			cmbavMonth.Name = "vMONTH";
			cmbavMonth.WebTags = "";
			// Adds the first option. Str(0, 2, 0) pads zero to width 2 and Trim reduces it to "0",
			// so this is the option with key "0" and an empty caption, listed ahead of the twelve
			// months.
			cmbavMonth.addItem(StringUtil.Trim( StringUtil.Str( 0, 2, 0)), "", 0);
			cmbavMonth.addItem("1", "Enero", 0);
			cmbavMonth.addItem("2", "Febrero", 0);
			cmbavMonth.addItem("3", "Marzo", 0);
			cmbavMonth.addItem("4", "Abril", 0);
			cmbavMonth.addItem("5", "Mayo", 0);
			cmbavMonth.addItem("6", "Junio", 0);
			cmbavMonth.addItem("7", "Julio", 0);
			cmbavMonth.addItem("8", "Agosto", 0);
			cmbavMonth.addItem("9", "Septiembre", 0);
			cmbavMonth.addItem("10", "Octubre", 0);
			cmbavMonth.addItem("11", "Noviembre", 0);
			cmbavMonth.addItem("12", "Diciembre", 0);
			if ( cmbavMonth.ItemCount > 0 )
			{
				// Uses the same round trip at width 2. A month of 5 becomes "5" after trimming, is
				// looked up among the keys "0" to "12", and is parsed back to 5.
				AV19Month = (short)(NumberUtil.Val( cmbavMonth.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19Month), 2, 0))), "."));
				AssignAttri("", false, "AV19Month", StringUtil.LTrimStr( (decimal)(AV19Month), 2, 0));
			}
			cmbavContabilizarepdiario.Name = "vCONTABILIZAREPDIARIO";
			cmbavContabilizarepdiario.WebTags = "";
			cmbavContabilizarepdiario.addItem("S", "Sí", 0);
			cmbavContabilizarepdiario.addItem("N", "No", 0);
			if ( cmbavContabilizarepdiario.ItemCount > 0 )
			{
				// The variable is a string here, so it goes to getValidValue directly, with no
				// formatting or parsing. Its options are "S" and "N".
				AV67ContabilizaRepDiario = cmbavContabilizarepdiario.getValidValue(AV67ContabilizaRepDiario);
				AssignAttri("", false, "AV67ContabilizaRepDiario", AV67ContabilizaRepDiario);
			}
			cmbavRelatorioempcodigo.Name = "vRELATORIOEMPCODIGO";
			cmbavRelatorioempcodigo.WebTags = "";
			// Like the year combo, this combo gets no items here. The long value is formatted at
			// width 10 for the lookup and sent with LTrimStr at width 10.
			if ( cmbavRelatorioempcodigo.ItemCount > 0 )
			{
				AV26RelatorioEmpCodigo = (long)(NumberUtil.Val( cmbavRelatorioempcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26RelatorioEmpCodigo), 10, 0))), "."));
				AssignAttri("", false, "AV26RelatorioEmpCodigo", StringUtil.LTrimStr( (decimal)(AV26RelatorioEmpCodigo), 10, 0));
			}
			cmbavTipobuscasocio.Name = "vTIPOBUSCASOCIO";
			cmbavTipobuscasocio.WebTags = "";
			// Adds the option with key "0" and an empty caption. Str(0, 1, 0) already fits width
			// 1, so Trim has nothing to remove.
			cmbavTipobuscasocio.addItem(StringUtil.Trim( StringUtil.Str( 0, 1, 0)), "", 0);
			cmbavTipobuscasocio.addItem("1", "Nombre", 0);
			cmbavTipobuscasocio.addItem("2", "Clave de Socio", 0);
			if ( cmbavTipobuscasocio.ItemCount > 0 )
			{
				AV64TipoBuscaSocio = (short)(NumberUtil.Val( cmbavTipobuscasocio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV64TipoBuscaSocio), 1, 0))), "."));
				// Uses Str, not LTrimStr, when sending the value. At width 1 a single-digit value
				// such as 2 carries no padding either way.
				AssignAttri("", false, "AV64TipoBuscaSocio", StringUtil.Str( (decimal)(AV64TipoBuscaSocio), 1, 0));
			}
			// Sets only the name and web tags of this dynamic combo. No items are added here, and
			// no variable is synchronised with it.
			dynavSocclavesocio.Name = "vSOCCLAVESOCIO";
			dynavSocclavesocio.WebTags = "";
			cmbavFilempmodcomercial.Name = "vFILEMPMODCOMERCIAL";
			cmbavFilempmodcomercial.WebTags = "";
			if ( cmbavFilempmodcomercial.ItemCount > 0 )
			{
				AV59FilEmpModComercial = (long)(NumberUtil.Val( cmbavFilempmodcomercial.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV59FilEmpModComercial), 10, 0))), "."));
				AssignAttri("", false, "AV59FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV59FilEmpModComercial), 10, 0));
			}
			// This control repeats per grid row. Its name is "vISNUVEM_" followed by the current
			// row index in sGXsfl_123_idx, so each row gets its own name. The internal name set in
			// init_default_properties is the base "vISNUVEM" without the suffix.
			GXCCtl = "vISNUVEM_" + sGXsfl_123_idx;
			chkavIsnuvem.Name = GXCCtl;
			chkavIsnuvem.WebTags = "";
			chkavIsnuvem.Caption = "";
			chkavIsnuvem.CheckedValue = "false";
			// Converts the flag to its string form and back to a bool before the checkbox is used.
			AV76isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV76isNuvem));
			// Uses the same per-row naming scheme as the checkbox, but its suffix comes from
			// sGXsfl_154_idx, the index of a different grid.
			GXCCtl = "vCFETIPO_" + sGXsfl_154_idx;
			cmbavCfetipo.Name = GXCCtl;
			cmbavCfetipo.WebTags = "";
			// Each option pairs a three-digit key with a caption. The options are not added in
			// numeric order: 121 to 124 follow 181 and 182, and 221 to 224 follow 281 and 282. The
			// order here is the order in which they are listed.
			cmbavCfetipo.addItem("101", "e-Ticket", 0);
			cmbavCfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
			cmbavCfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
			cmbavCfetipo.addItem("111", "e-Factura", 0);
			cmbavCfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
			cmbavCfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
			cmbavCfetipo.addItem("151", "e-Boleta", 0);
			cmbavCfetipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
			cmbavCfetipo.addItem("153", "Nota de Débito de e-Boleta", 0);
			cmbavCfetipo.addItem("181", "e-Remito", 0);
			cmbavCfetipo.addItem("182", "e-Resguardo", 0);
			cmbavCfetipo.addItem("121", "e-Factura de Exportación", 0);
			cmbavCfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
			cmbavCfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
			cmbavCfetipo.addItem("124", "e-Remito de Exportación", 0);
			cmbavCfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("201", "e-Ticket en Contingencia", 0);
			cmbavCfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
			cmbavCfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
			cmbavCfetipo.addItem("211", "e-Factura en Contingencia", 0);
			cmbavCfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
			cmbavCfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
			cmbavCfetipo.addItem("251", "e-Boleta en contingencia", 0);
			cmbavCfetipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
			cmbavCfetipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
			cmbavCfetipo.addItem("281", "e-Remito en Contingencia", 0);
			cmbavCfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
			cmbavCfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
			cmbavCfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
			cmbavCfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
			cmbavCfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
			cmbavCfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			if ( cmbavCfetipo.ItemCount > 0 )
			{
				// Round-trips the value at width 3, so 111 is looked up as "111". Unlike the
				// filter combos above, this value is not sent with AssignAttri.
				AV6CFETipo = (short)(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6CFETipo), 3, 0))), "."));
			}
		}

		/// <summary>
		/// Maps each control field to the internal name used for that control on the page. Renaming
		/// an entry must be matched in the Name assignments of init_web_controls and in the fld
		/// values of InitializeDynEvents, for example "vSOCCLAVESOCIO".
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxttitle_Internalname = "TXTTITLE";
			divDivchamadapag_Internalname = "DIVCHAMADAPAG";
			lblTxtmensagemupdate_Internalname = "TXTMENSAGEMUPDATE";
			lblTxtano_Internalname = "TXTANO";
			cmbavYear_Internalname = "vYEAR";
			cmbavMonth_Internalname = "vMONTH";
			lblTxtcontrepdiario_Internalname = "TXTCONTREPDIARIO";
			cmbavContabilizarepdiario_Internalname = "vCONTABILIZAREPDIARIO";
			lblTxbajuda_Internalname = "TXBAJUDA";
			tblTblcontrepdiario_Internalname = "TBLCONTREPDIARIO";
			lblTxtempresa_Internalname = "TXTEMPRESA";
			cmbavRelatorioempcodigo_Internalname = "vRELATORIOEMPCODIGO";
			lblTbtrut_Internalname = "TBTRUT";
			edtavTelaempruc_Internalname = "vTELAEMPRUC";
			lblTbchaveparceiro_Internalname = "TBCHAVEPARCEIRO";
			cmbavTipobuscasocio_Internalname = "vTIPOBUSCASOCIO";
			edtavChaveparceiro_Internalname = "vCHAVEPARCEIRO";
			dynavSocclavesocio_Internalname = "vSOCCLAVESOCIO";
			lblFilmodcomercial_Internalname = "FILMODCOMERCIAL";
			cmbavFilempmodcomercial_Internalname = "vFILEMPMODCOMERCIAL";
			bttBtnenter_Internalname = "BTNENTER";
			bttBtngeraexcel_Internalname = "BTNGERAEXCEL";
			lblTxtcabecalho2_Internalname = "TXTCABECALHO2";
			divSection3_Internalname = "SECTION3";
			edtavPeriodo_Internalname = "vPERIODO";
			divSection4_Internalname = "SECTION4";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavEmprucgrid_Internalname = "vEMPRUCGRID";
			divSection9_Internalname = "SECTION9";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavEmprazsocial_Internalname = "vEMPRAZSOCIAL";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtavTotalrecemi_Internalname = "vTOTALRECEMI";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavTotalrecebidos_Internalname = "vTOTALRECEBIDOS";
			lblTxbrepdiario_Internalname = "TXBREPDIARIO";
			edtavTotalrepdiario_Internalname = "vTOTALREPDIARIO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavEmpcoddgisucursal_Internalname = "vEMPCODDGISUCURSAL";
			divSection10_Internalname = "SECTION10";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavEmpnomsucursal_Internalname = "vEMPNOMSUCURSAL";
			divSection11_Internalname = "SECTION11";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavTotal_Internalname = "vTOTAL";
			divSection12_Internalname = "SECTION12";
			chkavIsnuvem_Internalname = "vISNUVEM";
			edtavVisualizar_Internalname = "vVISUALIZAR";
			edtavVisualizar2_Internalname = "vVISUALIZAR2";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			cmbavCfetipo_Internalname = "vCFETIPO";
			edtavCantidad_Internalname = "vCANTIDAD";
			tblTblqtd_Internalname = "TBLQTD";
			tblTable5_Internalname = "TABLE5";
			tblTable4_Internalname = "TABLE4";
			tblTable3_Internalname = "TABLE3";
			tblTblconsdados_Internalname = "TBLCONSDADOS";
			tblTable1_Internalname = "TABLE1";
			tblTabconteudogeral_Internalname = "TABCONTEUDOGERAL";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			lblTxtiframedownload_Internalname = "TXTIFRAMEDOWNLOAD";
			Form.Internalname = "FORM";
			subGrdcomprovantes_Internalname = "GRDCOMPROVANTES";
			subGrdsucursales_Internalname = "GRDSUCURSALES";
			subGrdempresas_Internalname = "GRDEMPRESAS";
			subGrdperiodo_Internalname = "GRDPERIODO";
		}

		/// <summary>
		/// Calls init_default_properties before setting anything else, so every later setting
		/// applies to controls whose internal names are already assigned. Flags use 1 for on and 0
		/// for off.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank");
			init_default_properties();
			subGrdempresas_Allowcollapsing = 0;
			lblTxbrepdiario_Caption = "Total Reporte Diario";
			lblTextblock8_Caption = "Total Recibido";
			lblTextblock6_Caption = "TOTAL";
			lblTextblock7_Caption = "Razón Social";
			lblTbtrut_Caption = "RUT";
			edtavPeriodo_Jsonclick = "";
			subGrdperiodo_Class = "FreeStyleGrid";
			subGrdsucursales_Allowcollapsing = 0;
			lblTextblock5_Caption = "Emitidos";
			lblTextblock4_Caption = "Total Emitido";
			lblTextblock3_Caption = "Apodo de la sucursal";
			lblTxtempresa_Caption = "Sucursal";
			edtavTotalrepdiario_Jsonclick = "";
			// Enabled = 0 makes the total fields display-only. The same holds for the received
			// total, the issued total, the RUT column of the grid and the period field below.
			edtavTotalrepdiario_Enabled = 0;
			edtavTotalrepdiario_Visible = 1;
			lblTxbrepdiario_Visible = 1;
			edtavTotalrecebidos_Jsonclick = "";
			edtavTotalrecebidos_Enabled = 0;
			edtavTotalrecemi_Jsonclick = "";
			edtavTotalrecemi_Enabled = 0;
			edtavEmprazsocial_Jsonclick = "";
			edtavEmprazsocial_Tooltiptext = "";
			edtavEmprucgrid_Jsonclick = "";
			edtavEmprucgrid_Enabled = 0;
			subGrdempresas_Class = "FreeStyleGrid";
			subGrdcomprovantes_Allowcollapsing = 0;
			subGrdcomprovantes_Allowselection = 0;
			subGrdcomprovantes_Header = "";
			edtavVisualizar2_Jsonclick = "";
			edtavVisualizar2_Enabled = 1;
			edtavVisualizar2_Visible = 1;
			edtavVisualizar_Jsonclick = "";
			edtavVisualizar_Enabled = 1;
			edtavVisualizar_Visible = 1;
			chkavIsnuvem.Visible = 1;
			chkavIsnuvem.Enabled = 1;
			edtavTotal_Jsonclick = "";
			edtavTotal_Visible = 1;
			edtavTotal_Enabled = 1;
			edtavEmpnomsucursal_Jsonclick = "";
			edtavEmpnomsucursal_Visible = 1;
			edtavEmpnomsucursal_Enabled = 1;
			edtavEmpcoddgisucursal_Jsonclick = "";
			edtavEmpcoddgisucursal_Visible = 1;
			edtavEmpcoddgisucursal_Enabled = 1;
			subGrdsucursales_Class = "FreeStyleGrid";
			edtavCantidad_Jsonclick = "";
			edtavCantidad_Fontbold = 0;
			cmbavCfetipo_Jsonclick = "";
			// The per-row type combo is disabled, so its rows show the type without letting it be
			// changed.
			cmbavCfetipo.Enabled = 0;
			cmbavCfetipo.FontBold = 0;
			subGrdcomprovantes_Class = "Grid tab_master";
			cmbavContabilizarepdiario_Jsonclick = "";
			subGrdperiodo_Allowcollapsing = 0;
			edtavPeriodo_Enabled = 0;
			cmbavFilempmodcomercial_Jsonclick = "";
			lblFilmodcomercial_Visible = 1;
			dynavSocclavesocio_Jsonclick = "";
			edtavChaveparceiro_Jsonclick = "";
			cmbavTipobuscasocio_Jsonclick = "";
			lblTbchaveparceiro_Visible = 1;
			edtavTelaempruc_Jsonclick = "";
			lblTbtrut_Visible = 1;
			cmbavRelatorioempcodigo_Jsonclick = "";
			lblTxtcontrepdiario_Visible = 1;
			cmbavMonth_Jsonclick = "";
			cmbavYear_Jsonclick = "";
			lblTxtmensagem_Caption = "";
			tblTblcontrepdiario_Visible = 1;
			lblTxtmensagemupdate_Caption = "";
			tblTblqtd_Visible = 1;
			tblTblconsdados_Visible = 1;
			edtavTelaempruc_Visible = 1;
			cmbavTipobuscasocio.Visible = 1;
			dynavSocclavesocio.Visible = 1;
			edtavChaveparceiro_Visible = 1;
			cmbavFilempmodcomercial.Visible = 1;
			lblTxbajuda_Caption = "TxbAjuda";
			lblTxttitle_Caption = "txtTitle";
			// Grid widths, border widths, background styles and the period grid's height are set
			// as plain numbers. Background style 0 is applied to all four grids.
			subGrdcomprovantes_Width = 300;
			subGrdcomprovantes_Backcolorstyle = 0;
			subGrdsucursales_Width = 100;
			subGrdsucursales_Borderwidth = 0;
			subGrdsucursales_Backcolorstyle = 0;
			subGrdempresas_Width = 100;
			subGrdempresas_Borderwidth = 0;
			subGrdempresas_Backcolorstyle = 0;
			subGrdperiodo_Height = 100;
			subGrdperiodo_Width = 100;
			subGrdperiodo_Borderwidth = 0;
			subGrdperiodo_Backcolorstyle = 0;
			lblTxtiframedownload_Caption = "txtIframeDownload";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Informe de Volumen";
		}

		/// <summary>
		/// Returning false marks the form as not supporting single-page navigation.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}
		/// <summary>
		/// Registers each event in two calls. The first fragment opens the object and lists iparms,
		/// and the second starts with a comma, lists oparms and closes the brace. The fragments
		/// balance only when joined in this order, so both calls must be kept together. Each
		/// handler takes and returns the dynamic partner combo together with AV65SocClaveSocio
		/// bound to field vSOCCLAVESOCIO.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALIDV_MONTH","{handler:'Validv_Month',iparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]");
			setEventMetadata("VALIDV_MONTH",",oparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]}");
			setEventMetadata("VALIDV_CONTABILIZAREPDIARIO","{handler:'Validv_Contabilizarepdiario',iparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]");
			setEventMetadata("VALIDV_CONTABILIZAREPDIARIO",",oparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]}");
			// Several handlers (Validv_Periodo, Validv_Totalrepdiario, Validv_Visualizar2 and
			// Validv_Cantidad) are registered under the same key, "NULL". Only the month, report
			// flag and type validators have their own keys.
			setEventMetadata("NULL","{handler:'Validv_Periodo',iparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]}");
			setEventMetadata("NULL","{handler:'Validv_Totalrepdiario',iparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]}");
			setEventMetadata("NULL","{handler:'Validv_Visualizar2',iparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]}");
			setEventMetadata("VALIDV_CFETIPO","{handler:'Validv_Cfetipo',iparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]");
			setEventMetadata("VALIDV_CFETIPO",",oparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]}");
			setEventMetadata("NULL","{handler:'Validv_Cantidad',iparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'dynavSocclavesocio'},{av:'AV65SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''}]}");
		}

		/// <summary>
		/// Flushes buffered output first and then calls CloseOpenCursors. Database connections are
		/// closed only when IsMain is true and are left open otherwise.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer() ;
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// The body is empty, so the call from cleanup closes no cursor.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

	}
}
