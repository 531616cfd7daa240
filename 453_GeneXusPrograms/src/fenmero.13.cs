/*
 * Assigns a fixed string identifier to each of the page's element-name fields. The fields hold no
 * other logic. Most filter groups follow one pattern: a label, a companion label whose identifier
 * ends in X, sometimes a third label ending in TEXT, a BOX element and a TABLEFILTRO table, each
 * with an upper-case identifier built from its field name. Variable-bound inputs (check boxes,
 * edits, combos and a radio list) get identifiers that start with "v". Paging buttons, layout
 * tables, the form and the grid are named at the end. The class is partial, so these fields are
 * shared with the other parts that declare and read them; ASP.NET's IRequiresSessionState marker
 * gives the handler read/write session access.
 */
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Reports;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier.ADO;
using GxClasses.Helpers;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class fenmero : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Only stores constant strings into fields, with no branches or reads, so calling it again
      /// leaves the same state. Any code that reads one of these fields before this method runs
      /// sees whatever value the field held before. Apart from div_Internalname, which is written
      /// many times, each field is written once, so the order of the lines does not change the
      /// result.
      /// </summary>
      protected void init_default_properties( )
      {
         // Message and title labels stand alone, outside the filter groups; each identifier is the
         // field name without its "lbl" prefix, upper-cased, e.g. lblTxtmensagem_Internalname ->
         // "TXTMENSAGEM".
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxtmsgdirxsd_Internalname = "TXTMSGDIRXSD";
         lblTxtmsgcert_Internalname = "TXTMSGCERT";
         lblTxttitulo_Internalname = "TXTTITULO";
         // The first filter group shows the usual shape: label FILDIACURSO, companion label
         // FILDIACURSOX, box BOXDIACURSO and table TABLEFILTRODIACURSO. The identifier always
         // repeats the field name after its prefix, so renaming a field without its string breaks
         // the match between the two.
         lblFildiacurso_Internalname = "FILDIACURSO";
         lblFildiacursox_Internalname = "FILDIACURSOX";
         divBoxdiacurso_Internalname = "BOXDIACURSO";
         tblTablefiltrodiacurso_Internalname = "TABLEFILTRODIACURSO";
         // div_Internalname is written here and again after most groups, every time with the same
         // empty value, so its content after the method does not depend on where the method stops.
         div_Internalname = "";
         lblFilsemana_Internalname = "FILSEMANA";
         lblFilsemanax_Internalname = "FILSEMANAX";
         divBoxfilsemana_Internalname = "BOXFILSEMANA";
         tblTablefiltrosemana1_Internalname = "TABLEFILTROSEMANA1";
         div_Internalname = "";
         lblFilsemana2_Internalname = "FILSEMANA2";
         lblFilsemana2x_Internalname = "FILSEMANA2X";
         divBoxfilsemana2_Internalname = "BOXFILSEMANA2";
         tblTablefiltrosemana2_Internalname = "TABLEFILTROSEMANA2";
         div_Internalname = "";
         lblFilsemana3_Internalname = "FILSEMANA3";
         lblFilsemana3x_Internalname = "FILSEMANA3X";
         divBoxfilsemana3_Internalname = "BOXFILSEMANA3";
         tblTablefiltrosemana3_Internalname = "TABLEFILTROSEMANA3";
         div_Internalname = "";
         // Date, number, amount, currency and reference groups carry a third label whose
         // identifier ends in TEXT, placed between the base label and the X label, e.g.
         // FILDATAFIM, FILDATAFIMTEXT, FILDATAFIMX.
         lblFildatafim_Internalname = "FILDATAFIM";
         lblFildatafimtext_Internalname = "FILDATAFIMTEXT";
         lblFildatafimx_Internalname = "FILDATAFIMX";
         divBoxfildtafim_Internalname = "BOXFILDTAFIM";
         tblTablefiltrodtafim_Internalname = "TABLEFILTRODTAFIM";
         div_Internalname = "";
         lblFildataini_Internalname = "FILDATAINI";
         lblFildatainitext_Internalname = "FILDATAINITEXT";
         lblFildatainix_Internalname = "FILDATAINIX";
         divBoxfildtaini_Internalname = "BOXFILDTAINI";
         tblTablefiltrodtaini_Internalname = "TABLEFILTRODTAINI";
         div_Internalname = "";
         lblFilpde_Internalname = "FILPDE";
         lblFilpdetext_Internalname = "FILPDETEXT";
         lblFilpdex_Internalname = "FILPDEX";
         divBoxfilpde_Internalname = "BOXFILPDE";
         tblTablefiltropde_Internalname = "TABLEFILTROPDE";
         div_Internalname = "";
         // Status groups use digits 9, 6, 5, 4, 3, 2 and 1 in that order; each digit in the field
         // name reappears in all four identifiers of its group, e.g. lblFilstatus9 -> FILSTATUS9,
         // divBoxfilst9 -> BOXFILST9, tblTablefiltrost9 -> TABLEFILTROST9.
         lblFilstatus9_Internalname = "FILSTATUS9";
         lblFilstatus9x_Internalname = "FILSTATUS9X";
         divBoxfilst9_Internalname = "BOXFILST9";
         tblTablefiltrost9_Internalname = "TABLEFILTROST9";
         div_Internalname = "";
         lblFilinteracao_Internalname = "FILINTERACAO";
         lblFilinteracaox_Internalname = "FILINTERACAOX";
         divBoxfilinteracao_Internalname = "BOXFILINTERACAO";
         tblTablefilinteracao_Internalname = "TABLEFILINTERACAO";
         div_Internalname = "";
         lblFilstatus6_Internalname = "FILSTATUS6";
         lblFilstatus6x_Internalname = "FILSTATUS6X";
         divBoxfilst6_Internalname = "BOXFILST6";
         tblTablefiltrost6_Internalname = "TABLEFILTROST6";
         div_Internalname = "";
         lblFilstatus5_Internalname = "FILSTATUS5";
         lblFilstatus5x_Internalname = "FILSTATUS5X";
         divBoxfilst5_Internalname = "BOXFILST5";
         tblTablefiltrost5_Internalname = "TABLEFILTROST5";
         div_Internalname = "";
         lblFilstatus4_Internalname = "FILSTATUS4";
         lblFilstatus4x_Internalname = "FILSTATUS4X";
         divBoxfilst4_Internalname = "BOXFILST4";
         tblTablefiltrost4_Internalname = "TABLEFILTROST4";
         div_Internalname = "";
         lblFilstatus3_Internalname = "FILSTATUS3";
         lblFilstatus3x_Internalname = "FILSTATUS3X";
         divBoxfilst3_Internalname = "BOXFILST3";
         tblTablefiltrost3_Internalname = "TABLEFILTROST3";
         div_Internalname = "";
         lblFilstatus2_Internalname = "FILSTATUS2";
         lblFilstatus2x_Internalname = "FILSTATUS2X";
         divBoxfilst2_Internalname = "BOXFILST2";
         tblTablefiltrost2_Internalname = "TABLEFILTROST2";
         div_Internalname = "";
         lblFilstatus1_Internalname = "FILSTATUS1";
         lblFilstatus1x_Internalname = "FILSTATUS1X";
         divBoxfilst1_Internalname = "BOXFILST1";
         tblTablefiltrost1_Internalname = "TABLEFILTROST1";
         div_Internalname = "";
         // The first acuse group has no digit and the following ones run 2 to 6; the box and table
         // fields shorten the stem to STAC, so BOXFILSTAC2 pairs with the label FILSTATUSACUSE2.
         lblFilstatusacuse_Internalname = "FILSTATUSACUSE";
         lblFilstatusacusex_Internalname = "FILSTATUSACUSEX";
         divBoxfilstac_Internalname = "BOXFILSTAC";
         tblTablefiltrostac_Internalname = "TABLEFILTROSTAC";
         div_Internalname = "";
         lblFilstatusacuse2_Internalname = "FILSTATUSACUSE2";
         lblFilstatusacuse2x_Internalname = "FILSTATUSACUSE2X";
         divBoxfilstac2_Internalname = "BOXFILSTAC2";
         tblTablefiltrostac2_Internalname = "TABLEFILTROSTAC2";
         div_Internalname = "";
         lblFilstatusacuse3_Internalname = "FILSTATUSACUSE3";
         lblFilstatusacuse3x_Internalname = "FILSTATUSACUSE3X";
         divBoxfilstac3_Internalname = "BOXFILSTAC3";
         tblTablefiltrostac3_Internalname = "TABLEFILTROSTAC3";
         div_Internalname = "";
         lblFilstatusacuse4_Internalname = "FILSTATUSACUSE4";
         lblFilstatusacuse4x_Internalname = "FILSTATUSACUSE4X";
         divBoxfilstac4_Internalname = "BOXFILSTAC4";
         tblTablefiltrostac4_Internalname = "TABLEFILTROSTAC4";
         div_Internalname = "";
         lblFilstatusacuse5_Internalname = "FILSTATUSACUSE5";
         lblFilstatusacuse5x_Internalname = "FILSTATUSACUSE5X";
         divBoxfilstac5_Internalname = "BOXFILSTAC5";
         tblTablefiltrostac5_Internalname = "TABLEFILTROSTAC5";
         div_Internalname = "";
         lblFilstatusacuse6_Internalname = "FILSTATUSACUSE6";
         lblFilstatusacuse6x_Internalname = "FILSTATUSACUSE6X";
         divBoxfilstac6_Internalname = "BOXFILSTAC6";
         tblTablefiltrostac6_Internalname = "TABLEFILTROSTAC6";
         div_Internalname = "";
         // End and start number groups are named as a pair, NROFIM before NROINI, and follow the
         // three-label shape.
         lblFilnrofim_Internalname = "FILNROFIM";
         lblFilnrofimtext_Internalname = "FILNROFIMTEXT";
         lblFilnrofimx_Internalname = "FILNROFIMX";
         divBoxfilnrofim_Internalname = "BOXFILNROFIM";
         tblTablefiltronrofim_Internalname = "TABLEFILTRONROFIM";
         div_Internalname = "";
         lblFilnroini_Internalname = "FILNROINI";
         lblFilnroinitext_Internalname = "FILNROINITEXT";
         lblFilnroinix_Internalname = "FILNROINIX";
         divBoxfilnroini_Internalname = "BOXFILNROINI";
         tblTablefiltronroini_Internalname = "TABLEFILTRONROINI";
         div_Internalname = "";
         lblFilrazsocial_Internalname = "FILRAZSOCIAL";
         lblFilrazsocialtext_Internalname = "FILRAZSOCIALTEXT";
         lblFilrazsocialx_Internalname = "FILRAZSOCIALX";
         divBoxfilrazsocial_Internalname = "BOXFILRAZSOCIAL";
         tblTablefiltrorazsocial_Internalname = "TABLEFILTRORAZSOCIAL";
         div_Internalname = "";
         // Identifiers follow each field's own name even where stems differ inside one group: the
         // TEXT label here is FILNRODOCTEXT and the table is TABLEFILTRORCPNRODOCUMENTO, not built
         // from the FILNRODOCUMENTO stem.
         lblFilnrodocumento_Internalname = "FILNRODOCUMENTO";
         lblFilnrodoctext_Internalname = "FILNRODOCTEXT";
         lblFilnrodocumentox_Internalname = "FILNRODOCUMENTOX";
         divBoxfilnrodocumento_Internalname = "BOXFILNRODOCUMENTO";
         tblTablefiltrorcpnrodocumento_Internalname = "TABLEFILTRORCPNRODOCUMENTO";
         div_Internalname = "";
         lblFilserie_Internalname = "FILSERIE";
         lblFilserietext_Internalname = "FILSERIETEXT";
         lblFilseriex_Internalname = "FILSERIEX";
         divBoxfilserie_Internalname = "BOXFILSERIE";
         tblTablefiltroserie_Internalname = "TABLEFILTROSERIE";
         div_Internalname = "";
         lblFiltipo_Internalname = "FILTIPO";
         lblFiltipotext_Internalname = "FILTIPOTEXT";
         lblFiltipox_Internalname = "FILTIPOX";
         divBoxfiltipo_Internalname = "BOXFILTIPO";
         tblTablefiltrotipo_Internalname = "TABLEFILTROTIPO";
         div_Internalname = "";
         // The receipt-type groups that follow (ticket, factura, remito, resguardo, boleta) use
         // the two-label shape, with no TEXT label.
         lblFiltpeticket_Internalname = "FILTPETICKET";
         lblFiltpeticketx_Internalname = "FILTPETICKETX";
         divBoxfiltpeticket_Internalname = "BOXFILTPETICKET";
         tblTablefiltrotpeticket_Internalname = "TABLEFILTROTPETICKET";
         div_Internalname = "";
         lblFiltpefactura_Internalname = "FILTPEFACTURA";
         lblFiltpefacturax_Internalname = "FILTPEFACTURAX";
         divBoxfiltpefactura_Internalname = "BOXFILTPEFACTURA";
         tblTablefiltrotpefactura_Internalname = "TABLEFILTROTPEFACTURA";
         div_Internalname = "";
         lblFiltperemito_Internalname = "FILTPEREMITO";
         lblFiltperemitox_Internalname = "FILTPEREMITOX";
         divBoxfiltperemito_Internalname = "BOXFILTPEREMITO";
         tblTablefiltrotperemito_Internalname = "TABLEFILTROTPEREMITO";
         div_Internalname = "";
         lblFiltperesguardo_Internalname = "FILTPERESGUARDO";
         lblFiltperesguardox_Internalname = "FILTPERESGUARDOX";
         divBoxfiltperesguardo_Internalname = "BOXFILTPERESGUARDO";
         tblTablefiltrotperesguardo_Internalname = "TABLEFILTROTPERESGUARDO";
         div_Internalname = "";
         lblFiltpeboleta_Internalname = "FILTPEBOLETA";
         lblFiltpeboletax_Internalname = "FILTPEBOLETAX";
         divBoxfiltpeboleta_Internalname = "BOXFILTPEBOLETA";
         tblTablefiltrotpeboleta_Internalname = "TABLEFILTROTPEBOLETA";
         // The normal, contingency, credit note, debit note, export and third-party-account groups
         // repeat the two-label shape with a FILTP stem.
         lblFiltpnormal_Internalname = "FILTPNORMAL";
         lblFiltpnormalx_Internalname = "FILTPNORMALX";
         divBoxfiltpnormal_Internalname = "BOXFILTPNORMAL";
         tblTablefiltrotpnormal_Internalname = "TABLEFILTROTPNORMAL";
         div_Internalname = "";
         lblFiltpcontingencia_Internalname = "FILTPCONTINGENCIA";
         lblFiltpcontingenciax_Internalname = "FILTPCONTINGENCIAX";
         divBoxfiltpcontingencia_Internalname = "BOXFILTPCONTINGENCIA";
         tblTablefiltrotpcontingencia_Internalname = "TABLEFILTROTPCONTINGENCIA";
         div_Internalname = "";
         lblFiltpnotacredito_Internalname = "FILTPNOTACREDITO";
         lblFiltpnotacreditox_Internalname = "FILTPNOTACREDITOX";
         divBoxfiltpnotacredito_Internalname = "BOXFILTPNOTACREDITO";
         tblTablefiltrotpnotacredito_Internalname = "TABLEFILTROTPNOTACREDITO";
         div_Internalname = "";
         lblFiltpnotadebito_Internalname = "FILTPNOTADEBITO";
         lblFiltpnotadebitox_Internalname = "FILTPNOTADEBITOX";
         divBoxfiltpnotadebito_Internalname = "BOXFILTPNOTADEBITO";
         tblTablefiltrotpnotadebito_Internalname = "TABLEFILTROTPNOTADEBITO";
         div_Internalname = "";
         lblFiltpexportacion_Internalname = "FILTPEXPORTACION";
         lblFiltpexportacionx_Internalname = "FILTPEXPORTACIONX";
         divBoxfiltpexportacion_Internalname = "BOXFILTPEXPORTACION";
         tblTablefiltrotpexportacion_Internalname = "TABLEFILTROTPEXPORTACION";
         div_Internalname = "";
         lblFiltpcuentaajena_Internalname = "FILTPCUENTAAJENA";
         lblFiltpcuentaajenax_Internalname = "FILTPCUENTAAJENAX";
         divBoxfiltpcuentaajena_Internalname = "BOXFILTPCUENTAAJENA";
         tblTablefiltrotpcuentaajena_Internalname = "TABLEFILTROTPCUENTAAJENA";
         div_Internalname = "";
         // Amount range groups are named end before start, MNTFIM then MNTINI, mirroring the order
         // used for dates and numbers.
         lblFilmntfim_Internalname = "FILMNTFIM";
         lblFilmntfimtext_Internalname = "FILMNTFIMTEXT";
         lblFilmntfimx_Internalname = "FILMNTFIMX";
         divBoxfilmntfim_Internalname = "BOXFILMNTFIM";
         tblTablefiltromntfim_Internalname = "TABLEFILTROMNTFIM";
         div_Internalname = "";
         lblFilmntini_Internalname = "FILMNTINI";
         lblFilmntinitext_Internalname = "FILMNTINITEXT";
         lblFilmntinix_Internalname = "FILMNTINIX";
         divBoxfilmntini_Internalname = "BOXFILMNTINI";
         tblTablefiltromntini_Internalname = "TABLEFILTROMNTINI";
         div_Internalname = "";
         lblFilmoeda_Internalname = "FILMOEDA";
         lblFilmoedatext_Internalname = "FILMOEDATEXT";
         lblFilmoedax_Internalname = "FILMOEDAX";
         divBoxfilmoeda_Internalname = "BOXFILMOEDA";
         tblTablefiltromoeda_Internalname = "TABLEFILTROMOEDA";
         div_Internalname = "";
         // Box fields in these emission groups keep a numbered moeda stem, BOXFILMOEDA2 to
         // BOXFILMOEDA6, while their labels and tables use FILEMI and TABLEFILTROTIPEMI stems, so
         // searching by the label stem will not find the box.
         lblFilemiws_Internalname = "FILEMIWS";
         lblFilemiwsx_Internalname = "FILEMIWSX";
         divBoxfilmoeda2_Internalname = "BOXFILMOEDA2";
         tblTablefiltrotipemiws_Internalname = "TABLEFILTROTIPEMIWS";
         div_Internalname = "";
         lblFilemicbd_Internalname = "FILEMICBD";
         lblFilemicbdx_Internalname = "FILEMICBDX";
         divBoxfilmoeda3_Internalname = "BOXFILMOEDA3";
         tblTablefiltrotipemicbd_Internalname = "TABLEFILTROTIPEMICBD";
         div_Internalname = "";
         lblFilemidigitacao_Internalname = "FILEMIDIGITACAO";
         lblFilemidigitacaox_Internalname = "FILEMIDIGITACAOX";
         divBoxfilmoeda4_Internalname = "BOXFILMOEDA4";
         tblTablefiltrotipemidigitacao_Internalname = "TABLEFILTROTIPEMIDIGITACAO";
         div_Internalname = "";
         lblFilemioffline_Internalname = "FILEMIOFFLINE";
         lblFilemiofflinex_Internalname = "FILEMIOFFLINEX";
         divBoxfilmoeda5_Internalname = "BOXFILMOEDA5";
         tblTablefiltrotipemioffline_Internalname = "TABLEFILTROTIPEMIOFFLINE";
         div_Internalname = "";
         lblFilemiimportado_Internalname = "FILEMIIMPORTADO";
         lblFilemiimportadox_Internalname = "FILEMIIMPORTADOX";
         divBoxfilmoeda6_Internalname = "BOXFILMOEDA6";
         tblTablefiltrotipemiimportado_Internalname = "TABLEFILTROTIPEMIIMPORTADO";
         div_Internalname = "";
         // The reference-number group follows the three-label shape; its box and table shorten the
         // stem to NUMREF.
         lblFilnumreferencia_Internalname = "FILNUMREFERENCIA";
         lblFilnumreferenciatext_Internalname = "FILNUMREFERENCIATEXT";
         lblFilnumreferenciax_Internalname = "FILNUMREFERENCIAX";
         divBoxfilnumref_Internalname = "BOXFILNUMREF";
         tblTablefiltronumref_Internalname = "TABLEFILTRONUMREF";
         div_Internalname = "";
         // These four tables are named with no label, box or X companion in this method; each is
         // followed by a div_Internalname write.
         tblTablefiltrotpncefacturacnt_Internalname = "TABLEFILTROTPNCEFACTURACNT";
         div_Internalname = "";
         tblTablefiltrotpndefacturacnt_Internalname = "TABLEFILTROTPNDEFACTURACNT";
         div_Internalname = "";
         tblTablefiltrotperemitocnt_Internalname = "TABLEFILTROTPEREMITOCNT";
         div_Internalname = "";
         tblTablefiltrotperesguardocnt_Internalname = "TABLEFILTROTPERESGUARDOCNT";
         div_Internalname = "";
         // The filter description block: two labels framing TXTDESCFILTROS, the BLOCODESCFILTROS
         // div and the alignment table that contains it.
         lblTxtdescfiltrosdiv_Internalname = "TXTDESCFILTROSDIV";
         lblTxtdescfiltros_Internalname = "TXTDESCFILTROS";
         lblTxtdescfiltrosdivend_Internalname = "TXTDESCFILTROSDIVEND";
         divBlocodescfiltros_Internalname = "BLOCODESCFILTROS";
         tblTblalinhamentofiltros_Internalname = "TBLALINHAMENTOFILTROS";
         lblTxthtml_Internalname = "TXTHTML";
         // Check-box identifiers are built by dropping the "chkav" prefix, upper-casing the rest
         // and prefixing "v", keeping underscores, e.g. chkavFiltro_tpcomprovante_eticket_tela ->
         // "vFILTRO_TPCOMPROVANTE_ETICKET_TELA".
         chkavFiltro_tpcomprovante_eticket_tela_Internalname = "vFILTRO_TPCOMPROVANTE_ETICKET_TELA";
         chkavFiltro_tpcomprovante_efactura_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EFACTURA_TELA";
         chkavFiltro_tpcomprovante_eremito_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EREMITO_TELA";
         chkavFiltro_tpcomprovante_eresguardo_tela_Internalname = "vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA";
         chkavFiltro_tpcomprovante_eboleta_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EBOLETA_TELA";
         // TXBFILTROSADICIONAIS sits between the five e-receipt check boxes and the six further
         // type check boxes, which use the same naming rule.
         lblTxbfiltrosadicionais_Internalname = "TXBFILTROSADICIONAIS";
         chkavFiltro_tpcomprovante_normal_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_TELA";
         chkavFiltro_tpcomprovante_contingencia_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA";
         chkavFiltro_tpcomprovante_notacredito_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NOTACREDITO_TELA";
         chkavFiltro_tpcomprovante_notadebito_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NOTADEBITO_TELA";
         chkavFiltro_tpcomprovante_exportacion_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA";
         chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA";
         // TABLE10 and the other numbered tables below take the upper-cased field name without
         // "tbl", so the number in the field is the number in the identifier.
         tblTable10_Internalname = "TABLE10";
         lblTxthtml2_Internalname = "TXTHTML2";
         lblTxbfilserie_Internalname = "TXBFILSERIE";
         // Edit fields use the same "v" rule after dropping "edtav": edtavCfeserie -> "vCFESERIE",
         // edtavCfenumerofim -> "vCFENUMEROFIM".
         edtavCfeserie_Internalname = "vCFESERIE";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavCfenumero_Internalname = "vCFENUMERO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavCfenumerofim_Internalname = "vCFENUMEROFIM";
         lblTxbfilnumreferencia_Internalname = "TXBFILNUMREFERENCIA";
         edtavCfenumreferencia_Internalname = "vCFENUMREFERENCIA";
         tblTablenumerosfiltros_Internalname = "TABLENUMEROSFILTROS";
         lblTxthtml3_Internalname = "TXTHTML3";
         // The radio list follows the same rule after "radav", giving vFILDATEMIASS; the three
         // labels after it are plain label identifiers.
         radavFildatemiass_Internalname = "vFILDATEMIASS";
         lblFildiaemcurso_Internalname = "FILDIAEMCURSO";
         lblFilumasemana_Internalname = "FILUMASEMANA";
         lblFilduassemanas_Internalname = "FILDUASSEMANAS";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         // Start and end date inputs get vDATAINI and vDATAFIM and sit in TBLDATAPERSONALIZADO,
         // named after them.
         edtavDataini_Internalname = "vDATAINI";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavDatafim_Internalname = "vDATAFIM";
         tblTbldatapersonalizado_Internalname = "TBLDATAPERSONALIZADO";
         tblTable6_Internalname = "TABLE6";
         lblTxthtml4_Internalname = "TXTHTML4";
         // Status check boxes carry the same digits as the status label groups above, 1 to 6 and
         // 9, and the interaction check box completes TABLE8.
         chkavFiltro_statuscfe1_Internalname = "vFILTRO_STATUSCFE1";
         chkavFiltro_statuscfe2_Internalname = "vFILTRO_STATUSCFE2";
         chkavFiltro_statuscfe3_Internalname = "vFILTRO_STATUSCFE3";
         chkavFiltro_statuscfe4_Internalname = "vFILTRO_STATUSCFE4";
         chkavFiltro_statuscfe5_Internalname = "vFILTRO_STATUSCFE5";
         chkavFiltro_statuscfe6_Internalname = "vFILTRO_STATUSCFE6";
         chkavFiltro_statuscfe9_Internalname = "vFILTRO_STATUSCFE9";
         chkavFiltro_necessitainteracao_Internalname = "vFILTRO_NECESSITAINTERACAO";
         tblTable8_Internalname = "TABLE8";
         lblTxthtml5_Internalname = "TXTHTML5";
         lblMontoinicial_Internalname = "MONTOINICIAL";
         // Amount inputs vCFETOTMNTPAGAR and vCFETOTMNTPAGARFINAL and the currency input
         // vCFETOTTIPMOEDA are grouped under TABLEMONTOFILTROS with their labels.
         edtavCfetotmntpagar_Internalname = "vCFETOTMNTPAGAR";
         lblMontofinal_Internalname = "MONTOFINAL";
         edtavCfetotmntpagarfinal_Internalname = "vCFETOTMNTPAGARFINAL";
         lblLblmoeda_Internalname = "LBLMOEDA";
         edtavCfetottipmoeda_Internalname = "vCFETOTTIPMOEDA";
         tblTablemontofiltros_Internalname = "TABLEMONTOFILTROS";
         lblTxthtml6_Internalname = "TXTHTML6";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         // The two PDE inputs here, vPDEAPODO and vPDECODIGO, are separate fields from
         // edtavCfepdecodigo and edtavCfepdeapodo named at the end, and their identifiers differ.
         edtavPdeapodo_Internalname = "vPDEAPODO";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavPdecodigo_Internalname = "vPDECODIGO";
         tblTabelapde_Internalname = "TABELAPDE";
         lblTxthtml7_Internalname = "TXTHTML7";
         divFiltros_Internalname = "FILTROS";
         lblEnviartodos_Internalname = "ENVIARTODOS";
         tblTable7_Internalname = "TABLE7";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         // Combo boxes follow the "v" rule after dropping "cmbav": cmbavMostrando2 ->
         // "vMOSTRANDO2", cmbavPagatual -> "vPAGATUAL"; the total fields beside them are edits.
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         div_Internalname = "";
         // Button identifiers drop only "btt" and keep the underscore, so bttBtn_primeiro becomes
         // "BTN_PRIMEIRO"; the four paging buttons are named first, previous, next, last.
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable3_Internalname = "TABLE3";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         // Outer layout: ARRUMANDO_IE, SECTION1 and the numbered tables are named after the paging
         // controls they contain.
         tblArrumando_ie_Internalname = "ARRUMANDO_IE";
         divSection1_Internalname = "SECTION1";
         tblTable2_Internalname = "TABLE2";
         div_Internalname = "";
         tblTable1_Internalname = "TABLE1";
         tblTable5_Internalname = "TABLE5";
         lblTxbtopo_Internalname = "TXBTOPO";
         div_Internalname = "";
         // Three more "v" edits: the company code and the two Cfepde inputs, built by the same
         // rule as the other edits.
         edtavEmpcodigo_Internalname = "vEMPCODIGO";
         edtavCfepdecodigo_Internalname = "vCFEPDECODIGO";
         edtavCfepdeapodo_Internalname = "vCFEPDEAPODO";
         lblTxbtst1_Internalname = "TXBTST1";
         // The only assignment to a member of another object rather than a field of this page;
         // Form's identifier becomes "FORM".
         Form.Internalname = "FORM";
         // The grid's identifier drops the "sub" prefix, so subGrid1 maps to "GRID1".
         subGrid1_Internalname = "GRID1";
      }
	}
}
