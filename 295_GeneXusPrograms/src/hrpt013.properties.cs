/*
 * Sets the fixed presentation state of the hrpt013 page, whose form caption is "Resumen del
 * Reporte Diario". init_default_properties links each label, edit, combo, div, table, button and
 * grid field to the upper-case control name it is rendered under. initialize_properties applies
 * the theme, runs that mapping first, and then sets grid options, caption texts, Jsonclick
 * strings, enabled flags and form styling. Its statements run in order, so a field assigned twice
 * keeps its last value, and the Ctlrpt enabled flags depend on that. IsSpaSupported reports false
 * to the GXDataArea base, and the IRequiresSessionState marker gives the page read/write ASP.NET
 * session access.
 */
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Programs.eFacturaV2.ParametrosGral;
namespace GeneXus.Programs
{
   public partial class hrpt013 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills every _Internalname field, plus Form.Internalname, with a constant string.
      /// initialize_properties calls this right after setting the theme and before it assigns any
      /// other property, so the names are in place before captions, classes and flags are set.
      /// </summary>
      protected void init_default_properties( )
      {
         // Names follow the field prefix. lbl labels get TXT, TXB or TEXTBLOCK names, div
         // containers get DIV plus the stem, and edtav edits and cmbav combos get the variable
         // stem prefixed with v. For example, the Rptrucemi trio below is TXBRPTRUCEMI, vRPTRUCEMI
         // and DIVRPTRUCEMI.
         lblTxttitulo_Internalname = "TXTTITULO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitreportediario_Internalname = "TXTTITREPORTEDIARIO";
         divDivtitreportediario_Internalname = "DIVTITREPORTEDIARIO";
         lblTxbrptrucemi_Internalname = "TXBRPTRUCEMI";
         edtavRptrucemi_Internalname = "vRPTRUCEMI";
         divDivrptrucemi_Internalname = "DIVRPTRUCEMI";
         lblTxbrptdtaassinatura_Internalname = "TXBRPTDTAASSINATURA";
         edtavRptdtaassinatura_Internalname = "vRPTDTAASSINATURA";
         divDivrptdtaassinatura_Internalname = "DIVRPTDTAASSINATURA";
         lblTxbrptseq_Internalname = "TXBRPTSEQ";
         edtavRptseq_Internalname = "vRPTSEQ";
         divDivrptseq_Internalname = "DIVRPTSEQ";
         lblTxbrptstatus_Internalname = "TXBRPTSTATUS";
         // Combo boxes use the same v-prefixed variable naming as edits. Their Enabled flag is a
         // property on the cmbav object, not a separate _Enabled field.
         cmbavRptstatus_Internalname = "vRPTSTATUS";
         divDivrptstatus_Internalname = "DIVRPTSTATUS";
         lblTxttitresumoreportediario_Internalname = "TXTTITRESUMOREPORTEDIARIO";
         divDivtitresumoreportediario_Internalname = "DIVTITRESUMOREPORTEDIARIO";
         lblTxbrestipcfe_Internalname = "TXBRESTIPCFE";
         cmbavRestipcfe_Internalname = "vRESTIPCFE";
         divDivrpttipcfe_Internalname = "DIVRPTTIPCFE";
         lblTxbrescantdocsutil_Internalname = "TXBRESCANTDOCSUTIL";
         edtavRescantdocsutil_Internalname = "vRESCANTDOCSUTIL";
         divDivrescantdocsutil_Internalname = "DIVRESCANTDOCSUTIL";
         // The stem keeps its underscore verbatim, so all three names of this trio contain
         // MAY_TOPEUI.
         lblTxbrescantdocsmay_topeui_Internalname = "TXBRESCANTDOCSMAY_TOPEUI";
         edtavRescantdocsmay_topeui_Internalname = "vRESCANTDOCSMAY_TOPEUI";
         divDivrescantdocsmay_topeui_Internalname = "DIVRESCANTDOCSMAY_TOPEUI";
         lblTxbrescantdocsanulados_Internalname = "TXBRESCANTDOCSANULADOS";
         edtavRescantdocsanulados_Internalname = "vRESCANTDOCSANULADOS";
         divDivrescantdocsanulados_Internalname = "DIVRESCANTDOCSANULADOS";
         lblTxbrescantdocsemi_Internalname = "TXBRESCANTDOCSEMI";
         edtavRescantdocsemi_Internalname = "vRESCANTDOCSEMI";
         divDivrescantdocsemi_Internalname = "DIVRESCANTDOCSEMI";
         lblTxttitrestotais_Internalname = "TXTTITRESTOTAIS";
         divDivtitrestotais_Internalname = "DIVTITRESTOTAIS";
         // The totals row has a sequence edit and an exclude edit, like the RESUTI and RESANU rows
         // below. Unlike those rows, it has no div of its own listed here.
         edtavRestotseq_Internalname = "vRESTOTSEQ";
         edtavRestotexcluirhtml_Internalname = "vRESTOTEXCLUIRHTML";
         lblTxttittotaisdia_Internalname = "TXTTITTOTAISDIA";
         edtavRestotdtaemissao_Internalname = "vRESTOTDTAEMISSAO";
         divDivtittotaisdia_Internalname = "DIVTITTOTAISDIA";
         lblTxtdgisucursal_Internalname = "TXTDGISUCURSAL";
         edtavRestotcoddgisucur_Internalname = "vRESTOTCODDGISUCUR";
         lblTxtmntnogrv_Internalname = "TXTMNTNOGRV";
         edtavRestotmntnogrv_Internalname = "vRESTOTMNTNOGRV";
         lblTxtimpperc_Internalname = "TXTIMPPERC";
         edtavRestotmntimpperc_Internalname = "vRESTOTMNTIMPPERC";
         lblTxttotivataxminima_Internalname = "TXTTOTIVATAXMINIMA";
         edtavRestotmntivatasamin_Internalname = "vRESTOTMNTIVATASAMIN";
         lblTxtmntivatasamin_Internalname = "TXTMNTIVATASAMIN";
         edtavResmntivatasamin_Internalname = "vRESMNTIVATASAMIN";
         lblTxttotivataxbasica_Internalname = "TXTTOTIVATAXBASICA";
         edtavRestotmntivatasabas_Internalname = "vRESTOTMNTIVATASABAS";
         lblTxtmntivatasabas_Internalname = "TXTMNTIVATASABAS";
         edtavResmntivatasabas_Internalname = "vRESMNTIVATASABAS";
         lblTxttotivaoutra_Internalname = "TXTTOTIVAOUTRA";
         edtavRestotmntivaotra_Internalname = "vRESTOTMNTIVAOTRA";
         lblTxtivaotra_Internalname = "TXTIVAOTRA";
         edtavResmntivaotra_Internalname = "vRESMNTIVAOTRA";
         lblTxttotmntivasuspenso_Internalname = "TXTTOTMNTIVASUSPENSO";
         edtavRestotmntivaensusp_Internalname = "vRESTOTMNTIVAENSUSP";
         lblTxtmntexpyasim_Internalname = "TXTMNTEXPYASIM";
         edtavRestotmntexpyasim_Internalname = "vRESTOTMNTEXPYASIM";
         lblTxtmntretenido_Internalname = "TXTMNTRETENIDO";
         edtavRestotmntretenido_Internalname = "vRESTOTMNTRETENIDO";
         lblTxtmntcreditofiscal_Internalname = "TXTMNTCREDITOFISCAL";
         edtavRestotmntcreditofiscal_Internalname = "vRESTOTMNTCREDITOFISCAL";
         lblTxtmntretenido2_Internalname = "TXTMNTRETENIDO2";
         // The label for this combo is TXTMNTRETENIDO2, not a PAGOCUENTATERCEROS stem.
         // initialize_properties gives that label the caption "Pago por Cuentas de Terceros", so
         // the label name and its text do not match.
         cmbavPagocuentaterceros_Internalname = "vPAGOCUENTATERCEROS";
         lblTxtmnttotal_Internalname = "TXTMNTTOTAL";
         lblTxtrestotmnttotalajuda_Internalname = "TXTRESTOTMNTTOTALAJUDA";
         // TABLE1 sits between the total-amount help label and the total-amount edit. It is the
         // only table here with a numbered generic name.
         tblTable1_Internalname = "TABLE1";
         edtavRestotmnttotal_Internalname = "vRESTOTMNTTOTAL";
         // There are three add buttons, BTNADDTOT, BTNADDUTI and BTNADDANU, and each has its own
         // DIVBTNADD div. The save button below breaks the pattern: BTNSAVE sits in DIVBTNSALVAR.
         bttBtnaddtot_Internalname = "BTNADDTOT";
         divDivbtnaddtot_Internalname = "DIVBTNADDTOT";
         lblTxttitresutilizados_Internalname = "TXTTITRESUTILIZADOS";
         divDivtitresutilizados_Internalname = "DIVTITRESUTILIZADOS";
         lblTxttitresanulados_Internalname = "TXTTITRESANULADOS";
         divDivtitresanulados_Internalname = "DIVTITRESANULADOS";
         // The used-range row and the annulled-range row at 101 share one layout of five edits:
         // sequence, exclude HTML, series, range start and range end. Only the stem changes,
         // RESUTI versus RESANU.
         edtavResutiseq_Internalname = "vRESUTISEQ";
         edtavResutiexcluirhtml_Internalname = "vRESUTIEXCLUIRHTML";
         edtavResutiserie_Internalname = "vRESUTISERIE";
         edtavResutinrode_Internalname = "vRESUTINRODE";
         edtavResutinroate_Internalname = "vRESUTINROATE";
         bttBtnadduti_Internalname = "BTNADDUTI";
         divDivbtnadduti_Internalname = "DIVBTNADDUTI";
         edtavResanuseq_Internalname = "vRESANUSEQ";
         edtavResanuexcluirhtml_Internalname = "vRESANUEXCLUIRHTML";
         edtavResanuserie_Internalname = "vRESANUSERIE";
         edtavResanunrode_Internalname = "vRESANUNRODE";
         edtavResanunroate_Internalname = "vRESANUNROATE";
         bttBtnaddanu_Internalname = "BTNADDANU";
         divDivbtnaddanu_Internalname = "DIVBTNADDANU";
         bttBtnsave_Internalname = "BTNSAVE";
         divDivbtnsalvar_Internalname = "DIVBTNSALVAR";
         tblTblblocodados_Internalname = "TBLBLOCODADOS";
         divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
         tblTbl_principal_Internalname = "TBL_PRINCIPAL";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         divSection1_Internalname = "SECTION1";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         // These controls take a CTL prefix instead of v. TEXTBLOCK1 to TEXTBLOCK13 each precede
         // one CTL control in this list. The CTLRESTOT, CTLRESUTI and CTLRESANU controls after
         // CTLRESXMLORDEN have no TEXTBLOCK paired with them.
         edtavCtlrptrucemi_Internalname = "CTLRPTRUCEMI";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavCtlrptdtaassinatura_Internalname = "CTLRPTDTAASSINATURA";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavCtlrptseq_Internalname = "CTLRPTSEQ";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavCtlrptqtdcomprovantes_Internalname = "CTLRPTQTDCOMPROVANTES";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavCtlrpttmstassreporte_Internalname = "CTLRPTTMSTASSREPORTE";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavCtlrptstatus_Internalname = "CTLRPTSTATUS";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavCtlrptrepcodigo_Internalname = "CTLRPTREPCODIGO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         cmbavCtlrestipcfe_Internalname = "CTLRESTIPCFE";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavCtlrescantdocsutil_Internalname = "CTLRESCANTDOCSUTIL";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavCtlrescantdocsmay_topeui_Internalname = "CTLRESCANTDOCSMAY_TOPEUI";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtavCtlrescantdocsanulados_Internalname = "CTLRESCANTDOCSANULADOS";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavCtlrescantdocsemi_Internalname = "CTLRESCANTDOCSEMI";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         cmbavCtlresxmlorden_Internalname = "CTLRESXMLORDEN";
         edtavCtlrestotseq_Internalname = "CTLRESTOTSEQ";
         edtavCtlrestotdtaemissao_Internalname = "CTLRESTOTDTAEMISSAO";
         edtavCtlrestotcoddgisucur_Internalname = "CTLRESTOTCODDGISUCUR";
         edtavCtlrestotmntnogrv_Internalname = "CTLRESTOTMNTNOGRV";
         edtavCtlrestotmntexpyasim_Internalname = "CTLRESTOTMNTEXPYASIM";
         edtavCtlrestotmntimpperc_Internalname = "CTLRESTOTMNTIMPPERC";
         edtavCtlrestotmntivaensusp_Internalname = "CTLRESTOTMNTIVAENSUSP";
         edtavCtlrestotmntivatasamin_Internalname = "CTLRESTOTMNTIVATASAMIN";
         edtavCtlrestotmntivatasabas_Internalname = "CTLRESTOTMNTIVATASABAS";
         edtavCtlrestotmntivaotra_Internalname = "CTLRESTOTMNTIVAOTRA";
         edtavCtlresmntivatasamin_Internalname = "CTLRESMNTIVATASAMIN";
         edtavCtlresmntivatasabas_Internalname = "CTLRESMNTIVATASABAS";
         edtavCtlresmntivaotra_Internalname = "CTLRESMNTIVAOTRA";
         cmbavCtlresivatasamin_Internalname = "CTLRESIVATASAMIN";
         cmbavCtlresivatasabas_Internalname = "CTLRESIVATASABAS";
         edtavCtlrestotmnttotal_Internalname = "CTLRESTOTMNTTOTAL";
         edtavCtlrestotmntretenido_Internalname = "CTLRESTOTMNTRETENIDO";
         edtavCtlresutiseq_Internalname = "CTLRESUTISEQ";
         edtavCtlresutiserie_Internalname = "CTLRESUTISERIE";
         edtavCtlresutinrode_Internalname = "CTLRESUTINRODE";
         edtavCtlresutinroate_Internalname = "CTLRESUTINROATE";
         edtavCtlresanuseq_Internalname = "CTLRESANUSEQ";
         edtavCtlresanuserie_Internalname = "CTLRESANUSERIE";
         edtavCtlresanunrode_Internalname = "CTLRESANUNRODE";
         edtavCtlresanunroate_Internalname = "CTLRESANUNROATE";
         // The three counters after the repeated blocks go back to the label-then-control pairing,
         // with TEXTBLOCK14 to TEXTBLOCK16.
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtavCtlrescontutilizados_Internalname = "CTLRESCONTUTILIZADOS";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtavCtlrescontanulados_Internalname = "CTLRESCONTANULADOS";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtavCtlrescontefetivados_Internalname = "CTLRESCONTEFETIVADOS";
         // This table's visibility is set to 1 near the end of initialize_properties.
         tblTblsdtrpt001resumo_Internalname = "TBLSDTRPT001RESUMO";
         // Form exposes its name as a property of the Form object rather than as a separate field
         // of this class.
         Form.Internalname = "FORM";
         // Seven grids are named here. Three have descriptive names (FSGRESTOTAIS,
         // GRDRESUTILIZADOS, GRDRESANULADOS) and four are numbered GRID1 to GRID4.
         // initialize_properties configures all seven.
         subFsgrestotais_Internalname = "FSGRESTOTAIS";
         subGrdresutilizados_Internalname = "GRDRESUTILIZADOS";
         subGrdresanulados_Internalname = "GRDRESANULADOS";
         subGrid1_Internalname = "GRID1";
         subGrid2_Internalname = "GRID2";
         subGrid3_Internalname = "GRID3";
         subGrid4_Internalname = "GRID4";
      }

