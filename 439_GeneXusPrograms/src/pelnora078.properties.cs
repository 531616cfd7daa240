/*
 * Sets the control identifiers and starting display state for a data-entry web page built on
 * GeneXus.Http.GXDataArea, part of the pelnora078 partial class. init_default_properties gives
 * each label, div, table cell, edit, checkbox, combo, button, grid and the form a fixed uppercase
 * identifier string. initialize_properties applies the blank theme, calls init_default_properties,
 * and then assigns enabled and visible flags, style classes, click scripts, captions and the
 * form's colours and title. IsSpaSupported reports that the page opts out of
 * single-page-application handling. Every member here writes to fields of the class, so the later
 * assignments build on the names set first.
 */
using GeneXus.Programs;
using System;

namespace GeneXus.Programs {
   public partial class pelnora078 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Assigns one constant identifier per control. Edit, checkbox and combo controls bound to
      /// page variables get names that start with "v" (for example edtavPdenome maps to vPDENOME).
      /// Labels, divs, cells, tables and buttons use the bare uppercase name. Renaming a string
      /// here changes the identifier the control is known by at runtime, so it must stay unique
      /// within the page.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTxtpdecodigo_Internalname = "TXTPDECODIGO";
         lblTxtpdefuncion_Internalname = "TXTPDEFUNCION";
         edtavPdenome_Internalname = "vPDENOME";
         divDivpdenome_Internalname = "DIVPDENOME";
         chkavPdefuncionemitir_Internalname = "vPDEFUNCIONEMITIR";
         chkavPdefuncionimprimir_Internalname = "vPDEFUNCIONIMPRIMIR";
         lblTxtfuncaohtml_Internalname = "TXTFUNCAOHTML";
         lblTxtpdeapodo_Internalname = "TXTPDEAPODO";
         lblTxtpdemaxsincronizacion_Internalname = "TXTPDEMAXSINCRONIZACION";
         edtavPdeapodo_Internalname = "vPDEAPODO";
         divDivpdeapodo_Internalname = "DIVPDEAPODO";
         edtavPdemaxsincronizacion_Internalname = "vPDEMAXSINCRONIZACION";
         divDivpdemaxsincronizacion_Internalname = "DIVPDEMAXSINCRONIZACION";
         lblTxtpdeestado_Internalname = "TXTPDEESTADO";
         lblTxbatualizacaopde_Internalname = "TXBATUALIZACAOPDE";
         edtavPdeestadodsc_Internalname = "vPDEESTADODSC";
         lblTxthtmlestado_Internalname = "TXTHTMLESTADO";
         edtavLblatualizacaoautomatica_Internalname = "vLBLATUALIZACAOAUTOMATICA";
         lblTxtajudaatualizacaoautomatica_Internalname = "TXTAJUDAATUALIZACAOAUTOMATICA";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cellTdgroupconf_Internalname = "TDGROUPCONF";
         lblTxtpdemacaddress7_Internalname = "TXTPDEMACADDRESS7";
         lblTxtpdemacaddress8_Internalname = "TXTPDEMACADDRESS8";
         edtavPdenomemaquina_Internalname = "vPDENOMEMAQUINA";
         divDivpdenomemaquina_Internalname = "DIVPDENOMEMAQUINA";
         edtavPdesoinstalado_Internalname = "vPDESOINSTALADO";
         divDivpdesoinst_Internalname = "DIVPDESOINST";
         lblTxtpdemacaddress9_Internalname = "TXTPDEMACADDRESS9";
         edtavPdenetinstalado_Internalname = "vPDENETINSTALADO";
         divDivpdenetinst_Internalname = "DIVPDENETINST";
         lblTxtpdemacaddress_Internalname = "TXTPDEMACADDRESS";
         lblTxtpdeip_Internalname = "TXTPDEIP";
         edtavPdemacaddress_Internalname = "vPDEMACADDRESS";
         divDivpdemacaddress_Internalname = "DIVPDEMACADDRESS";
         edtavPdeip_Internalname = "vPDEIP";
         divDivpdeip_Internalname = "DIVPDEIP";
         lblTxtpdefchhorcreacion_Internalname = "TXTPDEFCHHORCREACION";
         lblTxtpdefchhorcomunicacion_Internalname = "TXTPDEFCHHORCOMUNICACION";
         edtavPdefchhorcreacion_Internalname = "vPDEFCHHORCREACION";
         divDivpdefchhorcreacion_Internalname = "DIVPDEFCHHORCREACION";
         edtavPdefchhorcomunicacion_Internalname = "vPDEFCHHORCOMUNICACION";
         divDivpdefchhorcomunicacion_Internalname = "DIVPDEFCHHORCOMUNICACION";
         lblTxtpdemacaddress2_Internalname = "TXTPDEMACADDRESS2";
         lblTxtpdemacaddress3_Internalname = "TXTPDEMACADDRESS3";
         edtavPdeversao_Internalname = "vPDEVERSAO";
         divDivpdeversao_Internalname = "DIVPDEVERSAO";
         edtavPdedtahraatualizacao_Internalname = "vPDEDTAHRAATUALIZACAO";
         divDivpdefchatualizacao_Internalname = "DIVPDEFCHATUALIZACAO";
         lblTxtpdemacaddress4_Internalname = "TXTPDEMACADDRESS4";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPdeemissaooffline_Internalname = "vPDEEMISSAOOFFLINE";
         divDivpdeemisoffline_Internalname = "DIVPDEEMISOFFLINE";
         edtavPdelmtatualizacoes_Internalname = "vPDELMTATUALIZACOES";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cellTdgroup_Internalname = "TDGROUP";
         lblTxtpdemacaddress5_Internalname = "TXTPDEMACADDRESS5";
         lblTxtpdemacaddress6_Internalname = "TXTPDEMACADDRESS6";
         edtavPdetimeout_Internalname = "vPDETIMEOUT";
         divDivpdetimeout_Internalname = "DIVPDETIMEOUT";
         edtavPdetimeoutbloqueio_Internalname = "vPDETIMEOUTBLOQUEIO";
         divDivpdetimebloqueo_Internalname = "DIVPDETIMEBLOQUEO";
         tblTblconfiguracoespde_Internalname = "TBLCONFIGURACOESPDE";
         cellCellconfpde_Internalname = "CELLCONFPDE";
         lblTxtpdeempresas_Internalname = "TXTPDEEMPRESAS";
         lblTxtpdeempresasadd_Internalname = "TXTPDEEMPRESASADD";
         cmbavGridempadicionar_Internalname = "vGRIDEMPADICIONAR";
         bttBtnaddempresa_Internalname = "BTNADDEMPRESA";
         divDivbtnaddempresa_Internalname = "DIVBTNADDEMPRESA";
         edtavGridexcluir_Internalname = "vGRIDEXCLUIR";
         edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO";
         edtavGridempnomsucursal_Internalname = "vGRIDEMPNOMSUCURSAL";
         bttBtnsave_Internalname = "BTNSAVE";
         divDivbtnsave_Internalname = "DIVBTNSAVE";
         lblTxbdownlaod_Internalname = "TXBDOWNLAOD";
         divDivdownloadpde_Internalname = "DIVDOWNLOADPDE";
         tblTblconteudo_Internalname = "TBLCONTEUDO";
         divDivconteudo_Internalname = "DIVCONTEUDO";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         tblTblprincipal_Internalname = "TBLPRINCIPAL";
         cmbavPdeestado_Internalname = "vPDEESTADO";
         edtavSessionname_Internalname = "vSESSIONNAME";
         edtavPdecodigo_Internalname = "vPDECODIGO";
         cmbavModo_Internalname = "vMODO";
         lblTxthtml_Internalname = "TXTHTML";
         // The form itself is also named here, alongside the controls it contains.
         Form.Internalname = "FORM";
         // The company grid's name is set last. Per-row controls such as vGRIDEXCLUIR,
         // vGRIDEMPCODIGO and vGRIDEMPNOMSUCURSAL were named above.
         subGrdempresas_Internalname = "GRDEMPRESAS";
      }

      public override void initialize_properties( )
      {
         // The theme is applied before any control property is written. The second argument is
         // passed as false.
         context.SetDefaultTheme("Blank", false);
         // Identifiers are assigned before the property values below. Every control therefore has
         // its internal name once this method returns, whatever order the remaining fields are set
         // in.
         init_default_properties();
	  
         // The grid starts with background styling, row selection and collapsing all set to 0. It
         // has no header text and two space-separated style classes, "Grid" and "tab_master".
         subGrdempresas_Backcolorstyle = 0;
         subGrdempresas_Allowselection = 0;
         subGrdempresas_Allowcollapsing = 0;
         subGrdempresas_Header = "";
         subGrdempresas_Class = "Grid tab_master";
         // Both checkboxes get empty captions and start enabled and visible, with 1 as the on
         // value of these integer flags.
         chkavPdefuncionimprimir.Caption = "";
         chkavPdefuncionemitir.Caption = "";
         chkavPdefuncionimprimir.Enabled = 1;
         chkavPdefuncionimprimir.Visible = 1;
         chkavPdefuncionemitir.Enabled = 1;
         chkavPdefuncionemitir.Visible = 1;
         cmbavGridempadicionar.Enabled = 1;
         // Combo controls start with empty click-script strings and with Enabled and Visible set
         // to 1. cmbavGridempadicionar and cmbavPdeemissaooffline only have Enabled set here.
         cmbavGridempadicionar_Jsonclick = "";
         cmbavPdeemissaooffline.Enabled = 1;
         cmbavPdeemissaooffline_Jsonclick = "";
         cmbavModo_Jsonclick = "";
         cmbavModo.Visible = 1;
         cmbavModo.Enabled = 1;
         cmbavPdeestado_Jsonclick = "";
         cmbavPdeestado.Visible = 1;
         cmbavPdeestado.Enabled = 1;
         // The session-name and code edits are enabled and visible at start. The other edits below
         // set only Enabled, a Jsonclick string and sometimes a class.
         edtavSessionname_Visible = 1;
         edtavSessionname_Enabled = 1;
         edtavSessionname_Jsonclick = "";
         edtavPdecodigo_Enabled = 1;
         edtavPdecodigo_Visible = 1;
         edtavPdecodigo_Jsonclick = "";
         edtavPdenome_Enabled = 1;
         edtavPdenome_Jsonclick = "";
         edtavPdeestadodsc_Enabled = 1;
         edtavPdeestadodsc_Jsonclick = "";
         // "Attribute" is the style class given to the state description, automatic-update label
         // and grid code and branch edits.
         edtavPdeestadodsc_Class = "Attribute";
         edtavLblatualizacaoautomatica_Enabled = 1;
         edtavLblatualizacaoautomatica_Jsonclick = "";
         edtavLblatualizacaoautomatica_Class = "Attribute";
         edtavPdenomemaquina_Enabled = 1;
         edtavPdenomemaquina_Jsonclick = "";
         edtavPdesoinstalado_Enabled = 1;
         edtavPdesoinstalado_Jsonclick = "";
         edtavPdenetinstalado_Enabled = 1;
         edtavPdenetinstalado_Jsonclick = "";
         edtavPdemacaddress_Enabled = 1;
         edtavPdemacaddress_Jsonclick = "";
         edtavPdeip_Enabled = 1;
         edtavPdeip_Jsonclick = "";
         // The row containers around the MAC/IP and date fields and their title rows start with no
         // style class.
         rowRowmacip_Class = "";
         rowRowmaciptitle_Class = "";
         edtavPdefchhorcreacion_Enabled = 1;
         edtavPdefchhorcreacion_Jsonclick = "";
         edtavPdefchhorcomunicacion_Enabled = 1;
         edtavPdefchhorcomunicacion_Jsonclick = "";
         rowRowfecha_Class = "";
         rowRowfechatitle_Class = "";
         edtavPdeversao_Enabled = 1;
         edtavPdeversao_Jsonclick = "";
         edtavPdedtahraatualizacao_Enabled = 1;
         edtavPdedtahraatualizacao_Jsonclick = "";
         edtavPdelmtatualizacoes_Enabled = 1;
         edtavPdelmtatualizacoes_Jsonclick = "";
         edtavPdetimeout_Enabled = 1;
         edtavPdetimeout_Jsonclick = "";
         edtavPdetimeoutbloqueio_Enabled = 1;
         edtavPdetimeoutbloqueio_Jsonclick = "";
         edtavGridexcluir_Enabled = 1;
         edtavGridexcluir_Jsonclick = "";
         edtavGridempcodigo_Enabled = 1;
         edtavGridempcodigo_Jsonclick = "";
         edtavGridempcodigo_Class = "Attribute";
         edtavGridempnomsucursal_Enabled = 1;
         edtavGridempnomsucursal_Jsonclick = "";
         edtavGridempnomsucursal_Class = "Attribute";
         // The grid width is set to the integer 100, with no unit stated in this code.
         subGrdempresas_Width = 100;
         rowRowaddempresa_Class = "";
         // The configuration table, update label, automatic-update edit and its help label all
         // start visible.
         tblTblconfiguracoespde_Visible = 1;
         lblTxbatualizacaopde_Visible = 1;
         edtavLblatualizacaoautomatica_Visible = 1;
         lblTxtajudaatualizacaoautomatica_Visible = 1;
         // Several label captions start out equal to their own control name in mixed case, for
         // example "txtAjudaAtualizacaoAutomatica". The same holds for the state, download,
         // function, title, HTML and message labels below.
         lblTxtajudaatualizacaoautomatica_Caption = "txtAjudaAtualizacaoAutomatica";
         edtavPdeapodo_Enabled = 1;
         edtavPdeapodo_Jsonclick = "";
         // The nickname and max-sync edits share the class "Teste". Their wrapping divs share the
         // class "Section".
         edtavPdeapodo_Class = "Teste";
         divDivpdeapodo_Class = "Section";
         edtavPdemaxsincronizacion_Enabled = 1;
         edtavPdemaxsincronizacion_Jsonclick = "";
         edtavPdemaxsincronizacion_Class = "Teste";
         divDivpdemaxsincronizacion_Class = "Section";
         // The code label, name div and download div start visible.
         lblTxtpdecodigo_Visible = 1;
         divDivpdenome_Visible = 1;
         divDivdownloadpde_Visible = 1;
         lblTxthtmlestado_Caption = "txtHtmlEstado";
         lblTxbdownlaod_Caption = "txbDownlaod";
         // The save button shows the literal caption "Guardar" rather than a placeholder name.
         bttBtnsave_Caption = "Guardar";
         lblTxtfuncaohtml_Caption = "txtFuncaoHTML";
         lblTxttitulo_Caption = "txtTitulo";
         lblTxthtml_Caption = "txtHTML";
         lblTxtmensagem_Caption = "txtMensagem";
         // The form has no extra header HTML and no background image.
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // Colours are packed RGB integers. Textcolor 0 is black, and 0xFFFFFF cast to int is
         // 16777215, which is white.
         Form.Backcolor = (int)0xFFFFFF;
         // The browser-facing form title is a fixed Spanish string.
         Form.Caption = "Datos del Punto de Emisión";
      }

      /// <summary>
      /// Overrides the base class to return false, so the GXDataArea base treats this page as not
      /// supporting single-page-application mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }
   }
}
