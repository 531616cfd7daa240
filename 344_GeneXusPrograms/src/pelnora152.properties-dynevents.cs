/*
 * Sets up the "Activaciones Franquicia" page, a data area that feeds a set of filters into one
 * grid, Grid1. initialize_properties picks the theme and starting values for the form, the filter
 * controls and every grid column. InitializeDynEvents registers each client event against its
 * server handler, listing the variables and control properties it reads and the ones it sends
 * back. Refresh and the grid load read the same filter set, and the load returns per-column
 * visibility and styling. cleanup releases cursors after each use and closes connections only when
 * this object is the main program.
 */
using System;

using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Encryption;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	/// <summary>
	/// pelnora152
	/// </summary>
	public partial class pelnora152 : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Gives the page's controls their starting values before any event runs; the grid load and
      /// the Excel export can later change many of these captions, classes and visibility fields.
      /// </summary>
      public override void initialize_properties()
      {
         // The theme is set before the base defaults are applied, so any theme-dependent defaults
         // already see "Blank".
         context.SetDefaultTheme("Blank",false);
         // Because the base defaults run first, any field that both it and the assignments below
         // set ends up with the value given below.
         init_default_properties();
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         // The grid header text starts empty.
         subGrid1_Header = "";
         // Each grid column gets up to four fields: Jsonclick, Class, Enabled and Visible. Class
         // starts empty for most columns, and the grid load returns a Class for fourteen columns,
         // so their styling comes from the load rather than from here.
         edtavGridultimasincronizacion_Jsonclick = "";
         edtavGridultimasincronizacion_Class = "";
         edtavGridultimasincronizacion_Enabled = 1;
         // The ten columns that start with Visible = -1 are exactly the ten whose Visible the
         // GRID1.LOAD event returns. A column added to that output list needs a starting value
         // here as well.
         edtavGridultimasincronizacion_Visible = -1;
         edtavGriddatosintegros_Jsonclick = "";
         edtavGriddatosintegros_Class = "";
         edtavGriddatosintegros_Enabled = 1;
         edtavGriddatosintegros_Visible = -1;
         edtavEstado_Jsonclick = "";
         edtavEstado_Class = "";
         edtavEstado_Enabled = 1;
         edtavEstado_Visible = -1;
         // Total, received, issued, partner, the two sequential columns and the partner key column
         // get no Visible field. The load never switches their visibility.
         edtavGridqntdtotal_Jsonclick = "";
         edtavGridqntdtotal_Class = "";
         edtavGridqntdtotal_Enabled = 1;
         edtavGridqntdreportesdiarios_Jsonclick = "";
         edtavGridqntdreportesdiarios_Class = "";
         edtavGridqntdreportesdiarios_Enabled = 1;
         edtavGridqntdreportesdiarios_Visible = -1;
         edtavGridqntdrecebidos_Jsonclick = "";
         edtavGridqntdrecebidos_Class = "";
         edtavGridqntdrecebidos_Enabled = 1;
         edtavGridqntdemitidos_Jsonclick = "";
         edtavGridqntdemitidos_Class = "";
         edtavGridqntdemitidos_Enabled = 1;
         edtavGridtipodorravia_Jsonclick = "";
         edtavGridtipodorravia_Class = "";
         edtavGridtipodorravia_Enabled = 1;
         edtavGridtipodorravia_Visible = -1;
         // The column for vGRIDMODCOMERCIAL gets only Jsonclick and Visible, with no Class or
         // Enabled field, and the load returns only its visibility.
         edtavGridmodcomercial_Jsonclick = "";
         edtavGridmodcomercial_Visible = -1;
         edtavGridsocio_Jsonclick = "";
         edtavGridsocio_Class = "";
         edtavGridsocio_Enabled = 1;
         edtavGridsociosequencial_Jsonclick = "";
         edtavGridsociosequencial_Enabled = 1;
         edtavGridlicsociosequencial_Jsonclick = "";
         edtavGridlicsociosequencial_Enabled = 1;
         edtavGridnomsucursal_Jsonclick = "";
         edtavGridnomsucursal_Class = "";
         edtavGridnomsucursal_Enabled = 1;
         edtavGridnomsucursal_Visible = -1;
         edtavGridrazaosocial_Jsonclick = "";
         edtavGridrazaosocial_Class = "";
         edtavGridrazaosocial_Enabled = 1;
         edtavGridrazaosocial_Visible = -1;
         edtavGridestadoruc_Jsonclick = "";
         edtavGridestadoruc_Class = "";
         edtavGridestadoruc_Enabled = 1;
         edtavGridestadoruc_Visible = -1;
         edtavGridrut_Jsonclick = "";
         edtavGridrut_Class = "";
         edtavGridrut_Enabled = 1;
         edtavGridrut_Visible = -1;
         edtavGridchavesocio_Jsonclick = "";
         // The partner key column is the only one that starts with a non-empty class, "Attribute".
         // The load may still replace it through edtavGridchavesocio_Class.
         edtavGridchavesocio_Class = "Attribute";
         edtavGridchavesocio_Enabled = 1;
         // The grid's own class combines two class names, so both style rules apply to it.
         subGrid1_Class = "Grid tab_master";
         cmbavNewprocess_Jsonclick = "";
         cmbavIscontabilizarreporte_Jsonclick = "";
         cmbavFilempmodcomercial_Jsonclick = "";
         cmbavSocclavesocio_Jsonclick = "";
         cmbavTipodorravia_Jsonclick = "";
         cmbavAno_Jsonclick = "";
         cmbavMes_Jsonclick = "";
         // The month combo starts enabled. Its VALIDV_MES validator exchanges only the date-type
         // radio value.
         cmbavMes.Enabled = 1;
         // Both labels start visible. Refresh can change the partner label's visibility through
         // lblTbparceiro_Visible.
         lblTxtreportediario_Visible = 1;
         lblTbparceiro_Visible = 1;
         radavFildatemiass_Jsonclick = "";
         // The radio group gets the same background colour value as the form below.
         radavFildatemiass.BackColor = (int)(0xFFFFFF);
         // These three filter combos start visible, unlike the grid columns, which start at -1.
         cmbavFilempmodcomercial.Visible = 1;
         cmbavIscontabilizarreporte.Visible = 1;
         cmbavSocclavesocio.Visible = 1;
         // The width and back colour style are fixed here and are not among any event's outputs.
         subGrid1_Width = 100;
         subGrid1_Backcolorstyle = 0;
         // "txtHTML" is only the starting caption. The Excel export returns lblTxthtml_Caption
         // among its outputs.
         lblTxthtml_Caption = "txtHTML";
         // The update message starts empty. No registered event returns it.
         lblTxtmensagemupdate_Caption = "";
         // The error label starts with its own name as text. Both the grid load and the export can
         // replace it through TXBMENSAGEMERRO.
         lblTxbmensagemerro_Caption = "txbMensagemErro";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Activaciones Franquicia";
      }

      /// <summary>
      /// Always returns false, so the base class's check for single-page support is answered no for
      /// this page.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Each event is registered with two setEventMetadata calls under the same name. The first
      /// string opens an object with the handler and its iparms, and the second adds
      /// ",oparms:[...]}" to close it. The two strings only form a complete object when joined in
      /// this order, so a new event needs both calls, with the input call first. Every event
      /// registered here has the date-type radio (radavFildatemiass / AV24FilDatEmiAss) among both
      /// its inputs and its outputs.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh is the only event whose inputs include the grid paging state
         // (GRID1_nFirstRecordOnPage, GRID1_nEOF). It also reads every filter combo with its
         // variable, the global variables structure and both HTML status strings.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'cmbavAno'},{av:'AV5ano',fld:'vANO',pic:'ZZZ9',type:'int'},{av:'cmbavMes'},{av:'AV38mes',fld:'vMES',pic:'Z9',type:'int'},{av:'cmbavTipodorravia'},{av:'AV55TipoDorraVia',fld:'vTIPODORRAVIA',pic:'9',type:'int'},{av:'AV59SDT_Filtro_PELNORA152',fld:'vSDT_FILTRO_PELNORA152',pic:''},{av:'cmbavFilempmodcomercial'},{av:'AV25FilEmpModComercial',fld:'vFILEMPMODCOMERCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavIscontabilizarreporte'},{av:'AV33isContabilizarReporte',fld:'vISCONTABILIZARREPORTE',pic:'',type:'svchar'},{av:'cmbavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'cmbavNewprocess'},{av:'AV110newProcess',fld:'vNEWPROCESS',pic:'',type:'boolean'},{av:'AV29GridQntdReportesDiarios',fld:'vGRIDQNTDREPORTESDIARIOS',pic:'',type:'svchar'},{av:'AV56VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV80anoAtual',fld:'vANOATUAL',pic:'ZZZ9',type:'int'},{av:'AV82mesAtual',fld:'vMESATUAL',pic:'ZZZ9',type:'int'},{av:'AV63HTMLStatus',fld:'vHTMLSTATUS',pic:'',type:'vchar'},{av:'AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens',fld:'vSDT_FILTRO_PELNORA152_INHOUSE_RETORNO_ITENS',pic:''},{av:'AV64HTMLStatus2',fld:'vHTMLSTATUS2',pic:'',type:'vchar'},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
         // Refresh can only change the partner filter (its combo and AV49SocClaveSocio), the
         // partner label's visibility and the radio. It does not return grid rows.
         setEventMetadata("REFRESH",",oparms:[{av:'cmbavSocclavesocio'},{av:'lblTbparceiro_Visible',ctrl:'TBPARCEIRO',prop:'Visible'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
         // Pictures bound the values: vANO 'ZZZ9' holds up to four digits, and vMES 'Z9' up to two
         // with the leading zero suppressed, so month 3 shows as 3 rather than 03. vTIPODORRAVIA
         // and vFILDATEMIASS are a single digit, 0 to 9, and vFILEMPMODCOMERCIAL holds up to ten
         // digits. The load also receives the current year and month (AV80anoAtual, AV82mesAtual)
         // beside the selected ones.
         setEventMetadata("GRID1.LOAD","{handler:'E14FX2',iparms:[{av:'cmbavAno'},{av:'AV5ano',fld:'vANO',pic:'ZZZ9',type:'int'},{av:'cmbavMes'},{av:'AV38mes',fld:'vMES',pic:'Z9',type:'int'},{av:'cmbavTipodorravia'},{av:'AV55TipoDorraVia',fld:'vTIPODORRAVIA',pic:'9',type:'int'},{av:'AV59SDT_Filtro_PELNORA152',fld:'vSDT_FILTRO_PELNORA152',pic:''},{av:'cmbavFilempmodcomercial'},{av:'AV25FilEmpModComercial',fld:'vFILEMPMODCOMERCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavIscontabilizarreporte'},{av:'AV33isContabilizarReporte',fld:'vISCONTABILIZARREPORTE',pic:'',type:'svchar'},{av:'cmbavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'cmbavNewprocess'},{av:'AV110newProcess',fld:'vNEWPROCESS',pic:'',type:'boolean'},{av:'AV80anoAtual',fld:'vANOATUAL',pic:'ZZZ9',type:'int'},{av:'AV82mesAtual',fld:'vMESATUAL',pic:'ZZZ9',type:'int'},{av:'AV63HTMLStatus',fld:'vHTMLSTATUS',pic:'',type:'vchar'},{av:'AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens',fld:'vSDT_FILTRO_PELNORA152_INHOUSE_RETORNO_ITENS',pic:''},{av:'AV29GridQntdReportesDiarios',fld:'vGRIDQNTDREPORTESDIARIOS',pic:'',type:'svchar'},{av:'AV64HTMLStatus2',fld:'vHTMLSTATUS2',pic:'',type:'vchar'},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
         // The load handler E14FX2 returns the error caption, the visibility of the ten switchable
         // columns, each row's display values, the result and detail structures, and a Class for
         // fourteen columns. Any value the handler sets that is left out of this list will not
         // reach the page.
         setEventMetadata("GRID1.LOAD",",oparms:[{av:'lblTxbmensagemerro_Caption',ctrl:'TXBMENSAGEMERRO',prop:'Caption'},{av:'edtavGridmodcomercial_Visible',ctrl:'vGRIDMODCOMERCIAL',prop:'Visible'},{av:'edtavEstado_Visible',ctrl:'vESTADO',prop:'Visible'},{av:'edtavGridestadoruc_Visible',ctrl:'vGRIDESTADORUC',prop:'Visible'},{av:'edtavGridrut_Visible',ctrl:'vGRIDRUT',prop:'Visible'},{av:'edtavGridnomsucursal_Visible',ctrl:'vGRIDNOMSUCURSAL',prop:'Visible'},{av:'edtavGridrazaosocial_Visible',ctrl:'vGRIDRAZAOSOCIAL',prop:'Visible'},{av:'edtavGridultimasincronizacion_Visible',ctrl:'vGRIDULTIMASINCRONIZACION',prop:'Visible'},{av:'edtavGriddatosintegros_Visible',ctrl:'vGRIDDATOSINTEGROS',prop:'Visible'},{av:'edtavGridtipodorravia_Visible',ctrl:'vGRIDTIPODORRAVIA',prop:'Visible'},{av:'AV60SDT_Filtro_PELNORA152_Retorno',fld:'vSDT_FILTRO_PELNORA152_RETORNO',pic:''},{av:'AV32GridSocioSequencial',fld:'vGRIDSOCIOSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV31GridSocio',fld:'vGRIDSOCIO',pic:'@!',type:'svchar'},{av:'AV74GridChaveSocio',fld:'vGRIDCHAVESOCIO',pic:'',type:'svchar'},{av:'AV27GridQntdEmitidos',fld:'vGRIDQNTDEMITIDOS',pic:'',type:'svchar'},{av:'AV28GridQntdRecebidos',fld:'vGRIDQNTDRECEBIDOS',pic:'',type:'svchar'},{av:'AV29GridQntdReportesDiarios',fld:'vGRIDQNTDREPORTESDIARIOS',pic:'',type:'svchar'},{av:'edtavGridqntdreportesdiarios_Visible',ctrl:'vGRIDQNTDREPORTESDIARIOS',prop:'Visible'},{av:'AV30GridQntdTotal',fld:'vGRIDQNTDTOTAL',pic:'',type:'svchar'},{av:'AV66SDT_Filtro_PELNORA152_InHouse_Retorno',fld:'vSDT_FILTRO_PELNORA152_INHOUSE_RETORNO',pic:''},{av:'AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens',fld:'vSDT_FILTRO_PELNORA152_INHOUSE_RETORNO_ITENS',pic:''},{av:'AV58Estado',fld:'vESTADO',pic:'',type:'vchar'},{av:'AV105SDT_Franquicias',fld:'vSDT_FRANQUICIAS',pic:''},{av:'AV109gridTipoDorravia',fld:'vGRIDTIPODORRAVIA',pic:'',type:'svchar'},{av:'AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno',fld:'vSDT_FILTRO_PELNORA152_NUVEM_DETALHADO_RETORNO',pic:''},{av:'AV71GridRUT',fld:'vGRIDRUT',pic:'',type:'char'},{av:'AV69GridEstadoRUC',fld:'vGRIDESTADORUC',pic:'',type:'svchar'},{av:'AV70GridRazaoSocial',fld:'vGRIDRAZAOSOCIAL',pic:'',type:'svchar'},{av:'AV103GridNomSucursal',fld:'vGRIDNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno',fld:'vSDT_FILTRO_PELNORA152_INHOUSE_DETALHADO_RETORNO',pic:''},{av:'AV75GridUltimaSincronizacion',fld:'vGRIDULTIMASINCRONIZACION',pic:'',type:'vchar'},{av:'AV83GridDatosIntegros',fld:'vGRIDDATOSINTEGROS',pic:'',type:'vchar'},{av:'AV107SDT_Franquicias_Detalhada',fld:'vSDT_FRANQUICIAS_DETALHADA',pic:''},{av:'AV59SDT_Filtro_PELNORA152',fld:'vSDT_FILTRO_PELNORA152',pic:''},{av:'edtavGridchavesocio_Class',ctrl:'vGRIDCHAVESOCIO',prop:'Class'},{av:'edtavGridultimasincronizacion_Class',ctrl:'vGRIDULTIMASINCRONIZACION',prop:'Class'},{av:'edtavGridrut_Class',ctrl:'vGRIDRUT',prop:'Class'},{av:'edtavGridestadoruc_Class',ctrl:'vGRIDESTADORUC',prop:'Class'},{av:'edtavGridrazaosocial_Class',ctrl:'vGRIDRAZAOSOCIAL',prop:'Class'},{av:'edtavGridsocio_Class',ctrl:'vGRIDSOCIO',prop:'Class'},{av:'edtavGridqntdemitidos_Class',ctrl:'vGRIDQNTDEMITIDOS',prop:'Class'},{av:'edtavGridqntdrecebidos_Class',ctrl:'vGRIDQNTDRECEBIDOS',prop:'Class'},{av:'edtavGridqntdtotal_Class',ctrl:'vGRIDQNTDTOTAL',prop:'Class'},{av:'edtavGridqntdreportesdiarios_Class',ctrl:'vGRIDQNTDREPORTESDIARIOS',prop:'Class'},{av:'edtavEstado_Class',ctrl:'vESTADO',prop:'Class'},{av:'edtavGriddatosintegros_Class',ctrl:'vGRIDDATOSINTEGROS',prop:'Class'},{av:'edtavGridnomsucursal_Class',ctrl:'vGRIDNOMSUCURSAL',prop:'Class'},{av:'edtavGridtipodorravia_Class',ctrl:'vGRIDTIPODORRAVIA',prop:'Class'},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
         // The partner shortcut handler E15FX2 reads only the row's partner key
         // (AV74GridChaveSocio) and the radio.
         setEventMetadata("'ATALHOSOCIO'","{handler:'E15FX2',iparms:[{av:'AV74GridChaveSocio',fld:'vGRIDCHAVESOCIO',pic:'',type:'svchar'},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
         // Its only output besides the radio is the partner filter, both the combo and
         // AV49SocClaveSocio. That output is how a grid row affects the filter.
         setEventMetadata("'ATALHOSOCIO'",",oparms:[{av:'cmbavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
         // The Excel export handler E11FX2 reads two attributes, MODCOMSEQUENCIAL and MODCOMNOME,
         // which have no "v" prefix, unlike the variables. It also reads the filters, every result
         // and detail structure that the grid load produces, the report structure, the temporary
         // SDT1 and seven show flags. These inputs exist only after a load, because the export
         // works from the stored results.
         setEventMetadata("'EXPORTAREXCEL'","{handler:'E11FX2',iparms:[{av:'A1568ModComSequencial',fld:'MODCOMSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavFilempmodcomercial'},{av:'AV25FilEmpModComercial',fld:'vFILEMPMODCOMERCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'A1569ModComNome',fld:'MODCOMNOME',pic:'',type:'svchar'},{av:'cmbavTipodorravia'},{av:'AV55TipoDorraVia',fld:'vTIPODORRAVIA',pic:'9',type:'int'},{av:'cmbavIscontabilizarreporte'},{av:'AV33isContabilizarReporte',fld:'vISCONTABILIZARREPORTE',pic:'',type:'svchar'},{av:'AV60SDT_Filtro_PELNORA152_Retorno',fld:'vSDT_FILTRO_PELNORA152_RETORNO',pic:''},{av:'AV66SDT_Filtro_PELNORA152_InHouse_Retorno',fld:'vSDT_FILTRO_PELNORA152_INHOUSE_RETORNO',pic:''},{av:'AV90SDT1',fld:'vSDT1',pic:''},{av:'AV58Estado',fld:'vESTADO',pic:'',type:'vchar'},{av:'AV105SDT_Franquicias',fld:'vSDT_FRANQUICIAS',pic:''},{av:'AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno',fld:'vSDT_FILTRO_PELNORA152_NUVEM_DETALHADO_RETORNO',pic:''},{av:'AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno',fld:'vSDT_FILTRO_PELNORA152_INHOUSE_DETALHADO_RETORNO',pic:''},{av:'AV107SDT_Franquicias_Detalhada',fld:'vSDT_FRANQUICIAS_DETALHADA',pic:''},{av:'cmbavMes'},{av:'AV38mes',fld:'vMES',pic:'Z9',type:'int'},{av:'cmbavAno'},{av:'AV5ano',fld:'vANO',pic:'ZZZ9',type:'int'},{av:'cmbavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV89SDTRelatorioActivacionesFranquicia',fld:'vSDTRELATORIOACTIVACIONESFRANQUICIA',pic:''},{av:'AV95isShowEstado',fld:'vISSHOWESTADO',pic:'',type:'boolean'},{av:'AV100isShowEstadoRUC',fld:'vISSHOWESTADORUC',pic:'',type:'boolean'},{av:'AV96isShowRUT',fld:'vISSHOWRUT',pic:'',type:'boolean'},{av:'AV97isShowRazSocRUT',fld:'vISSHOWRAZSOCRUT',pic:'',type:'boolean'},{av:'AV98isShowUltimaSinc',fld:'vISSHOWULTIMASINC',pic:'',type:'boolean'},{av:'AV99isShowDatosIntgros',fld:'vISSHOWDATOSINTGROS',pic:'',type:'boolean'},{av:'AV101isShowRepDiario',fld:'vISSHOWREPDIARIO',pic:'',type:'boolean'},{av:'AV56VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV59SDT_Filtro_PELNORA152',fld:'vSDT_FILTRO_PELNORA152',pic:''},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
         // The export sends back the seven show flags, the report and SDT1 structures, the HTML
         // and error captions, the partner filter, and all the result structures. A maintainer who
         // changes any of these inside E11FX2 sees the change on the page.
         setEventMetadata("'EXPORTAREXCEL'",",oparms:[{av:'AV95isShowEstado',fld:'vISSHOWESTADO',pic:'',type:'boolean'},{av:'AV100isShowEstadoRUC',fld:'vISSHOWESTADORUC',pic:'',type:'boolean'},{av:'AV96isShowRUT',fld:'vISSHOWRUT',pic:'',type:'boolean'},{av:'AV97isShowRazSocRUT',fld:'vISSHOWRAZSOCRUT',pic:'',type:'boolean'},{av:'AV98isShowUltimaSinc',fld:'vISSHOWULTIMASINC',pic:'',type:'boolean'},{av:'AV99isShowDatosIntgros',fld:'vISSHOWDATOSINTGROS',pic:'',type:'boolean'},{av:'AV101isShowRepDiario',fld:'vISSHOWREPDIARIO',pic:'',type:'boolean'},{av:'AV89SDTRelatorioActivacionesFranquicia',fld:'vSDTRELATORIOACTIVACIONESFRANQUICIA',pic:''},{av:'AV90SDT1',fld:'vSDT1',pic:''},{av:'lblTxthtml_Caption',ctrl:'TXTHTML',prop:'Caption'},{av:'lblTxbmensagemerro_Caption',ctrl:'TXBMENSAGEMERRO',prop:'Caption'},{av:'cmbavSocclavesocio'},{av:'AV49SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV59SDT_Filtro_PELNORA152',fld:'vSDT_FILTRO_PELNORA152',pic:''},{av:'AV60SDT_Filtro_PELNORA152_Retorno',fld:'vSDT_FILTRO_PELNORA152_RETORNO',pic:''},{av:'AV66SDT_Filtro_PELNORA152_InHouse_Retorno',fld:'vSDT_FILTRO_PELNORA152_INHOUSE_RETORNO',pic:''},{av:'AV105SDT_Franquicias',fld:'vSDT_FRANQUICIAS',pic:''},{av:'AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno',fld:'vSDT_FILTRO_PELNORA152_NUVEM_DETALHADO_RETORNO',pic:''},{av:'AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno',fld:'vSDT_FILTRO_PELNORA152_INHOUSE_DETALHADO_RETORNO',pic:''},{av:'AV107SDT_Franquicias_Detalhada',fld:'vSDT_FRANQUICIAS_DETALHADA',pic:''},{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
         // Each VALIDV_ validator reads and returns only the radio value, so it cannot change
         // another field on the page through these parameters.
         setEventMetadata("VALIDV_MES","{handler:'Validv_Mes',iparms:[{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
         setEventMetadata("VALIDV_MES",",oparms:[{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
         setEventMetadata("VALIDV_FILEMPMODCOMERCIAL","{handler:'Validv_Filempmodcomercial',iparms:[{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
         setEventMetadata("VALIDV_FILEMPMODCOMERCIAL",",oparms:[{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
         setEventMetadata("VALIDV_ISCONTABILIZARREPORTE","{handler:'Validv_Iscontabilizarreporte',iparms:[{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
         setEventMetadata("VALIDV_ISCONTABILIZARREPORTE",",oparms:[{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
         // The validator for the new-process combo follows the same radio-only pattern as the
         // month, model and report validators above.
         setEventMetadata("VALIDV_NEWPROCESS","{handler:'Validv_Newprocess',iparms:[{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
         setEventMetadata("VALIDV_NEWPROCESS",",oparms:[{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
         // Unlike the other validators, Validv_Gridultimasincronizacion is registered under the
         // event name "NULL" rather than a VALIDV_ name. It carries the same radio-only
         // parameters.
         setEventMetadata("NULL","{handler:'Validv_Gridultimasincronizacion',iparms:[{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
         setEventMetadata("NULL",",oparms:[{av:'radavFildatemiass'},{av:'AV24FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
      }

      /// <summary>
      /// Releases this object's data resources at the end of its use.
      /// </summary>
      public override void cleanup( )
      {
         // Cursors are closed every time, whether or not this object is the main program.
         this.CloseCursors();
         // Connections are closed only when IsMain is true. When this object runs as a nested
         // call, its connections stay open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
   }

}
