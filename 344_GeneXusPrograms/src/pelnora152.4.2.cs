/*
 * Prepares a web form that filters by month, year, type, partner and several yes/no options, and
 * shows a result grid (Form caption "Activaciones Franquicia"). initialize_properties first calls
 * init_default_properties to give every control its HTML id, then sets starting visibility,
 * enabled state, style classes and captions. InitializeDynEvents registers client-side validation
 * handlers, all of which send and receive the partner combo and the report-mode radio.
 * init_web_controls fills the combos and radio and moves each bound variable onto a valid item.
 * sendsecurityrow_672 writes a hash of hidden grid-row values, and cleanup flushes output and
 * closes connections.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.Services.Protocols;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Web;
namespace GeneXus.Programs
{
	public partial class pelnora152 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returning false opts the page out of single-page-app navigation, so it is served by full
		/// page loads.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}

		/// <summary>
		/// The strings set here are the ids used in the rendered form and in the event metadata,
		/// such as vSOCCLAVESOCIO and vFILDATEMIASS. A control whose id is changed here stops
		/// matching those references.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxbmensagemerro_Internalname = "TXBMENSAGEMERRO";
			lblTxtmensagemupdate_Internalname = "TXTMENSAGEMUPDATE";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			radavFildatemiass_Internalname = "vFILDATEMIASS";
			lblTxttipodorravia_Internalname = "TXTTIPODORRAVIA";
			lblTbparceiro_Internalname = "TBPARCEIRO";
			lblTxtreportediario_Internalname = "TXTREPORTEDIARIO";
			lblTxtreportediario2_Internalname = "TXTREPORTEDIARIO2";
			cmbavMes_Internalname = "vMES";
			cmbavAno_Internalname = "vANO";
			cmbavTipodorravia_Internalname = "vTIPODORRAVIA";
			dynavSocclavesocio_Internalname = "vSOCCLAVESOCIO";
			cmbavFilempmodcomercial_Internalname = "vFILEMPMODCOMERCIAL";
			cmbavIscontabilizarreporte_Internalname = "vISCONTABILIZARREPORTE";
			cmbavNewprocess_Internalname = "vNEWPROCESS";
			tblTable5_Internalname = "TABLE5";
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			bttBtnexportarexcel_Internalname = "BTNEXPORTAREXCEL";
			edtavGridchavesocio_Internalname = "vGRIDCHAVESOCIO";
			edtavGridrut_Internalname = "vGRIDRUT";
			edtavGridestadoruc_Internalname = "vGRIDESTADORUC";
			edtavGridrazaosocial_Internalname = "vGRIDRAZAOSOCIAL";
			edtavGridnomsucursal_Internalname = "vGRIDNOMSUCURSAL";
			edtavGridlicsociosequencial_Internalname = "vGRIDLICSOCIOSEQUENCIAL";
			edtavGridsociosequencial_Internalname = "vGRIDSOCIOSEQUENCIAL";
			edtavGridsocio_Internalname = "vGRIDSOCIO";
			edtavGridtipodorravia_Internalname = "vGRIDTIPODORRAVIA";
			edtavGridqntdemitidos_Internalname = "vGRIDQNTDEMITIDOS";
			edtavGridqntdrecebidos_Internalname = "vGRIDQNTDRECEBIDOS";
			edtavGridqntdreportesdiarios_Internalname = "vGRIDQNTDREPORTESDIARIOS";
			edtavGridqntdtotal_Internalname = "vGRIDQNTDTOTAL";
			edtavEstado_Internalname = "vESTADO";
			edtavGriddatosintegros_Internalname = "vGRIDDATOSINTEGROS";
			edtavGridultimasincronizacion_Internalname = "vGRIDULTIMASINCRONIZACION";
			tblTable1_Internalname = "TABLE1";
			divSection1_Internalname = "SECTION1";
			lblTxthtml_Internalname = "TXTHTML";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Runs in a fixed order: theme, then internal names, then control defaults. Most Jsonclick
		/// and Class values start empty, and every grid column starts enabled.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank");
			// Runs before any control default is set, so each control already has its internal
			// name.
			init_default_properties( ) ;
				edtavGridultimasincronizacion_Jsonclick = "" ;
				edtavGriddatosintegros_Jsonclick = "" ;
				edtavEstado_Jsonclick = "" ;
				edtavGridqntdtotal_Jsonclick = "" ;
				// Count columns get -1 here, while the partner key and the two sequential columns
				// below get 0.
				edtavGridqntdtotal_Visible = -1 ;
				edtavGridqntdreportesdiarios_Jsonclick = "" ;
				edtavGridqntdrecebidos_Jsonclick = "" ;
				edtavGridqntdrecebidos_Visible = -1 ;
				edtavGridqntdemitidos_Jsonclick = "" ;
				edtavGridqntdemitidos_Visible = -1 ;
				edtavGridtipodorravia_Jsonclick = "" ;
				edtavGridsocio_Jsonclick = "" ;
				edtavGridsocio_Visible = -1 ;
				edtavGridsociosequencial_Jsonclick = "" ;
				// The sequential, licence-sequential and partner-key columns start with Visible 0,
				// unlike the other grid columns, which get -1.
				edtavGridsociosequencial_Visible = 0 ;
				edtavGridlicsociosequencial_Jsonclick = "" ;
				edtavGridlicsociosequencial_Visible = 0 ;
				edtavGridnomsucursal_Jsonclick = "" ;
				edtavGridrazaosocial_Jsonclick = "" ;
				edtavGridestadoruc_Jsonclick = "" ;
				edtavGridrut_Jsonclick = "" ;
				edtavGridchavesocio_Jsonclick = "" ;
				edtavGridchavesocio_Visible = 0 ;
				cmbavNewprocess_Jsonclick = "" ;
				cmbavIscontabilizarreporte_Jsonclick = "" ;
				cmbavFilempmodcomercial_Jsonclick = "" ;
				dynavSocclavesocio_Jsonclick = "" ;
				cmbavTipodorravia_Jsonclick = "" ;
				cmbavAno_Jsonclick = "" ;
				cmbavMes_Jsonclick = "" ;
				cmbavMes.Enabled = 1 ;
				lblTxtreportediario_Visible = 1 ;
				lblTbparceiro_Visible = 1 ;
				subGrid1_Allowcollapsing = 0 ;
				subGrid1_Allowselection = 0 ;
				edtavGridultimasincronizacion_Enabled = 1 ;
				edtavGriddatosintegros_Enabled = 1 ;
				edtavEstado_Enabled = 1 ;
				edtavGridqntdtotal_Enabled = 1 ;
				edtavGridqntdreportesdiarios_Enabled = 1 ;
				edtavGridqntdrecebidos_Enabled = 1 ;
				edtavGridqntdemitidos_Enabled = 1 ;
				edtavGridtipodorravia_Enabled = 1 ;
				edtavGridsocio_Enabled = 1 ;
				edtavGridsociosequencial_Enabled = 1 ;
				edtavGridlicsociosequencial_Enabled = 1 ;
				edtavGridnomsucursal_Enabled = 1 ;
				edtavGridrazaosocial_Enabled = 1 ;
				edtavGridestadoruc_Enabled = 1 ;
				edtavGridrut_Enabled = 1 ;
				edtavGridchavesocio_Enabled = 1 ;
				subGrid1_Header = "";
				edtavGridultimasincronizacion_Class = "";
				edtavGridultimasincronizacion_Visible = -1 ;
				edtavGriddatosintegros_Class = "";
				edtavGriddatosintegros_Visible = -1 ;
				edtavEstado_Class = "";
				edtavEstado_Visible = -1 ;
				edtavGridqntdtotal_Class = "";
				edtavGridqntdreportesdiarios_Class = "";
				edtavGridqntdreportesdiarios_Visible = -1 ;
				edtavGridqntdrecebidos_Class = "";
				edtavGridqntdemitidos_Class = "";
				edtavGridtipodorravia_Class = "";
				edtavGridtipodorravia_Visible = -1 ;
				edtavGridsocio_Class = "";
				edtavGridnomsucursal_Class = "";
				edtavGridnomsucursal_Visible = -1 ;
				edtavGridrazaosocial_Class = "";
				edtavGridrazaosocial_Visible = -1 ;
				edtavGridestadoruc_Class = "";
				edtavGridestadoruc_Visible = -1 ;
				edtavGridrut_Class = "";
				edtavGridrut_Visible = -1 ;
				edtavGridchavesocio_Class = "";
				// The grid's CSS class pairs the generic Grid style with tab_master. Its width of
				// 100 is set further down.
				subGrid1_Class = "Grid tab_master";
				radavFildatemiass_Jsonclick = "";
				// 0xFFFFFF is white, the same value used for the form background below.
				radavFildatemiass.BackColor = 0xFFFFFF;
				cmbavNewprocess_Class = "Attribute";
				cmbavNewprocess.Enabled = 1;
				cmbavFilempmodcomercial.Visible = 1;
				cmbavIscontabilizarreporte.Visible = 1;
				dynavSocclavesocio.Visible = 1;
				subGrid1_Width = 100;
				subGrid1_Backcolorstyle = 0;
				lblTxthtml_Caption = "txtHTML";
				lblTxtmensagemupdate_Caption = "";
				lblTxbmensagemerro_Caption = "txbMensagemErro";
				Form.Headerrawhtml = "";
				Form.Background = "";
				Form.Textcolor = 0;
				Form.Backcolor = 0xFFFFFF;
				Form.Caption = "Activaciones Franquicia";
		}

		/// <summary>
		/// Each handler is declared in two calls for the same key: the first opens the descriptor
		/// with handler and iparms, and the second starts with ",oparms" and closes the brace.
		/// Every handler lists the partner combo and the FilDatEmiAss radio as both inputs and
		/// outputs. The last entry is keyed "NULL" rather than by a VALIDV_ name.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALIDV_MES","{handler:'Validv_Mes',iparms:[{av:'dynavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9'}]");
			setEventMetadata("VALIDV_MES",",oparms:[{av:'dynavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9'}]}");
			setEventMetadata("VALIDV_FILEMPMODCOMERCIAL","{handler:'Validv_Filempmodcomercial',iparms:[{av:'dynavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9'}]");
			setEventMetadata("VALIDV_FILEMPMODCOMERCIAL",",oparms:[{av:'dynavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9'}]}");
			setEventMetadata("VALIDV_ISCONTABILIZARREPORTE","{handler:'Validv_Iscontabilizarreporte',iparms:[{av:'dynavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9'}]");
			setEventMetadata("VALIDV_ISCONTABILIZARREPORTE",",oparms:[{av:'dynavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9'}]}");
			setEventMetadata("VALIDV_NEWPROCESS","{handler:'Validv_Newprocess',iparms:[{av:'dynavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9'}]");
			setEventMetadata("VALIDV_NEWPROCESS",",oparms:[{av:'dynavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9'}]}");
			setEventMetadata("NULL","{handler:'Validv_Gridultimasincronizacion',iparms:[{av:'dynavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9'}]");
			setEventMetadata("NULL",",oparms:[{av:'dynavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9'}]}");
		}

		/// <summary>
		/// Output is flushed before cursors are closed. Connections are closed only when IsMain is
		/// true, so a call made from another object leaves the caller's connections open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Has an empty body, so cleanup does nothing here between the flush and the connection
		/// close.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Builds a keyed hash for the grid row at index sGXsfl_67_idx. The salt joins "hsh", the
		/// grid number 67, the row index and the page name, so equal values in different rows or
		/// pages give different hashes. The row's partner key, daily-report count and Estado are
		/// hashed with the site key. The result is written to a hidden field named "hsh_67_" plus
		/// the row index.
		/// </summary>
		protected void sendsecurityrow_672( )
		{
			GXKey = GeneXus.Encryption.Crypto.GetSiteKey( ) ;
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_67_"+sGXsfl_67_idx+"PELNORA152");
			// Values are formatted and right-trimmed, so trailing padding does not change the
			// hashed string.
			forbiddenHiddens.Add("GridChaveSocio", StringUtil.RTrim( context.localUtil.Format( AV74GridChaveSocio, "")));
			forbiddenHiddens.Add("GridQntdReportesDiarios", StringUtil.RTrim( context.localUtil.Format( AV29GridQntdReportesDiarios, "")));
			forbiddenHiddens.Add("Estado", AV58Estado);
			GxWebStd.gx_hidden_field( context, "hsh"+"_67_"+sGXsfl_67_idx, GetEncryptedHash(forbiddenHiddens.ToString(), GXKey));
			// The exact property set that was hashed is logged as JSON at info level.
			GXUtil.WriteLogInfo("pelnora152:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}
		/// <summary>
		/// For each list control the pattern is the same: add the items, then, if any exist, format
		/// the bound variable as the item key would look, pass it through getValidValue, and push
		/// the result to the client with AssignAttri. The partner combo gets no items and no value
		/// check here.
		/// </summary>
		protected void init_web_controls( )
		{
			radavFildatemiass.Name = "vFILDATEMIASS";
			radavFildatemiass.WebTags = "";
			radavFildatemiass.addItem("1", "Informe por socio", 0);
			radavFildatemiass.addItem("2", "Informe detallado", 0);
			cmbavMes.Name = "vMES";
			cmbavMes.WebTags = "";
			cmbavMes.addItem("1", "Enero", 0);
			cmbavMes.addItem("2", "Febrero", 0);
			cmbavMes.addItem("3", "Marzo", 0);
			cmbavMes.addItem("4", "Abril", 0);
			cmbavMes.addItem("5", "Mayo", 0);
			cmbavMes.addItem("6", "Junio", 0);
			cmbavMes.addItem("7", "Julio", 0);
			cmbavMes.addItem("8", "Agosto", 0);
			cmbavMes.addItem("9", "Septiembre", 0);
			cmbavMes.addItem("10", "Octubre", 0);
			cmbavMes.addItem("11", "Noviembre", 0);
			cmbavMes.addItem("12", "Diciembre", 0);
			if ( cmbavMes.ItemCount > 0 )
			{
				// The month is formatted with width 2 and trimmed, so month 3 becomes "3" and
				// matches the item key "3" rather than " 3".
				AV38mes = (short)(NumberUtil.Val( cmbavMes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV38mes), 2, 0))), "."));
				AssignAttri("", false, "AV38mes", StringUtil.LTrimStr( (decimal)(AV38mes), 2, 0));
			}
			cmbavAno.Name = "vANO";
			cmbavAno.WebTags = "";
			// No year items are added in this method, so this block runs only if items were loaded
			// into cmbavAno before this call.
			if ( cmbavAno.ItemCount > 0 )
			{
				// Year uses width 4 before trimming, matching the four-digit keys expected for
				// years.
				AV5ano = (short)(NumberUtil.Val( cmbavAno.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV5ano), 4, 0))), "."));
				AssignAttri("", false, "AV5ano", StringUtil.LTrimStr( (decimal)(AV5ano), 4, 0));
			}
			cmbavTipodorravia.Name = "vTIPODORRAVIA";
			cmbavTipodorravia.WebTags = "";
			cmbavTipodorravia.addItem("3", "Todos", 0);
			cmbavTipodorravia.addItem("2", "Nube Migrate", 0);
			cmbavTipodorravia.addItem("1", "InHouse", 0);
			if ( cmbavTipodorravia.ItemCount > 0 )
			{
				AV55TipoDorraVia = (short)(NumberUtil.Val( cmbavTipodorravia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55TipoDorraVia), 1, 0))), "."));
				// Unlike month and year, the type is sent with Str and a width of 1, with no
				// trimming, which fits its single-digit keys.
				AssignAttri("", false, "AV55TipoDorraVia", StringUtil.Str( (decimal)(AV55TipoDorraVia), 1, 0));
			}
			dynavSocclavesocio.Name = "vSOCCLAVESOCIO";
			dynavSocclavesocio.WebTags = "";
			cmbavFilempmodcomercial.Name = "vFILEMPMODCOMERCIAL";
			cmbavFilempmodcomercial.WebTags = "";
			cmbavFilempmodcomercial.addItem(StringUtil.Trim( StringUtil.Str( 0, 10, 0)), "(Todos)", 0);
			if ( cmbavFilempmodcomercial.ItemCount > 0 )
			{
				// A 10-digit width fits the long variable, and the trimmed string is parsed back
				// with Val, giving the number of the matching item.
				AV25FilEmpModComercial = (long)(NumberUtil.Val( cmbavFilempmodcomercial.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV25FilEmpModComercial), 10, 0))), "."));
				AssignAttri("", false, "AV25FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV25FilEmpModComercial), 10, 0));
			}
			cmbavIscontabilizarreporte.Name = "vISCONTABILIZARREPORTE";
			cmbavIscontabilizarreporte.WebTags = "";
			cmbavIscontabilizarreporte.addItem("S", "Sí", 0);
			cmbavIscontabilizarreporte.addItem("N", "No", 0);
			if ( cmbavIscontabilizarreporte.ItemCount > 0 )
			{
				// The variable is already a string with keys "S" or "N", so it is checked
				// directly, with no numeric formatting.
				AV33isContabilizarReporte = cmbavIscontabilizarreporte.getValidValue(AV33isContabilizarReporte);
				AssignAttri("", false, "AV33isContabilizarReporte", AV33isContabilizarReporte);
			}
			cmbavNewprocess.Name = "vNEWPROCESS";
			cmbavNewprocess.WebTags = "";
			// Keys are the strings BoolToStr produces for true and false, so the bound boolean
			// goes through the same conversion to string, is checked, and is turned back with
			// StrToBool.
			cmbavNewprocess.addItem(StringUtil.BoolToStr( true), "Sí", 0);
			cmbavNewprocess.addItem(StringUtil.BoolToStr( false), "No", 0);
			if ( cmbavNewprocess.ItemCount > 0 )
			{
				AV110newProcess = StringUtil.StrToBool( cmbavNewprocess.getValidValue(StringUtil.BoolToStr( AV110newProcess)));
				AssignAttri("", false, "AV110newProcess", AV110newProcess);
			}
		}
	}
}
