/*
 * Sets the startup state of a web page that shows and edits the details of one CFE item. The page
 * has single-value detail fields, four pairs of sub-grids and a calculate button.
 * init_default_properties gives every control, grid and the form a fixed internal name.
 * initialize_properties first sets the theme, then calls init_default_properties, then applies
 * default captions, visibility, enablement, CSS classes and grid settings. The remaining overrides
 * turn off single-page-app handling, register no dynamic events, and release resources in cleanup:
 * the output buffer is flushed first, and connections are closed only when IsMain is true.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Storage;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public partial class renvivel049 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Gives each control field its internal name, a constant uppercase string. Judging by the
      /// field prefixes, names beginning with "v" go to editors, checkboxes and combos, while
      /// labels, divs, tables, buttons and grids get plain names. initialize_properties calls this
      /// before setting any other property.
      /// </summary>
      protected void init_default_properties( )
      {
         // The general message label, TXBMENSAGEM, gets its caption reset to an empty string later
         // in initialize_properties.
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         // An "editing" checkbox is paired with a TXTHTMLEDITAR... label. The same pair appears
         // again for each sub-grid section: ITECOD, ITESUBDESC, ITESUBADIC and ITERETPERC.
         chkavItemeditando_Internalname = "vITEMEDITANDO";
         lblTxthtmleditaritem_Internalname = "TXTHTMLEDITARITEM";
         // Most detail fields use four names: a TCB... caption label, a v... editor, a
         // TXTVALMSG... validation label and a DIV... wrapper. The caption label for
         // AGERESPONSAVEL is named TXBCFEITEINDFATURACAO2, and IMESI has no validation label.
         lblTcbcfeitenome_Internalname = "TCBCFEITENOME";
         edtavCfeitenome_Internalname = "vCFEITENOME";
         lblTxtvalmsgnome_Internalname = "TXTVALMSGNOME";
         divDivnome_Internalname = "DIVNOME";
         lblTcbcfeiteindfaturacao_Internalname = "TCBCFEITEINDFATURACAO";
         cmbavCfeiteindfaturacao_Internalname = "vCFEITEINDFATURACAO";
         lblTxtvalmsgindfaturacao_Internalname = "TXTVALMSGINDFATURACAO";
         divDivindfaturacao_Internalname = "DIVINDFATURACAO";
         lblTcbcfeitequantidade_Internalname = "TCBCFEITEQUANTIDADE";
         edtavCfeitequantidade_Internalname = "vCFEITEQUANTIDADE";
         lblTxtvalmsgquantidade_Internalname = "TXTVALMSGQUANTIDADE";
         divDivquantidade_Internalname = "DIVQUANTIDADE";
         lblTcbcfeitevalunitario_Internalname = "TCBCFEITEVALUNITARIO";
         edtavCfeitevalunitario_Internalname = "vCFEITEVALUNITARIO";
         lblTxtvalmsgvalunitario_Internalname = "TXTVALMSGVALUNITARIO";
         divDivvalunitario_Internalname = "DIVVALUNITARIO";
         lblTxbcfeiteindfaturacao2_Internalname = "TXBCFEITEINDFATURACAO2";
         cmbavCfeiteageresponsavel_Internalname = "vCFEITEAGERESPONSAVEL";
         lblTxtvalmsgageresponsavel_Internalname = "TXTVALMSGAGERESPONSAVEL";
         divDivageresponsavel_Internalname = "DIVAGERESPONSAVEL";
         lblTcbcfeiteouttaxa_Internalname = "TCBCFEITEOUTTAXA";
         edtavCfeiteouttaxa_Internalname = "vCFEITEOUTTAXA";
         lblTxtvalmsgouttaxa_Internalname = "TXTVALMSGOUTTAXA";
         divDivouttaxa_Internalname = "DIVOUTTAXA";
         lblTcbcfeitevaloutvalor_Internalname = "TCBCFEITEVALOUTVALOR";
         edtavCfeiteoutvalor_Internalname = "vCFEITEOUTVALOR";
         lblTxtvalmsgoutvalor_Internalname = "TXTVALMSGOUTVALOR";
         divDivoutvalor_Internalname = "DIVOUTVALOR";
         lblTcbcfeitepercdesconto_Internalname = "TCBCFEITEPERCDESCONTO";
         edtavCfeitepercdesconto_Internalname = "vCFEITEPERCDESCONTO";
         lblTxtvalmsgpercdesconto_Internalname = "TXTVALMSGPERCDESCONTO";
         divDivpercdesconto_Internalname = "DIVPERCDESCONTO";
         lblTcbcfeitevaldesconto_Internalname = "TCBCFEITEVALDESCONTO";
         edtavCfeitevaldesconto_Internalname = "vCFEITEVALDESCONTO";
         lblTxtvalmsgvaldesconto_Internalname = "TXTVALMSGVALDESCONTO";
         divDivvaldesconto_Internalname = "DIVVALDESCONTO";
         lblTcbcfeiteimesi_Internalname = "TCBCFEITEIMESI";
         edtavCfeiteimesi_Internalname = "vCFEITEIMESI";
         divDivimesi_Internalname = "DIVIMESI";
         lblTcbcfeitepercadicional_Internalname = "TCBCFEITEPERCADICIONAL";
         edtavCfeitepercadicional_Internalname = "vCFEITEPERCADICIONAL";
         lblTxtvalmsgpercadicional_Internalname = "TXTVALMSGPERCADICIONAL";
         divDivpercadicional_Internalname = "DIVPERCADICIONAL";
         lblTcbcfeitevaladicional_Internalname = "TCBCFEITEVALADICIONAL";
         edtavCfeitevaladicional_Internalname = "vCFEITEVALADICIONAL";
         lblTxtvalmsgvaladicional_Internalname = "TXTVALMSGVALADICIONAL";
         divDivvaladicional_Internalname = "DIVVALADICIONAL";
         lblTcbcfeitevalitem_Internalname = "TCBCFEITEVALITEM";
         edtavCfeitevalitem_Internalname = "vCFEITEVALITEM";
         lblTxtvalmsgvalitem_Internalname = "TXTVALMSGVALITEM";
         divDivvalitem_Internalname = "DIVVALITEM";
         lblTcbcfeiteunimedida_Internalname = "TCBCFEITEUNIMEDIDA";
         edtavCfeiteunimedida_Internalname = "vCFEITEUNIMEDIDA";
         lblTxtvalmsgunimedida_Internalname = "TXTVALMSGUNIMEDIDA";
         divDivunimedida_Internalname = "DIVUNIMEDIDA";
         lblTcbcfeitedescricao_Internalname = "TCBCFEITEDESCRICAO";
         edtavCfeitedescricao_Internalname = "vCFEITEDESCRICAO";
         lblTxtvalmsgdescricao_Internalname = "TXTVALMSGDESCRICAO";
         divDivdescricao_Internalname = "DIVDESCRICAO";
         // The calculate button sits in its own section, SCTBTNCALCULAR, which is followed by
         // TABLE1 holding the detail fields above.
         bttBtncalcvalitem_Internalname = "BTNCALCVALITEM";
         divSctbtncalcular_Internalname = "SCTBTNCALCULAR";
         tblTable1_Internalname = "TABLE1";
         lblTextblock33_Internalname = "TEXTBLOCK33";
         divDivtitdetalhesitem_Internalname = "DIVTITDETALHESITEM";
         lblTextblock37_Internalname = "TEXTBLOCK37";
         divSection1_Internalname = "SECTION1";
         // Each of the four sub-grid sections uses the same layout: a TEXTBLOCK title, a SECTION
         // div, the editing checkbox, the HTML-edit label, a TXTMSG... label and a TABLE.
         chkavItecodeditando_Internalname = "vITECODEDITANDO";
         lblTxthtmleditaritecod_Internalname = "TXTHTMLEDITARITECOD";
         lblTxtmsgitecod_Internalname = "TXTMSGITECOD";
         tblTable4_Internalname = "TABLE4";
         lblTextblock30_Internalname = "TEXTBLOCK30";
         divSection2_Internalname = "SECTION2";
         chkavItesubdesceditando_Internalname = "vITESUBDESCEDITANDO";
         lblTxthtmleditaritesubdesc_Internalname = "TXTHTMLEDITARITESUBDESC";
         lblTxtmsgitesubdesc_Internalname = "TXTMSGITESUBDESC";
         tblTable5_Internalname = "TABLE5";
         lblTextblock31_Internalname = "TEXTBLOCK31";
         divSection3_Internalname = "SECTION3";
         chkavItesubadiceditando_Internalname = "vITESUBADICEDITANDO";
         lblTxthtmleditaritesubadic_Internalname = "TXTHTMLEDITARITESUBADIC";
         lblTxtmsgitesubadic_Internalname = "TXTMSGITESUBADIC";
         tblTable6_Internalname = "TABLE6";
         lblTextblock55_Internalname = "TEXTBLOCK55";
         divSection4_Internalname = "SECTION4";
         chkavIteretperceditando_Internalname = "vITERETPERCEDITANDO";
         lblTxthtmleditariteretperc_Internalname = "TXTHTMLEDITARITERETPERC";
         lblTxtmsgiteretperc_Internalname = "TXTMSGITERETPERC";
         tblTable7_Internalname = "TABLE7";
         bttButton2_Internalname = "BUTTON2";
         divSection6_Internalname = "SECTION6";
         tblTable3_Internalname = "TABLE3";
         divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
         lblJs_Internalname = "JS";
         tblTbltodoconteudo_Internalname = "TBLTODOCONTEUDO";
         // The form itself is named here along with the controls, because initialize_properties
         // later sets the form's caption and colours.
         Form.Internalname = "FORM";
         // The grids come in pairs: an editable grid and a ...HTML counterpart, one pair each for
         // codes, sub-discounts, sub-additions and retention percentages.
         subGridcfeitecod_Internalname = "GRIDCFEITECOD";
         subGridcfeitecodhtml_Internalname = "GRIDCFEITECODHTML";
         subGridcfeitesubdesc_Internalname = "GRIDCFEITESUBDESC";
         subGridcfeitesubdeschtml_Internalname = "GRIDCFEITESUBDESCHTML";
         subGridcfeitesubadi_Internalname = "GRIDCFEITESUBADI";
         subGridcfeitesubadihtml_Internalname = "GRIDCFEITESUBADIHTML";
         subGridcfeiteretperc_Internalname = "GRIDCFEITERETPERC";
         subGridcfeiteretperchtml_Internalname = "GRIDCFEITERETPERCHTML";
      }

      /// <summary>
      /// Applies every default after the names exist. The theme is set first, then
      /// init_default_properties runs, and only then are the visual properties assigned, so the
      /// named controls never keep an unset state.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         init_default_properties();
         // All five editing checkboxes get an empty caption, so only the box itself shows.
         chkavIteretperceditando.Caption = "";
         chkavItesubadiceditando.Caption = "";
         chkavItesubdesceditando.Caption = "";
         chkavItecodeditando.Caption = "";
         chkavItemeditando.Caption = "";
         // Every grid column's Jsonclick is cleared. The retention-percentage grid is handled
         // first, then its HTML counterpart's columns.
         edtavCfeiteretpercvalretencaohtml_Jsonclick = "";
         edtavCfeiteretpercvalsujretencaohtml_Jsonclick = "";
         edtavCfeiteretperctaxahtml_Jsonclick = "";
         edtavCfeiteretpercinfoadicionalhtml_Jsonclick = "";
         edtavCfeiteretpercdescricaohtml_Jsonclick = "";
         edtavCfeiteretperccodigohtml_Jsonclick = "";
         edtavCfeiteretperchtml_Jsonclick = "";
         edtavCfeiteretpercvalretencao_Jsonclick = "";
         // Columns of the editable grids get Visible = -1. The Seq columns are the exception and
         // get 0, here and for the sub-addition, sub-discount and code grids below.
         edtavCfeiteretpercvalretencao_Visible = -1;
         edtavCfeiteretpercvalsujretencao_Jsonclick = "";
         edtavCfeiteretpercvalsujretencao_Visible = -1;
         edtavCfeiteretperctaxa_Jsonclick = "";
         edtavCfeiteretperctaxa_Visible = -1;
         edtavCfeiteretpercinfoadicional_Jsonclick = "";
         edtavCfeiteretpercinfoadicional_Visible = -1;
         // Of the columns in the retention-percentage editable grid, the additional-info column is
         // the only one given an explicit Enabled value in this block. The others are set later,
         // in the grid-level section.
         edtavCfeiteretpercinfoadicional_Enabled = 1;
         edtavCfeiteretpercdescricao_Jsonclick = "";
         edtavCfeiteretpercdescricao_Visible = -1;
         edtavCfeiteretperccodigo_Jsonclick = "";
         edtavCfeiteretperccodigo_Visible = -1;
         cmbavCfeiteretperc_Jsonclick = "";
         cmbavCfeiteretperc.Visible = -1;
         edtavCfeiteretpercseq_Jsonclick = "";
         // The sequence column of the retention-percentage grid gets Visible = 0, unlike every
         // other column of the same grid.
         edtavCfeiteretpercseq_Visible = 0;
         edtavIteretpercdelhtml_Jsonclick = "";
         edtavIteretpercdelhtml_Visible = -1;
         edtavCfeitesubadivalorhtml_Jsonclick = "";
         edtavCfeitesubaditipohtml_Jsonclick = "";
         edtavCfeitesubadivalor_Jsonclick = "";
         edtavCfeitesubadivalor_Visible = -1;
         cmbavCfeitesubaditipo_Jsonclick = "";
         cmbavCfeitesubaditipo.Visible = -1;
         edtavCfeitesubadiseq_Jsonclick = "";
         edtavCfeitesubadiseq_Visible = 0;
         edtavItesubadicdelhtml_Jsonclick = "";
         edtavItesubadicdelhtml_Visible = -1;
         edtavCfeitesubdescvalorhtml_Jsonclick = "";
         edtavCfeitesubdesctipohtml_Jsonclick = "";
         edtavCfeitesubdescvalor_Jsonclick = "";
         edtavCfeitesubdescvalor_Visible = -1;
         cmbavCfeitesubdesctipo_Jsonclick = "";
         cmbavCfeitesubdesctipo.Visible = -1;
         edtavCfeitesubdescseq_Jsonclick = "";
         edtavCfeitesubdescseq_Visible = 0;
         edtavItesubdescdelhtml_Jsonclick = "";
         edtavItesubdescdelhtml_Visible = -1;
         edtavCfeitecodcodigohtml_Jsonclick = "";
         edtavCfeitecodtpocodigohtml_Jsonclick = "";
         edtavCfeitecodcodigo_Jsonclick = "";
         edtavCfeitecodcodigo_Visible = -1;
         edtavCfeitecodtpocodigo_Jsonclick = "";
         edtavCfeitecodtpocodigo_Visible = -1;
         edtavCfeitecodseq_Jsonclick = "";
         edtavCfeitecodseq_Visible = 0;
         edtavItecoddelhtml_Jsonclick = "";
         edtavItecoddelhtml_Visible = -1;
         // The calculate button starts with Visible = 1.
         bttBtncalcvalitem_Visible = 1;
         edtavCfeitedescricao_Jsonclick = "";
         edtavCfeiteunimedida_Jsonclick = "";
         edtavCfeitevalitem_Jsonclick = "";
         edtavCfeitevaladicional_Jsonclick = "";
         edtavCfeitepercadicional_Jsonclick = "";
         edtavCfeiteimesi_Jsonclick = "";
         edtavCfeitevaldesconto_Jsonclick = "";
         edtavCfeitepercdesconto_Jsonclick = "";
         edtavCfeiteoutvalor_Jsonclick = "";
         // Only the outvalor, outtaxa and indfaturacao sections, along with their caption labels,
         // get explicit Visible defaults here. The other detail divs have no Visible field set in
         // this method.
         divDivoutvalor_Visible = 1;
         lblTcbcfeitevaloutvalor_Visible = 1;
         edtavCfeiteouttaxa_Jsonclick = "";
         divDivouttaxa_Visible = 1;
         lblTcbcfeiteouttaxa_Visible = 1;
         cmbavCfeiteageresponsavel_Jsonclick = "";
         edtavCfeitevalunitario_Jsonclick = "";
         edtavCfeitequantidade_Jsonclick = "";
         cmbavCfeiteindfaturacao_Jsonclick = "";
         divDivindfaturacao_Visible = 1;
         lblTcbcfeiteindfaturacao_Visible = 1;
         edtavCfeitenome_Jsonclick = "";
         chkavItemeditando.Visible = 1;
         lblTxtmsgitecod_Visible = 1;
         // HTML grids have collapsing and selection turned off, and their cells get Enabled = 0.
         // The matching editable grids below keep collapsing and selection off but get Enabled = 1
         // on their cells.
         subGridcfeitecodhtml_Allowcollapsing = 0;
         subGridcfeitecodhtml_Allowselection = 0;
         edtavCfeitecodcodigohtml_Enabled = 0;
         edtavCfeitecodtpocodigohtml_Enabled = 0;
         // Every grid, editable or HTML, gets an empty header and the class "Grid tab_master".
         subGridcfeitecodhtml_Header = "";
         subGridcfeitecodhtml_Class = "Grid tab_master";
         subGridcfeitecod_Allowcollapsing = 0;
         subGridcfeitecod_Allowselection = 0;
         // The editable code grid's code, code-type, sequence and delete-link columns all start
         // enabled.
         edtavCfeitecodcodigo_Enabled = 1;
         edtavCfeitecodtpocodigo_Enabled = 1;
         edtavCfeitecodseq_Enabled = 1;
         edtavItecoddelhtml_Enabled = 1;
         subGridcfeitecod_Header = "";
         subGridcfeitecod_Class = "Grid tab_master";
         // The editing checkbox and message label of each section become visible right after that
         // section's grids are configured. The same order repeats for each of the four sections.
         chkavItecodeditando.Visible = 1;
         lblTxtmsgitesubdesc_Visible = 1;
         subGridcfeitesubdeschtml_Allowcollapsing = 0;
         subGridcfeitesubdeschtml_Allowselection = 0;
         edtavCfeitesubdescvalorhtml_Enabled = 0;
         edtavCfeitesubdesctipohtml_Enabled = 0;
         subGridcfeitesubdeschtml_Header = "";
         subGridcfeitesubdeschtml_Class = "Grid tab_master";
         subGridcfeitesubdesc_Allowcollapsing = 0;
         subGridcfeitesubdesc_Allowselection = 0;
         edtavCfeitesubdescvalor_Enabled = 1;
         cmbavCfeitesubdesctipo.Enabled = 1;
         edtavCfeitesubdescseq_Enabled = 1;
         edtavItesubdescdelhtml_Enabled = 1;
         subGridcfeitesubdesc_Header = "";
         subGridcfeitesubdesc_Class = "Grid tab_master";
         chkavItesubdesceditando.Visible = 1;
         lblTxtmsgitesubadic_Visible = 1;
         subGridcfeitesubadihtml_Allowcollapsing = 0;
         subGridcfeitesubadihtml_Allowselection = 0;
         edtavCfeitesubadivalorhtml_Enabled = 0;
         edtavCfeitesubaditipohtml_Enabled = 0;
         subGridcfeitesubadihtml_Header = "";
         subGridcfeitesubadihtml_Class = "Grid tab_master";
         subGridcfeitesubadi_Allowcollapsing = 0;
         subGridcfeitesubadi_Allowselection = 0;
         edtavCfeitesubadivalor_Enabled = 1;
         cmbavCfeitesubaditipo.Enabled = 1;
         edtavCfeitesubadiseq_Enabled = 1;
         edtavItesubadicdelhtml_Enabled = 1;
         subGridcfeitesubadi_Header = "";
         subGridcfeitesubadi_Class = "Grid tab_master";
         chkavItesubadiceditando.Visible = 1;
         lblTxtmsgiteretperc_Visible = 1;
         subGridcfeiteretperchtml_Allowcollapsing = 0;
         subGridcfeiteretperchtml_Allowselection = 0;
         // The HTML retention grid disables four columns here: value, subject-to-retention value,
         // rate and code. Description and additional-info have no Enabled value set in this
         // method.
         edtavCfeiteretpercvalretencaohtml_Enabled = 0;
         edtavCfeiteretpercvalsujretencaohtml_Enabled = 0;
         edtavCfeiteretperctaxahtml_Enabled = 0;
         edtavCfeiteretperccodigohtml_Enabled = 0;
         subGridcfeiteretperchtml_Header = "";
         subGridcfeiteretperchtml_Class = "Grid tab_master";
         subGridcfeiteretperc_Allowcollapsing = 0;
         subGridcfeiteretperc_Allowselection = 0;
         edtavCfeiteretpercvalretencao_Enabled = 1;
         edtavCfeiteretpercvalsujretencao_Enabled = 1;
         edtavCfeiteretperctaxa_Enabled = 1;
         edtavCfeiteretpercdescricao_Enabled = 1;
         edtavCfeiteretperccodigo_Enabled = 1;
         cmbavCfeiteretperc.Enabled = 1;
         edtavCfeiteretpercseq_Enabled = 1;
         edtavIteretpercdelhtml_Enabled = 1;
         subGridcfeiteretperc_Header = "";
         subGridcfeiteretperc_Class = "Grid tab_master";
         chkavIteretperceditando.Visible = 1;
         // The script label JS starts visible. Its caption is set to "js" further down.
         lblJs_Visible = 1;
         // All fourteen validation labels start with the caption "ValMsg".
         lblTxtvalmsgdescricao_Caption = "ValMsg";
         lblTxtvalmsgunimedida_Caption = "ValMsg";
         lblTxtvalmsgvalitem_Caption = "ValMsg";
         lblTxtvalmsgvaladicional_Caption = "ValMsg";
         lblTxtvalmsgpercadicional_Caption = "ValMsg";
         lblTxtvalmsgvaldesconto_Caption = "ValMsg";
         lblTxtvalmsgpercdesconto_Caption = "ValMsg";
         lblTxtvalmsgoutvalor_Caption = "ValMsg";
         lblTxtvalmsgouttaxa_Caption = "ValMsg";
         lblTxtvalmsgageresponsavel_Caption = "ValMsg";
         lblTxtvalmsgvalunitario_Caption = "ValMsg";
         lblTxtvalmsgquantidade_Caption = "ValMsg";
         lblTxtvalmsgindfaturacao_Caption = "ValMsg";
         lblTxtvalmsgnome_Caption = "ValMsg";
         // IMESI's wrapper div gets the class ReadonlyDetalhesSection1. Every other detail div
         // gets ReadonlyDetalhes.
         divDivimesi_Class = "ReadonlyDetalhesSection1";
         divDivdescricao_Class = "ReadonlyDetalhes";
         divDivunimedida_Class = "ReadonlyDetalhes";
         divDivvalitem_Class = "ReadonlyDetalhes";
         divDivvaladicional_Class = "ReadonlyDetalhes";
         divDivpercadicional_Class = "ReadonlyDetalhes";
         divDivvaldesconto_Class = "ReadonlyDetalhes";
         divDivpercdesconto_Class = "ReadonlyDetalhes";
         divDivoutvalor_Class = "ReadonlyDetalhes";
         divDivouttaxa_Class = "ReadonlyDetalhes";
         divDivageresponsavel_Class = "ReadonlyDetalhes";
         divDivvalunitario_Class = "ReadonlyDetalhes";
         divDivquantidade_Class = "ReadonlyDetalhes";
         divDivindfaturacao_Class = "ReadonlyDetalhes";
         divDivnome_Class = "ReadonlyDetalhes";
         // Every detail editor and combo gets the class "Detalhes" and, in the next block, Enabled
         // = 1, so all detail fields start editable.
         edtavCfeiteimesi_Class = "Detalhes";
         edtavCfeitedescricao_Class = "Detalhes";
         edtavCfeiteunimedida_Class = "Detalhes";
         edtavCfeitevalitem_Class = "Detalhes";
         edtavCfeitevaladicional_Class = "Detalhes";
         edtavCfeitepercadicional_Class = "Detalhes";
         edtavCfeitevaldesconto_Class = "Detalhes";
         edtavCfeitepercdesconto_Class = "Detalhes";
         edtavCfeiteoutvalor_Class = "Detalhes";
         edtavCfeiteouttaxa_Class = "Detalhes";
         cmbavCfeiteageresponsavel_Class = "Detalhes";
         edtavCfeitevalunitario_Class = "Detalhes";
         edtavCfeitequantidade_Class = "Detalhes";
         cmbavCfeiteindfaturacao_Class = "Detalhes";
         edtavCfeitenome_Class = "Detalhes";
         edtavCfeiteimesi_Enabled = 1;
         edtavCfeitedescricao_Enabled = 1;
         edtavCfeiteunimedida_Enabled = 1;
         edtavCfeitevalitem_Enabled = 1;
         edtavCfeitevaladicional_Enabled = 1;
         edtavCfeitepercadicional_Enabled = 1;
         edtavCfeitevaldesconto_Enabled = 1;
         edtavCfeitepercdesconto_Enabled = 1;
         edtavCfeiteoutvalor_Enabled = 1;
         edtavCfeiteouttaxa_Enabled = 1;
         cmbavCfeiteageresponsavel.Enabled = 1;
         edtavCfeitevalunitario_Enabled = 1;
         edtavCfeitequantidade_Enabled = 1;
         cmbavCfeiteindfaturacao.Enabled = 1;
         edtavCfeitenome_Enabled = 1;
         // The HTML-edit labels get captions that match their section names, from EditarIteRetPerc
         // down to EditarItem.
         lblTxthtmleditariteretperc_Caption = "EditarIteRetPerc";
         lblTxthtmleditaritesubadic_Caption = "EditarIteSubAdic";
         lblTxthtmleditaritesubdesc_Caption = "EditarIteSubDesc";
         lblTxthtmleditaritecod_Caption = "EditarIteCod";
         lblTxthtmleditaritem_Caption = "EditarItem";
         lblJs_Caption = "js";
         // Only the HTML retention-percentage grid is given a Width, 100. All eight grids get a
         // border width of 0 and a back-color style of 0.
         subGridcfeiteretperchtml_Width = 100;
         subGridcfeiteretperchtml_Borderwidth = 0;
         subGridcfeiteretperchtml_Backcolorstyle = 0;
         subGridcfeiteretperc_Borderwidth = 0;
         subGridcfeiteretperc_Backcolorstyle = 0;
         subGridcfeitesubadihtml_Borderwidth = 0;
         subGridcfeitesubadihtml_Backcolorstyle = 0;
         subGridcfeitesubadi_Borderwidth = 0;
         subGridcfeitesubadi_Backcolorstyle = 0;
         subGridcfeitesubdeschtml_Borderwidth = 0;
         subGridcfeitesubdeschtml_Backcolorstyle = 0;
         subGridcfeitesubdesc_Borderwidth = 0;
         subGridcfeitesubdesc_Backcolorstyle = 0;
         subGridcfeitecodhtml_Borderwidth = 0;
         subGridcfeitecodhtml_Backcolorstyle = 0;
         subGridcfeitecod_Borderwidth = 0;
         subGridcfeitecod_Backcolorstyle = 0;
         // All eight grids, both editable and HTML, start visible.
         subGridcfeiteretperchtml_Visible = 1;
         subGridcfeiteretperc_Visible = 1;
         subGridcfeitesubadihtml_Visible = 1;
         subGridcfeitesubadi_Visible = 1;
         subGridcfeitesubdeschtml_Visible = 1;
         subGridcfeitesubdesc_Visible = 1;
         subGridcfeitecodhtml_Visible = 1;
         subGridcfeitecod_Visible = 1;
         // The message label starts empty, and the form has no extra raw header HTML and no
         // background.
         lblTxbmensagem_Caption = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         // The text colour is 0 and the back colour is 16777215, which is 0xFFFFFF as an RGB
         // integer.
         Form.Textcolor = (int)(0);
         Form.Backcolor = (int)(16777215);
         // The window caption is a fixed Spanish string.
         Form.Caption = "Detalles del Ítem del CFE" ;
      }

		/// <summary>
		/// Returning false marks this page as not supporting single-page-app navigation.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}


      /// <summary>
      /// No dynamic events are registered for this page, so the override is empty.
      /// </summary>
      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Releases the page's resources after processing. The buffered output is flushed before any
      /// cursor or connection is closed.
      /// </summary>
      public override void cleanup( )
      {
         // Flushing first sends any pending response content while the page is still fully intact.
         base.flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when IsMain is true. In any other case the page leaves them
         // open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Has an empty body, so the call from cleanup currently does nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
