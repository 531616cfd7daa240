/*
 * Gives the controls of the renvivel031 page their internal name strings, as one part of a partial
 * class that derives from GXDataArea and implements IRequiresSessionState, the ASP.NET marker
 * asking for read/write session access. Its single method stores a string literal into a long run
 * of _Internalname fields and into Form.Internalname, reading nothing, so the outcome does not
 * depend on input or earlier state. The literals are built from the field names: the type prefix
 * is dropped, the rest is upper-cased, and variable-bound inputs get a leading lowercase v. Any
 * read of one of these fields before the method runs sees the field's earlier value, not the name
 * set here.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Takes no arguments and returns nothing; the body is a flat list of assignments with no
      /// branches, loops or calls, so there is no input that can make it fail, and calling it a
      /// second time just writes the same literals again. Every right-hand side is a constant
      /// string, so the order of the lines does not change the final values unless a field is
      /// assigned twice, in which case the later line wins. The strings are plain literals, so a
      /// typo in one compiles fine and only shows up as a different name at run time.
      /// </summary>
      protected void init_default_properties( )
      {
         // Label fields drop their lbl prefix and keep the rest upper-cased with no v in front.
         // For example, lblTxbmensagemtopo loses lbl and leaves Txbmensagemtopo, which becomes
         // TXBMENSAGEMTOPO. The edtav, cmbav, dynav and chkav fields further down follow a
         // different rule.
         lblTxbmensagemtopo_Internalname = "TXBMENSAGEMTOPO";
         lblTxtcabecalho_Internalname = "TXTCABECALHO";
         // The five WIZARDPASSO labels keep their numeric suffix unchanged, so WIZARDPASSO1
         // through WIZARDPASSO5 stay in step with the field names lblWizardpasso1 through
         // lblWizardpasso5.
         lblWizardpasso1_Internalname = "WIZARDPASSO1";
         lblWizardpasso2_Internalname = "WIZARDPASSO2";
         lblWizardpasso3_Internalname = "WIZARDPASSO3";
         lblWizardpasso4_Internalname = "WIZARDPASSO4";
         lblWizardpasso5_Internalname = "WIZARDPASSO5";
         // Div fields drop only the div prefix, so a Div at the start of the remainder survives.
         // divDivwizardsteps loses div, keeps Divwizardsteps, and becomes DIVWIZARDSTEPS.
         divDivwizardsteps_Internalname = "DIVWIZARDSTEPS";
         lblTxtcabecalho2_Internalname = "TXTCABECALHO2";
         // Shows that the stored name only starts with DIV when the remainder of the field name
         // does. divSubtitulovalid drops div and becomes SUBTITULOVALID, not DIVSUBTITULOVALID.
         divSubtitulovalid_Internalname = "SUBTITULOVALID";
         // Table fields drop tbl the same way: tblTblpassos becomes TBLPASSOS and tblTable1 later
         // becomes TABLE1. TBLPASSOS is listed after the labels and div before it. Because each
         // line is an independent constant assignment, that listing order has no effect on the
         // stored values.
         tblTblpassos_Internalname = "TBLPASSOS";
         lblTxtsubtitlegeral_Internalname = "TXTSUBTITLEGERAL";
         lblTxthtmllapisgeral_Internalname = "TXTHTMLLAPISGERAL";
         lblTxthtmlgravargeral_Internalname = "TXTHTMLGRAVARGERAL";
         // Underscores in the field name are copied verbatim, so divDiv_box_geral becomes
         // DIV_BOX_GERAL rather than having the underscores removed or collapsed.
         divDiv_box_geral_Internalname = "DIV_BOX_GERAL";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         // Variable-bound inputs use a lowercase v plus the upper-cased remainder. edtavCfenumero
         // drops edtav, leaving Cfenumero, which gives CFENUMERO and then vCFENUMERO. Writing an
         // uppercase V here would give a different string that the compiler would not flag.
         edtavCfenumero_Internalname = "vCFENUMERO";
         // Begins the repeating field group: a caption label, an input, a label whose name ends in
         // MSGHTML, and a div named DIV plus the stem. Here that is TEXTBLOCK1, vCFENUMERO,
         // TXTCFENUMEROMSGHTML and DIVCFENUMERO. The TEXTBLOCK numbers do not follow stem order,
         // as TEXTBLOCK3 and TEXTBLOCK2 come next.
         lblTxtcfenumeromsghtml_Internalname = "TXTCFENUMEROMSGHTML";
         divDivcfenumero_Internalname = "DIVCFENUMERO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavCfeserie_Internalname = "vCFESERIE";
         lblTxtcfeseriemsghtml_Internalname = "TXTCFESERIEMSGHTML";
         divDivcfeserie_Internalname = "DIVCFESERIE";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         // Combo fields follow the edtav rule, so cmbavCfetipo becomes vCFETIPO. This group has no
         // MSGHTML label and goes straight from the input to DIVCFETIPO, so groups cannot be
         // assumed to have four members.
         cmbavCfetipo_Internalname = "vCFETIPO";
         divDivcfetipo_Internalname = "DIVCFETIPO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavCfedatemiss_Internalname = "vCFEDATEMISS";
         lblTxtcfedatemissmsghtml_Internalname = "TXTCFEDATEMISSMSGHTML";
         divDivcfedatemiss_Internalname = "DIVCFEDATEMISS";
         // Here the caption label is named after the stem (TXTCFEDTAVENCIMENTO) instead of a
         // numbered TEXTBLOCK. The caption's name therefore cannot be predicted from its position
         // in the list.
         lblTxtcfedtavencimento_Internalname = "TXTCFEDTAVENCIMENTO";
         edtavCfedtavencimento_Internalname = "vCFEDTAVENCIMENTO";
         lblTxtcfedtavencimentomsghtml_Internalname = "TXTCFEDTAVENCIMENTOMSGHTML";
         divDivcfedtavencimento_Internalname = "DIVCFEDTAVENCIMENTO";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         cmbavCfemntbruto_Internalname = "vCFEMNTBRUTO";
         lblTxtcfemntbrutomsghtml_Internalname = "TXTCFEMNTBRUTOMSGHTML";
         divDivcfemntbruto_Internalname = "DIVCFEMNTBRUTO";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         cmbavCfefmapagamento_Internalname = "vCFEFMAPAGAMENTO";
         // The message label uses a shortened stem, TXTCFEFMAPAGMSGHTML, while the input is
         // vCFEFMAPAGAMENTO. Deriving one name from another by string operations would give the
         // wrong result for this group.
         lblTxtcfefmapagmsghtml_Internalname = "TXTCFEFMAPAGMSGHTML";
         divDivcfefmapagamento_Internalname = "DIVCFEFMAPAGAMENTO";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         cmbavCfetiptranslado_Internalname = "vCFETIPTRANSLADO";
         lblTxtcfetiptransladomsghtml_Internalname = "TXTCFETIPTRANSLADOMSGHTML";
         // The div stem TIPTRANSLADO is shorter than the input stem CFETIPTRANSLADO, giving
         // DIVTIPTRANSLADO rather than DIVCFETIPTRANSLADO. This is another group where the div
         // name does not follow from the input name.
         divDivtiptranslado_Internalname = "DIVTIPTRANSLADO";
         lblTxbcfeidcompra_Internalname = "TXBCFEIDCOMPRA";
         edtavCfeidcompra_Internalname = "vCFEIDCOMPRA";
         lblTxtcfeidcompramsghtml_Internalname = "TXTCFEIDCOMPRAMSGHTML";
         divDivcfeidcompra_Internalname = "DIVCFEIDCOMPRA";
         lblTxtcfeexpclaventa_Internalname = "TXTCFEEXPCLAVENTA";
         cmbavCfeexpclaventa_Internalname = "vCFEEXPCLAVENTA";
         // This group has an extra label, TXTAJUDAEXPCLAVENTA, placed between the input
         // vCFEEXPCLAVENTA and its MSGHTML label. So the message label is not always the line
         // right after the input.
         lblTxtajudaexpclaventa_Internalname = "TXTAJUDAEXPCLAVENTA";
         lblTxtcfeexpclaventamsghtml_Internalname = "TXTCFEEXPCLAVENTAMSGHTML";
         divDivcfeexpclaventa_Internalname = "DIVCFEEXPCLAVENTA";
         lblTxtcfeexpmodventa_Internalname = "TXTCFEEXPMODVENTA";
         cmbavCfeexpmodventa_Internalname = "vCFEEXPMODVENTA";
         lblTxtcfeexpmodventamsghtml_Internalname = "TXTCFEEXPMODVENTAMSGHTML";
         divDivcfeexpmodventa_Internalname = "DIVCFEEXPMODVENTA";
         lblTxtcfeexpviatransporte_Internalname = "TXTCFEEXPVIATRANSPORTE";
         cmbavCfeexpviatransporte_Internalname = "vCFEEXPVIATRANSPORTE";
         lblTxtcfeexpviatransportemsghtml_Internalname = "TXTCFEEXPVIATRANSPORTEMSGHTML";
         divDivcfeexpviatransporte_Internalname = "DIVCFEEXPVIATRANSPORTE";
         lblTxbcfeimp_Internalname = "TXBCFEIMP";
         cmbavCfeimp_Internalname = "vCFEIMP";
         lblTxtcfeimpmsghtml_Internalname = "TXTCFEIMPMSGHTML";
         divDivcfeimp_Internalname = "DIVCFEIMP";
         lblTxbcfeimpresora_Internalname = "TXBCFEIMPRESORA";
         // The dynav prefix follows the same v rule: dynavCfeimpresora becomes vCFEIMPRESORA. The
         // next field, edtavCfeimpresorastr, gives vCFEIMPRESORASTR. The two names differ only by
         // the STR suffix, and both are listed before the single DIVCFEIMPRESORA.
         dynavCfeimpresora_Internalname = "vCFEIMPRESORA";
         edtavCfeimpresorastr_Internalname = "vCFEIMPRESORASTR";
         lblTxtcfeimpresoramsghtml_Internalname = "TXTCFEIMPRESORAMSGHTML";
         divDivcfeimpresora_Internalname = "DIVCFEIMPRESORA";
         lblTxbcfecantidad_Internalname = "TXBCFECANTIDAD";
         edtavCfeimpcantidad_Internalname = "vCFEIMPCANTIDAD";
         lblTxtcfeimpcantidadmsghtml_Internalname = "TXTCFEIMPCANTIDADMSGHTML";
         divDivcfeimpcantidad_Internalname = "DIVCFEIMPCANTIDAD";
         lblTxtcfetpooperacion_Internalname = "TXTCFETPOOPERACION";
         // Two combos, vCFETPOOPERACION and vCFEANULACAO, are listed before DIVCFETPOOPERACION.
         // The MSGHTML label is set after the div, which reverses the order used in the earlier
         // groups.
         cmbavCfetpooperacion_Internalname = "vCFETPOOPERACION";
         cmbavCfeanulacao_Internalname = "vCFEANULACAO";
         divDivcfetpooperacion_Internalname = "DIVCFETPOOPERACION";
         lblTxtcfetpooperacionmsghtml_Internalname = "TXTCFETPOOPERACIONMSGHTML";
         // Three caption labels are listed together here, and their combos, message labels and
         // divs follow as three separate groups. Pairing a caption with its input therefore has to
         // go by stem, not by adjacency.
         lblTxbcfemrcterceiros_Internalname = "TXBCFEMRCTERCEIROS";
         lblTxbcfecobranzapropia_Internalname = "TXBCFECOBRANZAPROPIA";
         lblTbindcomprame_Internalname = "TBINDCOMPRAME";
         cmbavCfemrcterceiros_Internalname = "vCFEMRCTERCEIROS";
         lblTxtcfemrctercmsghtml_Internalname = "TXTCFEMRCTERCMSGHTML";
         divDivcfemrcterceiros_Internalname = "DIVCFEMRCTERCEIROS";
         cmbavCfecobranzapropia_Internalname = "vCFECOBRANZAPROPIA";
         lblTxtcfecobpropmsghtml_Internalname = "TXTCFECOBPROPMSGHTML";
         divDivcfecobranzapropia_Internalname = "DIVCFECOBRANZAPROPIA";
         cmbavCfeindcomprame_Internalname = "vCFEINDCOMPRAME";
         lblTxtcfeindcompramemsghtml_Internalname = "TXTCFEINDCOMPRAMEMSGHTML";
         // The div stem COMPRAME drops the CFEIND part of the input vCFEINDCOMPRAME, so the result
         // is DIVCOMPRAME.
         divDivcomprame_Internalname = "DIVCOMPRAME";
         lblTxbinfadicional_Internalname = "TXBINFADICIONAL";
         edtavCfeinfadicional_Internalname = "vCFEINFADICIONAL";
         lblTxtcfeinfadicionalmsghtml_Internalname = "TXTCFEINFADICIONALMSGHTML";
         divDivcfeinfadicional_Internalname = "DIVCFEINFADICIONAL";
         lblTxtcfesecprofesional_Internalname = "TXTCFESECPROFESIONAL";
         cmbavCfesecretoprofesional_Internalname = "vCFESECRETOPROFESIONAL";
         lblTxtcfesecprofesionalmsghtml_Internalname = "TXTCFESECPROFESIONALMSGHTML";
         divDivsecprofesional_Internalname = "DIVSECPROFESIONAL";
         lblTxtcfepagocuentaterceros_Internalname = "TXTCFEPAGOCUENTATERCEROS";
         cmbavCfepagocuentaterceros_Internalname = "vCFEPAGOCUENTATERCEROS";
         lblTxtcfepagocuentatercerosmsghtml_Internalname = "TXTCFEPAGOCUENTATERCEROSMSGHTML";
         divDivcuentapagoter_Internalname = "DIVCUENTAPAGOTER";
         lblTxtfechavalor_Internalname = "TXTFECHAVALOR";
         edtavCfefechavalor_Internalname = "vCFEFECHAVALOR";
         lblTxtcfefechavalormsghtml_Internalname = "TXTCFEFECHAVALORMSGHTML";
         divDivfechavalor_Internalname = "DIVFECHAVALOR";
         // TABLE1 is listed after all the groups above it. As with TBLPASSOS, this placement
         // changes nothing in the stored values.
         tblTable1_Internalname = "TABLE1";
         lblTxtsubtitle_Internalname = "TXTSUBTITLE";
         lblTxthtmllapisemiss_Internalname = "TXTHTMLLAPISEMISS";
         lblTxthtmlgravaremiss_Internalname = "TXTHTMLGRAVAREMISS";
         divDiv_box_Internalname = "DIV_BOX";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         // From here on, message labels use a TXTVALMSG prefix plus a stem instead of a MSGHTML
         // suffix, as in TXTVALMSGEMIRAZSOCIAL next to the input vCFEEMIRAZSOCIAL. The prefix rule
         // for each field type is unchanged.
         edtavCfeemirazsocial_Internalname = "vCFEEMIRAZSOCIAL";
         lblTxtvalmsgemirazsocial_Internalname = "TXTVALMSGEMIRAZSOCIAL";
         divDivcfeemirazsocial_Internalname = "DIVCFEEMIRAZSOCIAL";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtavCfeeminomcomercial_Internalname = "vCFEEMINOMCOMERCIAL";
         lblTxtvalmsgeminomcomercial_Internalname = "TXTVALMSGEMINOMCOMERCIAL";
         divDivcfeeminomcomercial_Internalname = "DIVCFEEMINOMCOMERCIAL";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         // Stems that do not start with Cfe get the same treatment: edtavEmpruc drops edtav and
         // becomes vEMPRUC, and edtavEmpcoddgi becomes vEMPCODDGI two groups later.
         edtavEmpruc_Internalname = "vEMPRUC";
         lblTxtvalmsgemiruc_Internalname = "TXTVALMSGEMIRUC";
         divDivempruc_Internalname = "DIVEMPRUC";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         edtavEmpcoddgi_Internalname = "vEMPCODDGI";
         lblTxtvalmsgemicoddgisucursal_Internalname = "TXTVALMSGEMICODDGISUCURSAL";
         divDivempcoddgi_Internalname = "DIVEMPCODDGI";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavCfeemitelefone_Internalname = "vCFEEMITELEFONE";
         lblTxtvalmsgemitelefone_Internalname = "TXTVALMSGEMITELEFONE";
         divDivcfeemitelefone_Internalname = "DIVCFEEMITELEFONE";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         // vCFEEMITELEFONE2 differs from vCFEEMITELEFONE only by the trailing 2, and the same goes
         // for its label and div. Editing one of these pairs by hand can easily hit the wrong one.
         edtavCfeemitelefone2_Internalname = "vCFEEMITELEFONE2";
         lblTxtvalmsgemitelefone2_Internalname = "TXTVALMSGEMITELEFONE2";
         divDivcfeemitelefone2_Internalname = "DIVCFEEMITELEFONE2";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtavCfeemigiroemis_Internalname = "vCFEEMIGIROEMIS";
         lblTxtvalmsgemigiroemis_Internalname = "TXTVALMSGEMIGIROEMIS";
         divDivcfeemigiroemis_Internalname = "DIVCFEEMIGIROEMIS";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         edtavCfeeminomsucursal_Internalname = "vCFEEMINOMSUCURSAL";
         lblTxtvalmsgeminomsucursal_Internalname = "TXTVALMSGEMINOMSUCURSAL";
         divDivcfeeminomsucursal_Internalname = "DIVCFEEMINOMSUCURSAL";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         edtavCfeemicidade_Internalname = "vCFEEMICIDADE";
         lblTxtvalmsgemicidade_Internalname = "TXTVALMSGEMICIDADE";
         divDivcfeemicidade_Internalname = "DIVCFEEMICIDADE";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         edtavCfeemidepartamento_Internalname = "vCFEEMIDEPARTAMENTO";
         lblTxtvalmsgemidepartamento_Internalname = "TXTVALMSGEMIDEPARTAMENTO";
         divDivcfeemidepartamento_Internalname = "DIVCFEEMIDEPARTAMENTO";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         edtavCfeemiemail_Internalname = "vCFEEMIEMAIL";
         lblTxtvalmsgemiemiemail_Internalname = "TXTVALMSGEMIEMIEMAIL";
         divDivcfeemiemail_Internalname = "DIVCFEEMIEMAIL";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         edtavCfeemidomfiscal_Internalname = "vCFEEMIDOMFISCAL";
         lblTxtvalmsgemidomfiscal_Internalname = "TXTVALMSGEMIDOMFISCAL";
         divDivcfeemidomfiscal_Internalname = "DIVCFEEMIDOMFISCAL";
         lblTextblock32_Internalname = "TEXTBLOCK32";
         edtavCfeemiinfadicional_Internalname = "vCFEEMIINFADICIONAL";
         lblTxtvalmsgcfeemiinfadicional_Internalname = "TXTVALMSGCFEEMIINFADICIONAL";
         divDivcfeemiinfadicional_Internalname = "DIVCFEEMIINFADICIONAL";
         // TABLE2 is listed after the run of TXTVALMSG groups that precede it. Nothing here links
         // them beyond the listing order.
         tblTable2_Internalname = "TABLE2";
         lblTxtsubtitlecmpfsc_Internalname = "TXTSUBTITLECMPFSC";
         lblTxthtmllapiscmpfsc_Internalname = "TXTHTMLLAPISCMPFSC";
         lblTxthtmlgravarcmpfsc_Internalname = "TXTHTMLGRAVARCMPFSC";
         // Checkbox fields also get the v form: chkavIseditandocmpfsc drops chkav, leaving
         // Iseditandocmpfsc, which becomes vISEDITANDOCMPFSC.
         chkavIseditandocmpfsc_Internalname = "vISEDITANDOCMPFSC";
         divDiv_box_titcmpfsc_Internalname = "DIV_BOX_TITCMPFSC";
         // Cell fields drop cell: cellTdtitcomplementofiscal becomes TDTITCOMPLEMENTOFISCAL. The
         // Td in the remainder is kept, the same way Div and Tbl are kept for div and table
         // fields.
         cellTdtitcomplementofiscal_Internalname = "TDTITCOMPLEMENTOFISCAL";
         lblTxtcfemndrutemi_Internalname = "TXTCFEMNDRUTEMI";
         edtavCfemndrutemi_Internalname = "vCFEMNDRUTEMI";
         lblTxtvalmsgmndrutemi_Internalname = "TXTVALMSGMNDRUTEMI";
         divDivcfemndrutemi_Internalname = "DIVCFEMNDRUTEMI";
         lblTxtcfemndencriptar_Internalname = "TXTCFEMNDENCRIPTAR";
         cmbavCfemndencriptartela_Internalname = "vCFEMNDENCRIPTARTELA";
         lblTxtvalmsgmndencriptar_Internalname = "TXTVALMSGMNDENCRIPTAR";
         divDivcfemndencriptar_Internalname = "DIVCFEMNDENCRIPTAR";
         lblTxtcfemndrazsocial_Internalname = "TXTCFEMNDRAZSOCIAL";
         // Two inputs are listed before the caption's div, vCFEMNDCODDORRAVIA and
         // vCFEMNDRAZSOCIAL, with the label TXBJAVASCRIPTFIXOMND between the second input and the
         // message label.
         edtavCfemndcoddorravia_Internalname = "vCFEMNDCODDORRAVIA";
         edtavCfemndrazsocial_Internalname = "vCFEMNDRAZSOCIAL";
         lblTxbjavascriptfixomnd_Internalname = "TXBJAVASCRIPTFIXOMND";
         lblTxtvalmsgmndrazsocial_Internalname = "TXTVALMSGMNDRAZSOCIAL";
         divDivcfemndrazsocial_Internalname = "DIVCFEMNDRAZSOCIAL";
         lblTxtcfemndtipdoc_Internalname = "TXTCFEMNDTIPDOC";
         cmbavCfemndtipdoc_Internalname = "vCFEMNDTIPDOC";
         lblTxtvalmsgmndtipdoc_Internalname = "TXTVALMSGMNDTIPDOC";
         divDivcfemndtipdoc_Internalname = "DIVCFEMNDTIPDOC";
         // Here the cell name TDCFEMNDTIPDOC is listed after its group's div, and the same happens
         // for TDCFEMNDTIPDOCDSC at the end of the next group.
         cellTdcfemndtipdoc_Internalname = "TDCFEMNDTIPDOC";
         lblTxtcfemndtipdocdsc_Internalname = "TXTCFEMNDTIPDOCDSC";
         edtavCfemndtipdocdsc_Internalname = "vCFEMNDTIPDOCDSC";
         lblTxtvalmsgmndtipdocdsc_Internalname = "TXTVALMSGMNDTIPDOCDSC";
         divDivcfemndtipdocdsc_Internalname = "DIVCFEMNDTIPDOCDSC";
         cellTdcfemndtipdocdsc_Internalname = "TDCFEMNDTIPDOCDSC";
         lblTxtcfemndcodpais_Internalname = "TXTCFEMNDCODPAIS";
         cmbavCfemndcodpais_Internalname = "vCFEMNDCODPAIS";
         lblTxtvalmsgmndcodpais_Internalname = "TXTVALMSGMNDCODPAIS";
         divDivcfemndcodpais_Internalname = "DIVCFEMNDCODPAIS";
         lblTxtcfemndnrodocumento_Internalname = "TXTCFEMNDNRODOCUMENTO";
         edtavCfemndnrodocumento_Internalname = "vCFEMNDNRODOCUMENTO";
         lblTxtvalmsgmndnrodocumento_Internalname = "TXTVALMSGMNDNRODOCUMENTO";
         divDivcfemndnrodocumento_Internalname = "DIVCFEMNDNRODOCUMENTO";
         tblTblcomplementofiscal_Internalname = "TBLCOMPLEMENTOFISCAL";
         lblTxtsubtitle2_Internalname = "TXTSUBTITLE2";
         lblTxthtmllapisreceb_Internalname = "TXTHTMLLAPISRECEB";
         lblTxthtmlgravarreceb_Internalname = "TXTHTMLGRAVARRECEB";
         // vISEDITANDORECEBEDOR follows the same checkbox rule, giving a second IsEditando flag
         // name alongside vISEDITANDOCMPFSC.
         chkavIseditandorecebedor_Internalname = "vISEDITANDORECEBEDOR";
         divDiv_box2_Internalname = "DIV_BOX2";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         edtavCfercpcoddorravia_Internalname = "vCFERCPCODDORRAVIA";
         edtavCfercprazsocial_Internalname = "vCFERCPRAZSOCIAL";
         lblTxbjavascriptfixo_Internalname = "TXBJAVASCRIPTFIXO";
         lblTxtvalmsgrcprazsocial_Internalname = "TXTVALMSGRCPRAZSOCIAL";
         divDivcfercprazsocial_Internalname = "DIVCFERCPRAZSOCIAL";
         lblTextblock27_Internalname = "TEXTBLOCK27";
         edtavCfercpendereco_Internalname = "vCFERCPENDERECO";
         lblTxtvalmsgrcpendereco_Internalname = "TXTVALMSGRCPENDERECO";
         divDivcfercpendereco_Internalname = "DIVCFERCPENDERECO";
         lblTextblock25_Internalname = "TEXTBLOCK25";
         cmbavCfercptipdoc_Internalname = "vCFERCPTIPDOC";
         lblTxtvalmsgrcptipdoc_Internalname = "TXTVALMSGRCPTIPDOC";
         divDivcfercptipdoc_Internalname = "DIVCFERCPTIPDOC";
         cellTdcfercptipdoc_Internalname = "TDCFERCPTIPDOC";
         lblTxtcfercptipdocdsc_Internalname = "TXTCFERCPTIPDOCDSC";
         edtavCfercptipdocdsc_Internalname = "vCFERCPTIPDOCDSC";
         lblTxtvalmsgrcptipdocdsc_Internalname = "TXTVALMSGRCPTIPDOCDSC";
         divDivcfercptipdocdsc_Internalname = "DIVCFERCPTIPDOCDSC";
         cellTdcfercptipdocdsc_Internalname = "TDCFERCPTIPDOCDSC";
         // The caption TEXTBLOCK255 is numbered far outside the TEXTBLOCK range used around it.
         // TEXTBLOCK numbers are just part of each name and carry no order.
         lblTextblock255_Internalname = "TEXTBLOCK255";
         edtavCfercpnrodocumento_Internalname = "vCFERCPNRODOCUMENTO";
         lblTxtvalmsgrcpnrodoc_Internalname = "TXTVALMSGRCPNRODOC";
         divDivcfercpnrodocumento_Internalname = "DIVCFERCPNRODOCUMENTO";
         lblTextblock28_Internalname = "TEXTBLOCK28";
         edtavCfercpcidade_Internalname = "vCFERCPCIDADE";
         lblTxtvalmsgrcpcidade_Internalname = "TXTVALMSGRCPCIDADE";
         divDivcfercpcidade_Internalname = "DIVCFERCPCIDADE";
         lblTextblock29_Internalname = "TEXTBLOCK29";
         cmbavCfercpcodpais_Internalname = "vCFERCPCODPAIS";
         lblTxtvalmsgrcpcodpais_Internalname = "TXTVALMSGRCPCODPAIS";
         divDivcfercpcodpais_Internalname = "DIVCFERCPCODPAIS";
         lblTextblock30_Internalname = "TEXTBLOCK30";
         edtavCfercpdepartamento_Internalname = "vCFERCPDEPARTAMENTO";
         lblTxtvalmsgrcpdepartm_Internalname = "TXTVALMSGRCPDEPARTM";
         divDivcfercpdepartamento_Internalname = "DIVCFERCPDEPARTAMENTO";
         lblTextblock31_Internalname = "TEXTBLOCK31";
         edtavCfercpcodpostal_Internalname = "vCFERCPCODPOSTAL";
         lblTxtvalmsgrcpcodpostal_Internalname = "TXTVALMSGRCPCODPOSTAL";
         divDivcfercpcodpostal_Internalname = "DIVCFERCPCODPOSTAL";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavCfercpendpais_Internalname = "vCFERCPENDPAIS";
         // edtavPaiscodigoaux becomes vPAISCODIGOAUX and is listed with vCFERCPENDPAIS. The table
         // name TABLE7 is set between the message label and DIVCFERCPENDPAIS, not after the div.
         edtavPaiscodigoaux_Internalname = "vPAISCODIGOAUX";
         lblTxtvalmsgrcpendpais_Internalname = "TXTVALMSGRCPENDPAIS";
         tblTable7_Internalname = "TABLE7";
         divDivcfercpendpais_Internalname = "DIVCFERCPENDPAIS";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavCfercpemail_Internalname = "vCFERCPEMAIL";
         // The vCFERCPEMAIL group goes from the input straight to its div with no TXTVALMSG label,
         // and so does vCFERCPINFOADICIONAL a few lines later.
         divDivcfercpemail_Internalname = "DIVCFERCPEMAIL";
         lblTxbcfercpenddstentrega_Internalname = "TXBCFERCPENDDSTENTREGA";
         edtavCfercpenddstentrega_Internalname = "vCFERCPENDDSTENTREGA";
         lblTxtvalmsgrcpenddstentrega_Internalname = "TXTVALMSGRCPENDDSTENTREGA";
         divDivcfercpenddstentrega_Internalname = "DIVCFERCPENDDSTENTREGA";
         lblTextblock50_Internalname = "TEXTBLOCK50";
         edtavCfercpinfoadicional_Internalname = "vCFERCPINFOADICIONAL";
         divDivcfercpinfoadicional_Internalname = "DIVCFERCPINFOADICIONAL";
         lblTxbcfeemlarchivos_Internalname = "TXBCFEEMLARCHIVOS";
         cmbavCfeemlarchivos_Internalname = "vCFEEMLARCHIVOS";
         lblTxtajudaemlarchivos_Internalname = "TXTAJUDAEMLARCHIVOS";
         lblTxtvalmsgemlarchivos_Internalname = "TXTVALMSGEMLARCHIVOS";
         // A second combo, vEMPEMAILARCHIVOS, is listed after the help and message labels of the
         // vCFEEMLARCHIVOS group and before DIVCFEEMLARCHIVOS.
         cmbavEmpemailarchivos_Internalname = "vEMPEMAILARCHIVOS";
         divDivcfeemlarchivos_Internalname = "DIVCFEEMLARCHIVOS";
         tblTable3_Internalname = "TABLE3";
         lblTxtsubtitle10_Internalname = "TXTSUBTITLE10";
         lblTxthtmllapisprop_Internalname = "TXTHTMLLAPISPROP";
         lblTxthtmlgravarprop_Internalname = "TXTHTMLGRAVARPROP";
         // vISEDITANDOPROPRIETARIO is a third checkbox name built by the chkav rule, listed next
         // to the DIV_BOX10 header div.
         chkavIseditandoproprietario_Internalname = "vISEDITANDOPROPRIETARIO";
         divDiv_box10_Internalname = "DIV_BOX10";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavCfeprmrznsoc_Internalname = "vCFEPRMRZNSOC";
         lblTxbjavascriptfixoprop_Internalname = "TXBJAVASCRIPTFIXOPROP";
         lblTxtvalmsgprmrznsocial_Internalname = "TXTVALMSGPRMRZNSOCIAL";
         divDivcfeprmrznsoc_Internalname = "DIVCFEPRMRZNSOC";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         // vCFEPRMCODDORRAVIA is an input with no div of its own. It is listed between the caption
         // TEXTBLOCK10 and the combo vCFEPRMCODPAIS, which share DIVCFEPRMCODPAIS.
         edtavCfeprmcoddorravia_Internalname = "vCFEPRMCODDORRAVIA";
         cmbavCfeprmcodpais_Internalname = "vCFEPRMCODPAIS";
         lblTxtvalmsgprmcodpais_Internalname = "TXTVALMSGPRMCODPAIS";
         divDivcfeprmcodpais_Internalname = "DIVCFEPRMCODPAIS";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         cmbavCfeprmtipdoc_Internalname = "vCFEPRMTIPDOC";
         lblTxtvalmsgprmtipdoc_Internalname = "TXTVALMSGPRMTIPDOC";
         divDivcfeprmtipdoc_Internalname = "DIVCFEPRMTIPDOC";
         cellTdcfeprmtipdoc_Internalname = "TDCFEPRMTIPDOC";
         lblTextblock55_Internalname = "TEXTBLOCK55";
         edtavCfeprmtipdocdsc_Internalname = "vCFEPRMTIPDOCDSC";
         lblTxtvalmsgprmtipdocdsc_Internalname = "TXTVALMSGPRMTIPDOCDSC";
         divDivcfeprmtipdocdsc_Internalname = "DIVCFEPRMTIPDOCDSC";
         cellTdcfeprmtipdocdsc_Internalname = "TDCFEPRMTIPDOCDSC";
         lblTextblock56_Internalname = "TEXTBLOCK56";
         edtavCfeprmnumdoc_Internalname = "vCFEPRMNUMDOC";
         lblTxtvalmsgprmnumdoc_Internalname = "TXTVALMSGPRMNUMDOC";
         divDivcfeprmnumdoc_Internalname = "DIVCFEPRMNUMDOC";
         tblTable8_Internalname = "TABLE8";
         lblTxtsubtitle3_Internalname = "TXTSUBTITLE3";
         lblTxthtmllapistotal_Internalname = "TXTHTMLLAPISTOTAL";
         lblTxthtmlgravartotal_Internalname = "TXTHTMLGRAVARTOTAL";
         divDiv_box3_Internalname = "DIV_BOX3";
         lblTextblock35_Internalname = "TEXTBLOCK35";
         // Starts a long run of total fields that all use edtav inputs with TXTVALMSG labels and
         // DIV divs. The only combo in the run is vCFETOTTIPMOEDA a few groups down.
         edtavCfetotmntimppercebido_Internalname = "vCFETOTMNTIMPPERCEBIDO";
         lblTxtvalmsgtotmntimppercebido_Internalname = "TXTVALMSGTOTMNTIMPPERCEBIDO";
         divDivcfetotmntimppercebido_Internalname = "DIVCFETOTMNTIMPPERCEBIDO";
         lblTextblock36_Internalname = "TEXTBLOCK36";
         edtavCfetotmntivasuspenso_Internalname = "vCFETOTMNTIVASUSPENSO";
         lblTxtvalmsgtotmntivasuspenso_Internalname = "TXTVALMSGTOTMNTIVASUSPENSO";
         divDivcfetotmntivasuspenso_Internalname = "DIVCFETOTMNTIVASUSPENSO";
         lblTextblock34_Internalname = "TEXTBLOCK34";
         edtavCfetotmntnaogravado_Internalname = "vCFETOTMNTNAOGRAVADO";
         lblTxtvalmsgtotmntnaogravado_Internalname = "TXTVALMSGTOTMNTNAOGRAVADO";
         divDivcfetotmntnaogravado_Internalname = "DIVCFETOTMNTNAOGRAVADO";
         lblTxttoptipmoeda_Internalname = "TXTTOPTIPMOEDA";
         cmbavCfetottipmoeda_Internalname = "vCFETOTTIPMOEDA";
         lblTxtvalmsgtottipmoeda_Internalname = "TXTVALMSGTOTTIPMOEDA";
         divDivcfetottipmoeda_Internalname = "DIVCFETOTTIPMOEDA";
         lblTextblock33_Internalname = "TEXTBLOCK33";
         edtavCfetottipcambio_Internalname = "vCFETOTTIPCAMBIO";
         lblTxtvalmsgtottipcambio_Internalname = "TXTVALMSGTOTTIPCAMBIO";
         divDivcfetottipcambio_Internalname = "DIVCFETOTTIPCAMBIO";
         lblTextblock41_Internalname = "TEXTBLOCK41";
         edtavCfetotmntexportacao_Internalname = "vCFETOTMNTEXPORTACAO";
         lblTxtvalmsgtotmntexportacao_Internalname = "TXTVALMSGTOTMNTEXPORTACAO";
         divDivcfetotmntexportacao_Internalname = "DIVCFETOTMNTEXPORTACAO";
         lblTextblock42_Internalname = "TEXTBLOCK42";
         edtavCfetotmntivabasica_Internalname = "vCFETOTMNTIVABASICA";
         lblTxtvalmsgtotmntivabasica_Internalname = "TXTVALMSGTOTMNTIVABASICA";
         divDivcfetotmntivabasica_Internalname = "DIVCFETOTMNTIVABASICA";
         lblTextblock37_Internalname = "TEXTBLOCK37";
         edtavCfetotmntivaminima_Internalname = "vCFETOTMNTIVAMINIMA";
         lblTxtvalmsgtotmntivaminima_Internalname = "TXTVALMSGTOTMNTIVAMINIMA";
         divDivcfetotmntivaminima_Internalname = "DIVCFETOTMNTIVAMINIMA";
         lblTextblock38_Internalname = "TEXTBLOCK38";
         edtavCfetotmntivaoutra_Internalname = "vCFETOTMNTIVAOUTRA";
         lblTxtvalmsgtotmntivaoutra_Internalname = "TXTVALMSGTOTMNTIVAOUTRA";
         divDivcfetotmntivaoutra_Internalname = "DIVCFETOTMNTIVAOUTRA";
         lblTextblock44_Internalname = "TEXTBLOCK44";
         edtavCfetotivabasica_Internalname = "vCFETOTIVABASICA";
         lblTxtvalmsgtotivabasica_Internalname = "TXTVALMSGTOTIVABASICA";
         divDivcfetotivabasica_Internalname = "DIVCFETOTIVABASICA";
         lblTextblock43_Internalname = "TEXTBLOCK43";
         edtavCfetotivaminima_Internalname = "vCFETOTIVAMINIMA";
         lblTxtvalmsgtotivaminima_Internalname = "TXTVALMSGTOTIVAMINIMA";
         divDivcfetotivaminima_Internalname = "DIVCFETOTIVAMINIMA";
         lblTextblock45_Internalname = "TEXTBLOCK45";
         edtavCfetotivaoutra_Internalname = "vCFETOTIVAOUTRA";
         lblTxtvalmsgtotivaoutra_Internalname = "TXTVALMSGTOTIVAOUTRA";
         divDivcfetotivaoutra_Internalname = "DIVCFETOTIVAOUTRA";
         lblTextblock46_Internalname = "TEXTBLOCK46";
         edtavCfetotmnttotal_Internalname = "vCFETOTMNTTOTAL";
         lblTxtvalmsgtotmnttotal_Internalname = "TXTVALMSGTOTMNTTOTAL";
         divDivcfetotmnttotal_Internalname = "DIVCFETOTMNTTOTAL";
         lblTextblock47_Internalname = "TEXTBLOCK47";
         edtavCfetotmnttotretido_Internalname = "vCFETOTMNTTOTRETIDO";
         lblTxtvalmsgtotmnttotretido_Internalname = "TXTVALMSGTOTMNTTOTRETIDO";
         divDivcfetotmnttotretido_Internalname = "DIVCFETOTMNTTOTRETIDO";
         lblTextblock51_Internalname = "TEXTBLOCK51";
         edtavCfetotmntcreditofiscal_Internalname = "vCFETOTMNTCREDITOFISCAL";
         lblTxtvalmsgcfetotmntcreditofiscal_Internalname = "TXTVALMSGCFETOTMNTCREDITOFISCAL";
         divDivcfetotmntcreditofiscal_Internalname = "DIVCFETOTMNTCREDITOFISCAL";
         lblTextblock48_Internalname = "TEXTBLOCK48";
         edtavCfetotmntnaofaturavel_Internalname = "vCFETOTMNTNAOFATURAVEL";
         lblTxtvalmsgtotmntnaofaturavel_Internalname = "TXTVALMSGTOTMNTNAOFATURAVEL";
         divDivcfetotmntnaofaturavel_Internalname = "DIVCFETOTMNTNAOFATURAVEL";
         lblTextblock49_Internalname = "TEXTBLOCK49";
         edtavCfetotmntpagar_Internalname = "vCFETOTMNTPAGAR";
         lblTxtvalmsgtotmntpagar_Internalname = "TXTVALMSGTOTMNTPAGAR";
         divDivcfetotmntpagar_Internalname = "DIVCFETOTMNTPAGAR";
         // Button fields drop btt: bttBtnrecalculartotais drops btt, leaving Btnrecalculartotais,
         // which becomes BTNRECALCULARTOTAIS with no v prefix.
         bttBtnrecalculartotais_Internalname = "BTNRECALCULARTOTAIS";
         tblTable4_Internalname = "TABLE4";
         lblTxtsubtitle4_Internalname = "TXTSUBTITLE4";
         lblTxthtmllapisreten_Internalname = "TXTHTMLLAPISRETEN";
         lblTxthtmlgravarreten_Internalname = "TXTHTMLGRAVARRETEN";
         divDiv_box4_Internalname = "DIV_BOX4";
         // The div after this button is named SCTBTADDRETPERC. Because divSctbtaddretperc has no
         // Div after its prefix, the stored name does not start with DIV.
         bttBtnadicionarretperc_Internalname = "BTNADICIONARRETPERC";
         divSctbtaddretperc_Internalname = "SCTBTADDRETPERC";
         // Five edtav names share the RETPERC stem. vRETPERCCODHTML and vRETPERCVALHTML differ
         // from vRETPERCCODIGO and vRETPERCVAL by the HTML ending, and mixing them up would give a
         // name that looks valid but is a different one.
         edtavRetperccodigo_Internalname = "vRETPERCCODIGO";
         edtavRetpercseq_Internalname = "vRETPERCSEQ";
         edtavRetperccodhtml_Internalname = "vRETPERCCODHTML";
         edtavRetpercval_Internalname = "vRETPERCVAL";
         edtavRetpercvalhtml_Internalname = "vRETPERCVALHTML";
         bttBtnrecalcularreten_Internalname = "BTNRECALCULARRETEN";
         divDivbtnrecalcularreten_Internalname = "DIVBTNRECALCULARRETEN";
         lblTxtmsgretenc_Internalname = "TXTMSGRETENC";
         lblTxtsubtitle5_Internalname = "TXTSUBTITLE5";
         lblTxthtmllapisitens_Internalname = "TXTHTMLLAPISITENS";
         lblTxthtmlgravaritens_Internalname = "TXTHTMLGRAVARITENS";
         divDiv_box5_Internalname = "DIV_BOX5";
         bttBtnadicionaritem_Internalname = "BTNADICIONARITEM";
         divSctbtadditem_Internalname = "SCTBTADDITEM";
         // This run lists only HTML-ending names plus vAUXCFEITESEQ, with no plain counterparts.
         // Only one grid name, GRIDITEHTML, appears for this stem further down.
         edtavItemdelhtml_Internalname = "vITEMDELHTML";
         edtavAuxcfeiteseq_Internalname = "vAUXCFEITESEQ";
         edtavCfeitenomehtml_Internalname = "vCFEITENOMEHTML";
         edtavCfeitequantidadehtml_Internalname = "vCFEITEQUANTIDADEHTML";
         edtavCfeitevalunitariohtml_Internalname = "vCFEITEVALUNITARIOHTML";
         edtavCfeitevalitemhtml_Internalname = "vCFEITEVALITEMHTML";
         lblTxtmsgitemobrigatorio_Internalname = "TXTMSGITEMOBRIGATORIO";
         lblTxtmsgitem_Internalname = "TXTMSGITEM";
         lblTxtsubtitle6_Internalname = "TXTSUBTITLE6";
         lblTxthtmllapissubto_Internalname = "TXTHTMLLAPISSUBTO";
         lblTxthtmlgravarsubto_Internalname = "TXTHTMLGRAVARSUBTO";
         divDiv_box6_Internalname = "DIV_BOX6";
         bttBtnadicionarsubto_Internalname = "BTNADICIONARSUBTO";
         divSctbtaddsubto_Internalname = "SCTBTADDSUBTO";
         // The subtotal stem has two sets of names: ones ending in HTML, such as vSUBTODELHTML,
         // and plain ones, such as vSUBTODEL. Two grid names, GRIDSUBTOHTML and GRIDSUBTOEDIT, are
         // set later for the same stem.
         edtavSubtodelhtml_Internalname = "vSUBTODELHTML";
         // The sequence name puts HTML in front, vHTMLCFESUBTOTSEQ, while the other HTML names put
         // it at the end. The plain counterpart is vCFESUBTOTSEQ.
         edtavHtmlcfesubtotseq_Internalname = "vHTMLCFESUBTOTSEQ";
         edtavCfesubtotnrohtml_Internalname = "vCFESUBTOTNROHTML";
         edtavCfesubtotdeschtml_Internalname = "vCFESUBTOTDESCHTML";
         edtavCfesubtotvalhtml_Internalname = "vCFESUBTOTVALHTML";
         edtavSubtodel_Internalname = "vSUBTODEL";
         edtavCfesubtotseq_Internalname = "vCFESUBTOTSEQ";
         edtavCfesubtotnumero_Internalname = "vCFESUBTOTNUMERO";
         edtavCfesubtotdescricao_Internalname = "vCFESUBTOTDESCRICAO";
         edtavCfesubtotvalor_Internalname = "vCFESUBTOTVALOR";
         lblTxtmsgsubtotal_Internalname = "TXTMSGSUBTOTAL";
         lblTxtsubtitle7_Internalname = "TXTSUBTITLE7";
         lblTxthtmllapisdesco_Internalname = "TXTHTMLLAPISDESCO";
         lblTxthtmlgravardesco_Internalname = "TXTHTMLGRAVARDESCO";
         divDiv_box7_Internalname = "DIV_BOX7";
         bttBtnadicionardescadi_Internalname = "BTNADICIONARDESCADI";
         divSctbtadddescadi_Internalname = "SCTBTADDDESCADI";
         // The same front-HTML pattern appears for vHTMLCFEDESCADISEQ, paired with the plain
         // vCFEDESCADISEQ below.
         edtavHtmlcfedescadiseq_Internalname = "vHTMLCFEDESCADISEQ";
         edtavDescadidelhtml_Internalname = "vDESCADIDELHTML";
         edtavCfedescadicodigohtml_Internalname = "vCFEDESCADICODIGOHTML";
         edtavCfedescadivalorhtml_Internalname = "vCFEDESCADIVALORHTML";
         edtavCfedescaditipohtml_Internalname = "vCFEDESCADITIPOHTML";
         edtavCfedescaditipmovimentohtml_Internalname = "vCFEDESCADITIPMOVIMENTOHTML";
         edtavCfedescadiindfaturacaohtml_Internalname = "vCFEDESCADIINDFATURACAOHTML";
         edtavCfedescadidescricaohtml_Internalname = "vCFEDESCADIDESCRICAOHTML";
         edtavDescadidel_Internalname = "vDESCADIDEL";
         edtavCfedescadiseq_Internalname = "vCFEDESCADISEQ";
         edtavCfedescadicodigo_Internalname = "vCFEDESCADICODIGO";
         edtavCfedescadivalor_Internalname = "vCFEDESCADIVALOR";
         // The plain TIPO, TIPMOVIMENTO and INDFATURACAO fields are combos here, while their HTML
         // counterparts above are edtav fields. The prefix differs but the v rule gives names of
         // the same shape.
         cmbavCfedescaditipo_Internalname = "vCFEDESCADITIPO";
         cmbavCfedescaditipmovimento_Internalname = "vCFEDESCADITIPMOVIMENTO";
         cmbavCfedescadiindfaturacao_Internalname = "vCFEDESCADIINDFATURACAO";
         edtavCfedescadidescricao_Internalname = "vCFEDESCADIDESCRICAO";
         lblTxtmsgdescontos_Internalname = "TXTMSGDESCONTOS";
         lblTxtsubtitle8_Internalname = "TXTSUBTITLE8";
         lblTxthtmllapismeipg_Internalname = "TXTHTMLLAPISMEIPG";
         lblTxthtmlgravarmeipg_Internalname = "TXTHTMLGRAVARMEIPG";
         divDiv_box8_Internalname = "DIV_BOX8";
         bttBtnadicionarmeiopago_Internalname = "BTNADICIONARMEIOPAGO";
         divSctbtaddmeiopago_Internalname = "SCTBTADDMEIOPAGO";
         // The MEIOPAG set repeats the layout of the DESCADI set: a vHTML sequence name,
         // HTML-ending names, then a plain set. Its grid names set later are GRIDMEIPGHTML and
         // GRIDMEIPGEDIT.
         edtavHtmlcfemeiopagseq_Internalname = "vHTMLCFEMEIOPAGSEQ";
         edtavMeiopagdelhtml_Internalname = "vMEIOPAGDELHTML";
         edtavCfemeiopagcodigohtml_Internalname = "vCFEMEIOPAGCODIGOHTML";
         edtavCfemeiopagdescricaohtml_Internalname = "vCFEMEIOPAGDESCRICAOHTML";
         edtavCfemeiopagordemhtml_Internalname = "vCFEMEIOPAGORDEMHTML";
         edtavCfemeiopagvalorhtml_Internalname = "vCFEMEIOPAGVALORHTML";
         edtavMeiopagdel_Internalname = "vMEIOPAGDEL";
         edtavCfemeiopagseq_Internalname = "vCFEMEIOPAGSEQ";
         edtavCfemeiopagcodigo_Internalname = "vCFEMEIOPAGCODIGO";
         edtavCfemeiopagdescricao_Internalname = "vCFEMEIOPAGDESCRICAO";
         edtavCfemeiopagordem_Internalname = "vCFEMEIOPAGORDEM";
         edtavCfemeiopagvalor_Internalname = "vCFEMEIOPAGVALOR";
         lblTxtmsgerroformapago_Internalname = "TXTMSGERROFORMAPAGO";
         lblTxtmsgmeipg_Internalname = "TXTMSGMEIPG";
         lblTxtsubtitle9_Internalname = "TXTSUBTITLE9";
         lblTxthtmllapisrefer_Internalname = "TXTHTMLLAPISREFER";
         lblTxthtmlgravarrefer_Internalname = "TXTHTMLGRAVARREFER";
         divDiv_box9_Internalname = "DIV_BOX9";
         bttBtnadicionarrefer_Internalname = "BTNADICIONARREFER";
         divSctbtaddrefer_Internalname = "SCTBTADDREFER";
         // The REFER set follows the same layout again. Its plain set mixes edtav and cmbav
         // fields: vCFEREFINDGLOBAL and vCFEREFTIPDOC are combos.
         edtavHtmlcferefseq_Internalname = "vHTMLCFEREFSEQ";
         edtavReferdelhtml_Internalname = "vREFERDELHTML";
         edtavCferefdatahtml_Internalname = "vCFEREFDATAHTML";
         edtavCferefindglobalhtml_Internalname = "vCFEREFINDGLOBALHTML";
         edtavCferefmotivohtml_Internalname = "vCFEREFMOTIVOHTML";
         edtavCferefnrohtml_Internalname = "vCFEREFNROHTML";
         edtavCferefseriehtml_Internalname = "vCFEREFSERIEHTML";
         edtavCfereftipdochtml_Internalname = "vCFEREFTIPDOCHTML";
         edtavReferdel_Internalname = "vREFERDEL";
         edtavCferefseq_Internalname = "vCFEREFSEQ";
         edtavCferefdata_Internalname = "vCFEREFDATA";
         cmbavCferefindglobal_Internalname = "vCFEREFINDGLOBAL";
         edtavCferefmotivo_Internalname = "vCFEREFMOTIVO";
         edtavCferefnro_Internalname = "vCFEREFNRO";
         edtavCferefserie_Internalname = "vCFEREFSERIE";
         cmbavCfereftipdoc_Internalname = "vCFEREFTIPDOC";
         lblTxtmsgreferobrigatorio_Internalname = "TXTMSGREFEROBRIGATORIO";
         lblTxtmsgrefer_Internalname = "TXTMSGREFER";
         // The header label here uses the TXB form, TXBSUBTITCODBARRAS, and its div is
         // DIVTITCODBARRA. The stems do not match each other exactly.
         lblTxbsubtitcodbarras_Internalname = "TXBSUBTITCODBARRAS";
         lblTxthtmllapiscodbarra_Internalname = "TXTHTMLLAPISCODBARRA";
         lblTxthtmlgravarcodbarra_Internalname = "TXTHTMLGRAVARCODBARRA";
         divDivtitcodbarra_Internalname = "DIVTITCODBARRA";
         lblTextblock39_Internalname = "TEXTBLOCK39";
         cmbavCfecodbarcasa_Internalname = "vCFECODBARCASA";
         lblTxtvalmsgcodbarcasa_Internalname = "TXTVALMSGCODBARCASA";
         divDivcfecodbarcasa_Internalname = "DIVCFECODBARCASA";
         lblTextblock40_Internalname = "TEXTBLOCK40";
         edtavCfecodbarcodempresa_Internalname = "vCFECODBARCODEMPRESA";
         lblTxtvalmsgcodbarcodempresa_Internalname = "TXTVALMSGCODBARCODEMPRESA";
         divDivcfecodbarcodempresa_Internalname = "DIVCFECODBARCODEMPRESA";
         // From here on, each caption group is followed by its own table name, such as
         // TBLCODEMPRESA and TBLNROCLIENTE, listed after the group's div.
         tblTblcodempresa_Internalname = "TBLCODEMPRESA";
         lblTextblock52_Internalname = "TEXTBLOCK52";
         edtavCfecodbarnrocliente_Internalname = "vCFECODBARNROCLIENTE";
         lblTxtvalmsgcodbarnrocliente_Internalname = "TXTVALMSGCODBARNROCLIENTE";
         divDivcfecodbarnrocliente_Internalname = "DIVCFECODBARNROCLIENTE";
         tblTblnrocliente_Internalname = "TBLNROCLIENTE";
         lblTxtcodbardtavencimento_Internalname = "TXTCODBARDTAVENCIMENTO";
         edtavCfecodbarfchvencimiento_Internalname = "vCFECODBARFCHVENCIMIENTO";
         // In this group the div DIVCFECODBARFCHVENCIMIENTO is listed before the message label,
         // the reverse of the neighbouring groups. The table name is TBLFCHVENCIMENTO, which does
         // not use the input's FCHVENCIMIENTO stem.
         divDivcfecodbarfchvencimiento_Internalname = "DIVCFECODBARFCHVENCIMIENTO";
         lblTxtvalmsgcodbarfchvencimiento_Internalname = "TXTVALMSGCODBARFCHVENCIMIENTO";
         tblTblfchvencimento_Internalname = "TBLFCHVENCIMENTO";
         lblTextblock53_Internalname = "TEXTBLOCK53";
         cmbavCfecodbarmoneda_Internalname = "vCFECODBARMONEDA";
         lblTxtvalmsgcodbarmoneda_Internalname = "TXTVALMSGCODBARMONEDA";
         divDivcfecodbarmoneda_Internalname = "DIVCFECODBARMONEDA";
         tblTblmoneda_Internalname = "TBLMONEDA";
         lblTextblock54_Internalname = "TEXTBLOCK54";
         edtavCfecodbarimptotal_Internalname = "vCFECODBARIMPTOTAL";
         lblTxtvalmsgcodbarimptotal_Internalname = "TXTVALMSGCODBARIMPTOTAL";
         divDivcfecodbarimptotal_Internalname = "DIVCFECODBARIMPTOTAL";
         tblTblimptotal_Internalname = "TBLIMPTOTAL";
         lblTxbcuenta_Internalname = "TXBCUENTA";
         edtavCfecodbarcuenta_Internalname = "vCFECODBARCUENTA";
         lblTxtvalmsgcodbarcuenta_Internalname = "TXTVALMSGCODBARCUENTA";
         divDivcfecodbarcuenta_Internalname = "DIVCFECODBARCUENTA";
         tblTblcuenta_Internalname = "TBLCUENTA";
         lblTxbcuota_Internalname = "TXBCUOTA";
         edtavCfecodbarcuota_Internalname = "vCFECODBARCUOTA";
         lblTxtvalmsgcodbarcuota_Internalname = "TXTVALMSGCODBARCUOTA";
         divDivcfecodbarcuota_Internalname = "DIVCFECODBARCUOTA";
         tblTblcuota_Internalname = "TBLCUOTA";
         lblTxbmora_Internalname = "TXBMORA";
         edtavCfecodbarmora_Internalname = "vCFECODBARMORA";
         lblTxtvalmsgcodbarmora_Internalname = "TXTVALMSGCODBARMORA";
         divDivcfecodbarmora_Internalname = "DIVCFECODBARMORA";
         tblTblmora_Internalname = "TBLMORA";
         lblTxbpagminimo_Internalname = "TXBPAGMINIMO";
         edtavCfecodbarimpminimo_Internalname = "vCFECODBARIMPMINIMO";
         lblTxtvalmsgcodbarimpminimo_Internalname = "TXTVALMSGCODBARIMPMINIMO";
         divDivcfecodbarimpminimo_Internalname = "DIVCFECODBARIMPMINIMO";
         tblTblimpminimo_Internalname = "TBLIMPMINIMO";
         tblTblcodbarra_Internalname = "TBLCODBARRA";
         bttBtnemitir_Internalname = "BTNEMITIR";
         lblTxtajudaemitir_Internalname = "TXTAJUDAEMITIR";
         // A label whose remainder starts with Btn keeps it: lblBtnvishtml becomes BTNVISHTML. A
         // BTN name can therefore come from a label field as well as from a btt field.
         lblBtnvishtml_Internalname = "BTNVISHTML";
         lblTxtajudavisualizarpdf_Internalname = "TXTAJUDAVISUALIZARPDF";
         tblTable6_Internalname = "TABLE6";
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         tblTable5_Internalname = "TABLE5";
         lblTxbconfirmacao_Internalname = "TXBCONFIRMACAO";
         lblTxbjavascriptdinamico_Internalname = "TXBJAVASCRIPTDINAMICO";
         lblTxthtml_Internalname = "TXTHTML";
         tblValidacao1_Internalname = "VALIDACAO1";
         // Seven checkbox names follow the chkav rule, from vISREMITO to vISNOTADEBITO, and are
         // listed right before TBLINVISIBLE.
         chkavIsremito_Internalname = "vISREMITO";
         chkavIsresguardo_Internalname = "vISRESGUARDO";
         chkavIsexportacion_Internalname = "vISEXPORTACION";
         chkavIscontingencia_Internalname = "vISCONTINGENCIA";
         chkavIscuentaajena_Internalname = "vISCUENTAAJENA";
         chkavIsnotacredito_Internalname = "vISNOTACREDITO";
         chkavIsnotadebito_Internalname = "vISNOTADEBITO";
         tblTblinvisible_Internalname = "TBLINVISIBLE";
         tblLayout_Internalname = "LAYOUT";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         // bttNext drops btt and leaves the short name NEXT. No Btn appears, because the field
         // name has none after its prefix.
         bttNext_Internalname = "NEXT";
         lblJs_Internalname = "JS";
         // The only assignment that sets a property on Form rather than a field ending in
         // _Internalname. It stores FORM.
         Form.Internalname = "FORM";
         // Grid fields drop sub and keep the Grid part: subGridretperc becomes GRIDRETPERC. Ten
         // grid names are set, made up of GRIDRETPERC, GRIDITEHTML and four HTML/EDIT pairs for
         // SUBTO, DESCADI, MEIPG and REFER.
         subGridretperc_Internalname = "GRIDRETPERC";
         subGriditehtml_Internalname = "GRIDITEHTML";
         // The SUBTO pair differs only by the HTML or EDIT ending, so each field has to keep its
         // own suffix.
         subGridsubtohtml_Internalname = "GRIDSUBTOHTML";
         subGridsubtoedit_Internalname = "GRIDSUBTOEDIT";
         subGriddescadihtml_Internalname = "GRIDDESCADIHTML";
         subGriddescadiedit_Internalname = "GRIDDESCADIEDIT";
         subGridmeipghtml_Internalname = "GRIDMEIPGHTML";
         subGridmeipgedit_Internalname = "GRIDMEIPGEDIT";
         subGridreferhtml_Internalname = "GRIDREFERHTML";
         subGridreferedit_Internalname = "GRIDREFEREDIT";
      }
	}
}