      /// <summary>
      /// Runs in a fixed sequence: theme, control-name mapping, grid flags, captions, Jsonclick and
      /// Enabled values, grid styling, Enabled overrides, and finally form settings. Moving an
      /// assignment across a later one on the same field changes the value the page ends with.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme is set before any control property. The name "Blank" and the false flag are
         // passed through to the context unchanged.
         context.SetDefaultTheme("Blank", false);
         init_default_properties();
         // All seven grids get Allowcollapsing 0. Only five of them also get Allowselection 0 and
         // an empty Header; subFsgrestotais and subGrid4 receive neither.
         subGrid3_Allowcollapsing = 0;
         subGrid3_Allowselection = 0;
         subGrid3_Header = "";
         subGrid2_Allowcollapsing = 0;
         subGrid2_Allowselection = 0;
         subGrid2_Header = "";
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         subGrid1_Header = "";
         subGrdresanulados_Allowcollapsing = 0;
         subGrdresanulados_Allowselection = 0;
         subGrdresanulados_Header = "";
         subGrdresutilizados_Allowcollapsing = 0;
         subGrdresutilizados_Allowselection = 0;
         subGrdresutilizados_Header = "";
         subFsgrestotais_Allowcollapsing = 0;
         // This caption is the control's own name as text. It is assigned the same string again
         // further down, so either assignment alone gives the same final value.
         lblTxtrestotmnttotalajuda_Caption = "txtResTotMntTotalAjuda";
         // The totals labels get fixed Spanish captions here. Editing the display text means
         // changing these literals, since nothing in this method builds them.
         lblTxtmnttotal_Caption = "Monto Total";
         lblTxtmntretenido2_Caption = "Pago por Cuentas de Terceros";
         lblTxtmntcreditofiscal_Caption = "Monto Crédito Fiscal";
         lblTxtmntretenido_Caption = "Monto Retenido/Percibido";
         lblTxtmntexpyasim_Caption = "Monto Exportación y Asimiladas";
         lblTxttotmntivasuspenso_Caption = "Monto IVA Suspenso";
         lblTxtivaotra_Caption = "Subtotal gravado IVA Otra Tasa";
         lblTxttotivaoutra_Caption = "Monto IVA Otra Tasa";
         // The 22% and 10% rates exist only inside caption strings. No computation in this method
         // uses them, so changing a rate here only changes what the label shows.
         lblTxtmntivatasabas_Caption = "Subtotal gravado Tasa Básica (22%)";
         lblTxttotivataxbasica_Caption = "Monto IVA Tasa Básica";
         lblTxtmntivatasamin_Caption = "Subtotal gravado Tasa Mínima (10%)";
         lblTxttotivataxminima_Caption = "Monto IVA Tasa Mínima";
         lblTxtimpperc_Caption = "Monto Impuesto Percibido";
         lblTxtmntnogrv_Caption = "Monto No Gravado";
         lblTxtdgisucursal_Caption = "Código de la sucursal de la DGI";
         lblTxttittotaisdia_Caption = "Totales del día";
         subGrid4_Allowcollapsing = 0;
         // TEXTBLOCK8 to TEXTBLOCK16 receive the bare field names as captions, for example
         // "ResTipCFE". TEXTBLOCK1 to TEXTBLOCK7 get no caption in this method.
         lblTextblock16_Caption = "ResContEfetivados";
         lblTextblock15_Caption = "ResContAnulados";
         lblTextblock14_Caption = "ResContUtilizados";
         lblTextblock13_Caption = "ResXmlOrden";
         lblTextblock12_Caption = "ResCantDocsEmi";
         lblTextblock11_Caption = "ResCantDocsAnulados";
         lblTextblock10_Caption = "ResCantDocsMay_topeUI";
         lblTextblock9_Caption = "ResCantDocsUtil";
         lblTextblock8_Caption = "ResTipCFE";
         // Every Ctl edit and combo from here through the grid-column blocks gets an empty
         // Jsonclick and Enabled 0. The CTLRPT group further down also starts at 0 but is
         // overwritten later.
         edtavCtlrescontefetivados_Jsonclick = "";
         edtavCtlrescontefetivados_Enabled = 0;
         edtavCtlrescontanulados_Jsonclick = "";
         edtavCtlrescontanulados_Enabled = 0;
         edtavCtlrescontutilizados_Jsonclick = "";
         edtavCtlrescontutilizados_Enabled = 0;
         cmbavCtlresxmlorden_Jsonclick = "";
         cmbavCtlresxmlorden.Enabled = 0;
         edtavCtlrescantdocsemi_Jsonclick = "";
         edtavCtlrescantdocsemi_Enabled = 0;
         edtavCtlrescantdocsanulados_Jsonclick = "";
         edtavCtlrescantdocsanulados_Enabled = 0;
         edtavCtlrescantdocsmay_topeui_Jsonclick = "";
         edtavCtlrescantdocsmay_topeui_Enabled = 0;
         edtavCtlrescantdocsutil_Jsonclick = "";
         edtavCtlrescantdocsutil_Enabled = 0;
         cmbavCtlrestipcfe_Jsonclick = "";
         cmbavCtlrestipcfe.Enabled = 0;
         // Grid classes are assigned in three kinds. subGrid4 and subFsgrestotais use
         // "FreeStyleGrid", subGrid1 to subGrid3 use "Grid", and the two range grids use "Grid
         // tab_master".
         subGrid4_Class = "FreeStyleGrid";
         edtavCtlresanunroate_Jsonclick = "";
         edtavCtlresanunroate_Enabled = 0;
         edtavCtlresanunrode_Jsonclick = "";
         edtavCtlresanunrode_Enabled = 0;
         edtavCtlresanuserie_Jsonclick = "";
         edtavCtlresanuserie_Enabled = 0;
         edtavCtlresanuseq_Jsonclick = "";
         edtavCtlresanuseq_Enabled = 0;
         subGrid3_Class = "Grid";
         edtavCtlresutinroate_Jsonclick = "";
         edtavCtlresutinroate_Enabled = 0;
         edtavCtlresutinrode_Jsonclick = "";
         edtavCtlresutinrode_Enabled = 0;
         edtavCtlresutiserie_Jsonclick = "";
         edtavCtlresutiserie_Enabled = 0;
         edtavCtlresutiseq_Jsonclick = "";
         edtavCtlresutiseq_Enabled = 0;
         subGrid2_Class = "Grid";
         edtavCtlrestotmntretenido_Jsonclick = "";
         edtavCtlrestotmntretenido_Enabled = 0;
         edtavCtlrestotmnttotal_Jsonclick = "";
         edtavCtlrestotmnttotal_Enabled = 0;
         cmbavCtlresivatasabas_Jsonclick = "";
         cmbavCtlresivatasabas.Enabled = 0;
         cmbavCtlresivatasamin_Jsonclick = "";
         cmbavCtlresivatasamin.Enabled = 0;
         edtavCtlresmntivaotra_Jsonclick = "";
         edtavCtlresmntivaotra_Enabled = 0;
         edtavCtlresmntivatasabas_Jsonclick = "";
         edtavCtlresmntivatasabas_Enabled = 0;
         edtavCtlresmntivatasamin_Jsonclick = "";
         edtavCtlresmntivatasamin_Enabled = 0;
         edtavCtlrestotmntivaotra_Jsonclick = "";
         edtavCtlrestotmntivaotra_Enabled = 0;
         edtavCtlrestotmntivatasabas_Jsonclick = "";
         edtavCtlrestotmntivatasabas_Enabled = 0;
         edtavCtlrestotmntivatasamin_Jsonclick = "";
         edtavCtlrestotmntivatasamin_Enabled = 0;
         edtavCtlrestotmntivaensusp_Jsonclick = "";
         edtavCtlrestotmntivaensusp_Enabled = 0;
         edtavCtlrestotmntimpperc_Jsonclick = "";
         edtavCtlrestotmntimpperc_Enabled = 0;
         edtavCtlrestotmntexpyasim_Jsonclick = "";
         edtavCtlrestotmntexpyasim_Enabled = 0;
         edtavCtlrestotmntnogrv_Jsonclick = "";
         edtavCtlrestotmntnogrv_Enabled = 0;
         edtavCtlrestotcoddgisucur_Jsonclick = "";
         edtavCtlrestotcoddgisucur_Enabled = 0;
         edtavCtlrestotdtaemissao_Jsonclick = "";
         edtavCtlrestotdtaemissao_Enabled = 0;
         edtavCtlrestotseq_Jsonclick = "";
         edtavCtlrestotseq_Enabled = 0;
         subGrid1_Class = "Grid";
         // In the annulled-range row, only the sequence and exclude edits get Enabled 1. Series,
         // range start and range end only have their Jsonclick cleared. The used-range row below
         // follows the same split.
         edtavResanunroate_Jsonclick = "";
         edtavResanunrode_Jsonclick = "";
         edtavResanuserie_Jsonclick = "";
         edtavResanuexcluirhtml_Jsonclick = "";
         edtavResanuexcluirhtml_Enabled = 1;
         edtavResanuseq_Jsonclick = "";
         edtavResanuseq_Enabled = 1;
         subGrdresanulados_Class = "Grid tab_master";
         edtavResutinroate_Jsonclick = "";
         edtavResutinrode_Jsonclick = "";
         edtavResutiserie_Jsonclick = "";
         edtavResutiexcluirhtml_Jsonclick = "";
         edtavResutiexcluirhtml_Enabled = 1;
         edtavResutiseq_Jsonclick = "";
         edtavResutiseq_Enabled = 1;
         subGrdresutilizados_Class = "Grid tab_master";
         edtavRestotmnttotal_Jsonclick = "";
         // This repeats the caption set near the top of the method with identical text, so the
         // label keeps "txtResTotMntTotalAjuda".
         lblTxtrestotmnttotalajuda_Caption = "txtResTotMntTotalAjuda";
         cmbavPagocuentaterceros_Jsonclick = "";
         edtavRestotmntcreditofiscal_Jsonclick = "";
         edtavRestotmntretenido_Jsonclick = "";
         edtavRestotmntexpyasim_Jsonclick = "";
         edtavRestotmntivaensusp_Jsonclick = "";
         edtavResmntivaotra_Jsonclick = "";
         edtavRestotmntivaotra_Jsonclick = "";
         edtavResmntivatasabas_Jsonclick = "";
         edtavRestotmntivatasabas_Jsonclick = "";
         edtavResmntivatasamin_Jsonclick = "";
         edtavRestotmntivatasamin_Jsonclick = "";
         edtavRestotmntimpperc_Jsonclick = "";
         edtavRestotmntnogrv_Jsonclick = "";
         edtavRestotcoddgisucur_Jsonclick = "";
         edtavRestotdtaemissao_Jsonclick = "";
         edtavRestotexcluirhtml_Jsonclick = "";
         // Of the totals-row edits, only exclude and sequence get Enabled 1. The sequence edit is
         // also the only control given an explicit Visible flag here; the only other visibility
         // set in this method is the resumo table's.
         edtavRestotexcluirhtml_Enabled = 1;
         edtavRestotseq_Jsonclick = "";
         edtavRestotseq_Enabled = 1;
         edtavRestotseq_Visible = 1;
         // The totals grid uses the free-style class, like subGrid4, not the plain "Grid" class.
         subFsgrestotais_Class = "FreeStyleGrid";
         edtavRescantdocsemi_Jsonclick = "";
         edtavRescantdocsanulados_Jsonclick = "";
         edtavRescantdocsmay_topeui_Jsonclick = "";
         edtavRescantdocsutil_Jsonclick = "";
         cmbavRestipcfe_Jsonclick = "";
         // The four report-header inputs (status, sequence, signature date, RUC) are all set to
         // Enabled 1. The matching CTLRPT controls just below start at 0.
         cmbavRptstatus_Jsonclick = "";
         cmbavRptstatus.Enabled = 1;
         edtavRptseq_Jsonclick = "";
         edtavRptseq_Enabled = 1;
         edtavRptdtaassinatura_Jsonclick = "";
         edtavRptdtaassinatura_Enabled = 1;
         edtavRptrucemi_Jsonclick = "";
         edtavRptrucemi_Enabled = 1;
         edtavCtlrptrepcodigo_Jsonclick = "";
         edtavCtlrptrepcodigo_Enabled = 0;
         cmbavCtlrptstatus_Jsonclick = "";
         cmbavCtlrptstatus.Enabled = 0;
         edtavCtlrpttmstassreporte_Jsonclick = "";
         edtavCtlrpttmstassreporte_Enabled = 0;
         edtavCtlrptqtdcomprovantes_Jsonclick = "";
         edtavCtlrptqtdcomprovantes_Enabled = 0;
         edtavCtlrptseq_Jsonclick = "";
         edtavCtlrptseq_Enabled = 0;
         edtavCtlrptdtaassinatura_Jsonclick = "";
         edtavCtlrptdtaassinatura_Enabled = 0;
         edtavCtlrptrucemi_Jsonclick = "";
         edtavCtlrptrucemi_Enabled = 0;
         // The title and message labels are captioned with their own control stems.
         lblTxtmensagem_Caption = "txtMensagem";
         lblTxttitulo_Caption = "txtTitulo";
         // All seven grids get Backcolorstyle 0. Only the two free-style grids get Borderwidth 0,
         // and only the three descriptive-named grids get Width 100.
         subGrid1_Backcolorstyle = 0;
         subGrid2_Backcolorstyle = 0;
         subGrid3_Backcolorstyle = 0;
         subGrid4_Borderwidth = 0;
         subGrid4_Backcolorstyle = 0;
         subGrdresanulados_Width = 100;
         subGrdresanulados_Backcolorstyle = 0;
         subGrdresutilizados_Width = 100;
         subGrdresutilizados_Backcolorstyle = 0;
         subFsgrestotais_Width = 100;
         subFsgrestotais_Borderwidth = 0;
         subFsgrestotais_Backcolorstyle = 0;
         // These seven assignments replace the Enabled 0 values set a few statements earlier for
         // the same CTLRPT controls. The method therefore ends with all seven at -1, and
         // reordering these blocks would leave them at 0 instead.
         edtavCtlrptrepcodigo_Enabled = -1;
         cmbavCtlrptstatus.Enabled = -1;
         edtavCtlrpttmstassreporte_Enabled = -1;
         edtavCtlrptqtdcomprovantes_Enabled = -1;
         edtavCtlrptseq_Enabled = -1;
         edtavCtlrptdtaassinatura_Enabled = -1;
         edtavCtlrptrucemi_Enabled = -1;
         // Makes the resumo table visible; the table was mapped to TBLSDTRPT001RESUMO in
         // init_default_properties.
         tblTblsdtrpt001resumo_Visible = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The background colour is stored as an int, written in hex and cast, while Textcolor is
         // left at 0.
         Form.Backcolor = (int)(0xFFFFFF);
         // This is the only form-level caption set here. Individual labels carry their own Caption
         // fields above.
         Form.Caption = "Resumen del Reporte Diario";
      }

      /// <summary>
      /// Overrides the GXDataArea hook for single-page-application support.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         // A constant false: this page does not depend on any state to decide its SPA support.
         return false ;
      }
   }

}
