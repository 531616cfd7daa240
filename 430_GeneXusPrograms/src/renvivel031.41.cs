/*
 * Sets the starting display state of a server-rendered page class (renvivel031, built on
 * GXDataArea). The class implements IRequiresSessionState, the ASP.NET marker interface that asks
 * for read/write session state. The one method shown, initialize_properties, first applies the
 * "Blank" theme and runs init_default_properties. It then works through all the control settings
 * in one straight pass: grid flags, click-script strings, enabled and visibility switches, CSS
 * class names and label captions. It ends with the form's own caption and colours. Every value is
 * a literal, and nothing is read or computed, so after the call each field named here holds the
 * value written to it last.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Web.SessionState;
using GeneXus.Web.WebSockets;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Serialization;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no input and has no branches or loops; its only order dependence is that the theme
      /// call and init_default_properties run first, and every assignment after them sets its field
      /// regardless of what those calls left there.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         // Runs ahead of the assignments below. If it writes any field that this method also sets,
         // the later line here is the one that stays. Moving this call to the end would let its
         // values replace these.
         init_default_properties( ) ;
         // Each of the ten grids gets the same three settings: collapsing off (0), selection off
         // (0) and an empty header. Four grids come in edit/html pairs: referedit/referhtml,
         // meipgedit/meipghtml, descadiedit/descadihtml and subtoedit/subtohtml. Griditehtml and
         // Gridretperc have no twin.
         subGridreferedit_Allowcollapsing = 0;
         subGridreferedit_Allowselection = 0;
         subGridreferedit_Header = "";
         subGridreferhtml_Allowcollapsing = 0;
         subGridreferhtml_Allowselection = 0;
         subGridreferhtml_Header = "";
         subGridmeipgedit_Allowcollapsing = 0;
         subGridmeipgedit_Allowselection = 0;
         subGridmeipgedit_Header = "";
         subGridmeipghtml_Allowcollapsing = 0;
         subGridmeipghtml_Allowselection = 0;
         subGridmeipghtml_Header = "";
         subGriddescadiedit_Allowcollapsing = 0;
         subGriddescadiedit_Allowselection = 0;
         subGriddescadiedit_Header = "";
         subGriddescadihtml_Allowcollapsing = 0;
         subGriddescadihtml_Allowselection = 0;
         subGriddescadihtml_Header = "";
         subGridsubtoedit_Allowcollapsing = 0;
         subGridsubtoedit_Allowselection = 0;
         subGridsubtoedit_Header = "";
         subGridsubtohtml_Allowcollapsing = 0;
         subGridsubtohtml_Allowselection = 0;
         subGridsubtohtml_Header = "";
         subGriditehtml_Allowcollapsing = 0;
         subGriditehtml_Allowselection = 0;
         subGriditehtml_Header = "";
         subGridretperc_Allowcollapsing = 0;
         subGridretperc_Allowselection = 0;
         subGridretperc_Header = "";
         // All ten checkboxes start with an empty caption. Their Enabled switches come much
         // further down. There, the three Iseditando boxes also get Visible, while the seven Is*
         // boxes get only Enabled.
         chkavIsnotadebito.Caption = "";
         chkavIsnotacredito.Caption = "";
         chkavIscuentaajena.Caption = "";
         chkavIscontingencia.Caption = "";
         chkavIsexportacion.Caption = "";
         chkavIsresguardo.Caption = "";
         chkavIsremito.Caption = "";
         chkavIseditandoproprietario.Caption = "";
         chkavIseditandorecebedor.Caption = "";
         chkavIseditandocmpfsc.Caption = "";
         // Column controls of the referedit grid: each gets an empty Jsonclick string and Enabled
         // 1. Combos (cmbav prefix) keep Enabled as a member of the control object, while edit
         // fields (edtav) keep it in a separate field of this class, so both spellings appear side
         // by side.
         cmbavCfereftipdoc_Jsonclick = "";
         cmbavCfereftipdoc.Enabled = 1;
         edtavCferefserie_Jsonclick = "";
         edtavCferefserie_Enabled = 1;
         edtavCferefnro_Jsonclick = "";
         edtavCferefnro_Enabled = 1;
         edtavCferefmotivo_Jsonclick = "";
         edtavCferefmotivo_Enabled = 1;
         cmbavCferefindglobal_Jsonclick = "";
         cmbavCferefindglobal.Enabled = 1;
         edtavCferefdata_Jsonclick = "";
         edtavCferefdata_Enabled = 1;
         edtavCferefseq_Jsonclick = "";
         edtavCferefseq_Enabled = 1;
         edtavReferdel_Jsonclick = "";
         edtavReferdel_Enabled = 1;
         // All ten grids share the CSS class string "Grid tab_master". Each grid's class is
         // written right after its last column control.
         subGridreferedit_Class = "Grid tab_master";
         // Columns of the referhtml twin. The tipdoc and indglobal columns are edit fields here
         // rather than combos, so their Enabled lives in class fields. The sequence column is
         // named Htmlcferefseq instead of carrying the html suffix.
         edtavCfereftipdochtml_Jsonclick = "";
         edtavCfereftipdochtml_Enabled = 1;
         edtavCferefseriehtml_Jsonclick = "";
         edtavCferefseriehtml_Enabled = 1;
         edtavCferefnrohtml_Jsonclick = "";
         edtavCferefnrohtml_Enabled = 1;
         edtavCferefmotivohtml_Jsonclick = "";
         edtavCferefmotivohtml_Enabled = 1;
         edtavCferefindglobalhtml_Jsonclick = "";
         edtavCferefindglobalhtml_Enabled = 1;
         edtavCferefdatahtml_Jsonclick = "";
         edtavCferefdatahtml_Enabled = 1;
         edtavReferdelhtml_Jsonclick = "";
         edtavReferdelhtml_Enabled = 1;
         edtavHtmlcferefseq_Jsonclick = "";
         edtavHtmlcferefseq_Enabled = 1;
         subGridreferhtml_Class = "Grid tab_master";
         // Meipg edit grid columns (valor, ordem, descricao, codigo, seq, Meiopagdel), each with
         // Jsonclick cleared and Enabled set. The html twin that follows mirrors them with an html
         // suffix and uses Htmlcfemeiopagseq for its sequence column.
         edtavCfemeiopagvalor_Jsonclick = "";
         edtavCfemeiopagvalor_Enabled = 1;
         edtavCfemeiopagordem_Jsonclick = "";
         edtavCfemeiopagordem_Enabled = 1;
         edtavCfemeiopagdescricao_Jsonclick = "";
         edtavCfemeiopagdescricao_Enabled = 1;
         edtavCfemeiopagcodigo_Jsonclick = "";
         edtavCfemeiopagcodigo_Enabled = 1;
         edtavCfemeiopagseq_Jsonclick = "";
         edtavCfemeiopagseq_Enabled = 1;
         edtavMeiopagdel_Jsonclick = "";
         edtavMeiopagdel_Enabled = 1;
         subGridmeipgedit_Class = "Grid tab_master";
         edtavCfemeiopagvalorhtml_Jsonclick = "";
         edtavCfemeiopagvalorhtml_Enabled = 1;
         edtavCfemeiopagordemhtml_Jsonclick = "";
         edtavCfemeiopagordemhtml_Enabled = 1;
         edtavCfemeiopagdescricaohtml_Jsonclick = "";
         edtavCfemeiopagdescricaohtml_Enabled = 1;
         edtavCfemeiopagcodigohtml_Jsonclick = "";
         edtavCfemeiopagcodigohtml_Enabled = 1;
         edtavMeiopagdelhtml_Jsonclick = "";
         edtavMeiopagdelhtml_Enabled = 1;
         edtavHtmlcfemeiopagseq_Jsonclick = "";
         edtavHtmlcfemeiopagseq_Enabled = 1;
         subGridmeipghtml_Class = "Grid tab_master";
         // Descadi edit grid. Three of its columns (indfaturacao, tipmovimento, tipo) are combos,
         // so their Enabled is set on the control object. In the html twin below, the same three
         // are plain edit fields with an html suffix.
         edtavCfedescadidescricao_Jsonclick = "";
         edtavCfedescadidescricao_Enabled = 1;
         cmbavCfedescadiindfaturacao_Jsonclick = "";
         cmbavCfedescadiindfaturacao.Enabled = 1;
         cmbavCfedescaditipmovimento_Jsonclick = "";
         cmbavCfedescaditipmovimento.Enabled = 1;
         cmbavCfedescaditipo_Jsonclick = "";
         cmbavCfedescaditipo.Enabled = 1;
         edtavCfedescadivalor_Jsonclick = "";
         edtavCfedescadivalor_Enabled = 1;
         edtavCfedescadicodigo_Jsonclick = "";
         edtavCfedescadicodigo_Enabled = 1;
         edtavCfedescadiseq_Jsonclick = "";
         edtavCfedescadiseq_Enabled = 1;
         edtavDescadidel_Jsonclick = "";
         edtavDescadidel_Enabled = 1;
         subGriddescadiedit_Class = "Grid tab_master";
         edtavCfedescadidescricaohtml_Jsonclick = "";
         edtavCfedescadidescricaohtml_Enabled = 1;
         edtavCfedescadiindfaturacaohtml_Jsonclick = "";
         edtavCfedescadiindfaturacaohtml_Enabled = 1;
         edtavCfedescaditipmovimentohtml_Jsonclick = "";
         edtavCfedescaditipmovimentohtml_Enabled = 1;
         edtavCfedescaditipohtml_Jsonclick = "";
         edtavCfedescaditipohtml_Enabled = 1;
         edtavCfedescadivalorhtml_Jsonclick = "";
         edtavCfedescadivalorhtml_Enabled = 1;
         edtavCfedescadicodigohtml_Jsonclick = "";
         edtavCfedescadicodigohtml_Enabled = 1;
         edtavDescadidelhtml_Jsonclick = "";
         edtavDescadidelhtml_Enabled = 1;
         edtavHtmlcfedescadiseq_Jsonclick = "";
         edtavHtmlcfedescadiseq_Enabled = 1;
         subGriddescadihtml_Class = "Grid tab_master";
         // Subto edit grid columns. The html twin below uses shortened names (valhtml, deschtml,
         // nrohtml) instead of the full column names used here, so searching for one spelling will
         // not find the other.
         edtavCfesubtotvalor_Jsonclick = "";
         edtavCfesubtotvalor_Enabled = 1;
         edtavCfesubtotdescricao_Jsonclick = "";
         edtavCfesubtotdescricao_Enabled = 1;
         edtavCfesubtotnumero_Jsonclick = "";
         edtavCfesubtotnumero_Enabled = 1;
         edtavCfesubtotseq_Jsonclick = "";
         edtavCfesubtotseq_Enabled = 1;
         edtavSubtodel_Jsonclick = "";
         edtavSubtodel_Enabled = 1;
         subGridsubtoedit_Class = "Grid tab_master";
         edtavCfesubtotvalhtml_Jsonclick = "";
         edtavCfesubtotvalhtml_Enabled = 1;
         edtavCfesubtotdeschtml_Jsonclick = "";
         edtavCfesubtotdeschtml_Enabled = 1;
         edtavCfesubtotnrohtml_Jsonclick = "";
         edtavCfesubtotnrohtml_Enabled = 1;
         edtavHtmlcfesubtotseq_Jsonclick = "";
         edtavHtmlcfesubtotseq_Enabled = 1;
         edtavSubtodelhtml_Jsonclick = "";
         edtavSubtodelhtml_Enabled = 1;
         subGridsubtohtml_Class = "Grid tab_master";
         // Only the html items grid has column defaults in this method. Its seq column,
         // Auxcfeiteseq, has neither the html suffix nor the Htmlcfe prefix that the other html
         // grids use for theirs.
         edtavCfeitevalitemhtml_Jsonclick = "";
         edtavCfeitevalitemhtml_Enabled = 1;
         edtavCfeitevalunitariohtml_Jsonclick = "";
         edtavCfeitevalunitariohtml_Enabled = 1;
         edtavCfeitequantidadehtml_Jsonclick = "";
         edtavCfeitequantidadehtml_Enabled = 1;
         edtavCfeitenomehtml_Jsonclick = "";
         edtavCfeitenomehtml_Enabled = 1;
         edtavAuxcfeiteseq_Jsonclick = "";
         edtavAuxcfeiteseq_Enabled = 1;
         edtavItemdelhtml_Jsonclick = "";
         edtavItemdelhtml_Enabled = 1;
         subGriditehtml_Class = "Grid tab_master";
         // Gridretperc columns start with Enabled 0; they are the only grid columns written with 0
         // in this method. Four of them get Visible -1, whereas every other visibility assignment
         // here writes 1. Retpercseq gets no Visible assignment at all.
         edtavRetpercvalhtml_Jsonclick = "";
         edtavRetpercvalhtml_Enabled = 0;
         edtavRetpercvalhtml_Visible = -1;
         edtavRetpercval_Jsonclick = "";
         edtavRetpercval_Enabled = 0;
         edtavRetpercval_Visible = -1;
         edtavRetperccodhtml_Jsonclick = "";
         edtavRetperccodhtml_Enabled = 0;
         edtavRetperccodhtml_Visible = -1;
         edtavRetpercseq_Jsonclick = "";
         edtavRetpercseq_Enabled = 0;
         edtavRetperccodigo_Jsonclick = "";
         edtavRetperccodigo_Enabled = 0;
         edtavRetperccodigo_Visible = -1;
         subGridretperc_Class = "Grid tab_master";
         // General section. Most of these controls only get an empty Jsonclick here. Their Enabled
         // flags and CSS classes come later in the method, so each general-section control has its
         // defaults spread over three separate blocks.
         cmbavCfeimpformato_Jsonclick = "";
         edtavCfefechavalor_Jsonclick = "";
         // Wrapper divs and their labels are switched on in pairs: fechavalor, cuentapagoter,
         // secprofesional, impcantidad, impresora and imp. For the comprame, cobranzapropia and
         // mrcterceiros trio, the three divs come first and their three labels after.
         divDivfechavalor_Visible = 1;
         lblTxtfechavalor_Visible = 1;
         cmbavCfepagocuentaterceros_Jsonclick = "";
         divDivcuentapagoter_Visible = 1;
         lblTxtcfepagocuentaterceros_Visible = 1;
         cmbavCfesecretoprofesional_Jsonclick = "";
         divDivsecprofesional_Visible = 1;
         lblTxtcfesecprofesional_Visible = 1;
         edtavCfeinfadicional_Jsonclick = "";
         cmbavCfeindcomprame_Jsonclick = "";
         divDivcomprame_Visible = 1;
         cmbavCfecobranzapropia_Jsonclick = "";
         divDivcfecobranzapropia_Visible = 1;
         cmbavCfemrcterceiros_Jsonclick = "";
         divDivcfemrcterceiros_Visible = 1;
         lblTbindcomprame_Visible = 1;
         lblTxbcfecobranzapropia_Visible = 1;
         lblTxbcfemrcterceiros_Visible = 1;
         cmbavCfeanulacao_Jsonclick = "";
         cmbavCfetpooperacion_Jsonclick = "";
         edtavCfeimpcantidad_Jsonclick = "";
         divDivcfeimpcantidad_Visible = 1;
         lblTxbcfecantidad_Visible = 1;
         edtavCfeimpresorastr_Jsonclick = "";
         // Printing uses two controls. Cfeimpresorastr keeps its settings in class fields.
         // dynavCfeimpresora is written through member access (.Visible, .Enabled) later in the
         // method, the same way the combos are.
         dynavCfeimpresora_Jsonclick = "";
         divDivcfeimpresora_Visible = 1;
         lblTxbcfeimpresora_Visible = 1;
         cmbavCfeimp_Jsonclick = "";
         divDivcfeimp_Visible = 1;
         lblTxbcfeimp_Visible = 1;
         cmbavCfeexpviatransporte_Jsonclick = "";
         cmbavCfeexpmodventa_Jsonclick = "";
         cmbavCfeexpclaventa_Jsonclick = "";
         edtavCfeidcompra_Jsonclick = "";
         cmbavCfetiptranslado_Jsonclick = "";
         cmbavCfefmapagamento_Jsonclick = "";
         cmbavCfemntbruto_Jsonclick = "";
         edtavCfedtavencimento_Jsonclick = "";
         edtavCfedatemiss_Jsonclick = "";
         // Cfetipo is the only general-section control enabled in this early block. Cfeserie,
         // Cfenumero and the rest get their Enabled flags in the later general-section block.
         cmbavCfetipo_Jsonclick = "";
         cmbavCfetipo.Enabled = 1;
         edtavCfeserie_Jsonclick = "";
         edtavCfenumero_Jsonclick = "";
         // The Cfeemi and Emp fields get Jsonclick cleared and Enabled 1 side by side. The Mnd,
         // Rcp and Prm fields instead get only Jsonclick at this point and are enabled in later
         // blocks.
         edtavCfeemiinfadicional_Jsonclick = "";
         edtavCfeemiinfadicional_Enabled = 1;
         edtavCfeemidomfiscal_Jsonclick = "";
         edtavCfeemidomfiscal_Enabled = 1;
         edtavCfeemiemail_Jsonclick = "";
         edtavCfeemiemail_Enabled = 1;
         edtavCfeemidepartamento_Jsonclick = "";
         edtavCfeemidepartamento_Enabled = 1;
         edtavCfeemicidade_Jsonclick = "";
         edtavCfeemicidade_Enabled = 1;
         edtavCfeeminomsucursal_Jsonclick = "";
         edtavCfeeminomsucursal_Enabled = 1;
         edtavCfeemigiroemis_Jsonclick = "";
         edtavCfeemigiroemis_Enabled = 1;
         edtavCfeemitelefone2_Jsonclick = "";
         edtavCfeemitelefone2_Enabled = 1;
         edtavCfeemitelefone_Jsonclick = "";
         edtavCfeemitelefone_Enabled = 1;
         edtavEmpcoddgi_Jsonclick = "";
         edtavEmpcoddgi_Enabled = 1;
         edtavEmpruc_Jsonclick = "";
         edtavEmpruc_Enabled = 1;
         edtavCfeeminomcomercial_Jsonclick = "";
         edtavCfeeminomcomercial_Enabled = 1;
         edtavCfeemirazsocial_Jsonclick = "";
         edtavCfeemirazsocial_Enabled = 1;
         // Mnd fields get only Jsonclick here; their Enabled flags and classes follow in later
         // blocks. The tipdocdsc cell class is cleared to an empty string, as are its Rcp and Prm
         // counterparts.
         edtavCfemndnrodocumento_Jsonclick = "";
         cmbavCfemndcodpais_Jsonclick = "";
         edtavCfemndtipdocdsc_Jsonclick = "";
         cellTdcfemndtipdocdsc_Class = "";
         cmbavCfemndtipdoc_Jsonclick = "";
         edtavCfemndrazsocial_Jsonclick = "";
         // Coddorravia is set enabled and visible in each of the three groups (Mnd here, Rcp at
         // 311, Prm at 319).
         edtavCfemndcoddorravia_Jsonclick = "";
         edtavCfemndcoddorravia_Enabled = 1;
         edtavCfemndcoddorravia_Visible = 1;
         cmbavCfemndencriptartela_Jsonclick = "";
         edtavCfemndrutemi_Jsonclick = "";
         // Paiscodigoaux is enabled here and made visible later. Cfercpendpais gets only its
         // Jsonclick here and is enabled with the other Rcp fields.
         edtavPaiscodigoaux_Jsonclick = "";
         edtavPaiscodigoaux_Enabled = 1;
         edtavCfercpendpais_Jsonclick = "";
         // The Empemailarchivos combo and its help label are switched on here, and the label's
         // caption is given later. Cfeemlarchivos is a separate combo and is enabled together with
         // the Rcp inputs.
         cmbavEmpemailarchivos_Jsonclick = "";
         cmbavEmpemailarchivos.Visible = 1;
         cmbavEmpemailarchivos.Enabled = 1;
         lblTxtajudaemlarchivos_Visible = 1;
         cmbavCfeemlarchivos_Jsonclick = "";
         // Rcp fields get Jsonclick here and Enabled later, in a block that lists them in a
         // different order. Adding or removing an Rcp field means touching both lists.
         edtavCfercpinfoadicional_Jsonclick = "";
         edtavCfercpenddstentrega_Jsonclick = "";
         edtavCfercpemail_Jsonclick = "";
         edtavCfercpcodpostal_Jsonclick = "";
         edtavCfercpdepartamento_Jsonclick = "";
         cmbavCfercpcodpais_Jsonclick = "";
         edtavCfercpcidade_Jsonclick = "";
         edtavCfercpnrodocumento_Jsonclick = "";
         edtavCfercptipdocdsc_Jsonclick = "";
         cellTdcfercptipdocdsc_Class = "";
         cmbavCfercptipdoc_Jsonclick = "";
         edtavCfercpendereco_Jsonclick = "";
         edtavCfercprazsocial_Jsonclick = "";
         edtavCfercpcoddorravia_Jsonclick = "";
         edtavCfercpcoddorravia_Enabled = 1;
         edtavCfercpcoddorravia_Visible = 1;
         // Prm fields follow the same split: Jsonclick here, and Enabled later in the block that
         // also makes Paiscodigoaux visible.
         edtavCfeprmnumdoc_Jsonclick = "";
         edtavCfeprmtipdocdsc_Jsonclick = "";
         cellTdcfeprmtipdocdsc_Class = "";
         cmbavCfeprmtipdoc_Jsonclick = "";
         cmbavCfeprmcodpais_Jsonclick = "";
         edtavCfeprmcoddorravia_Jsonclick = "";
         edtavCfeprmcoddorravia_Enabled = 1;
         edtavCfeprmcoddorravia_Visible = 1;
         edtavCfeprmrznsoc_Jsonclick = "";
         // The Btnrecalculartotais button is made visible ahead of the Cfetot fields. Each of
         // those fields then gets Jsonclick and Enabled together; Cfetottipmoeda is a combo, so
         // its Enabled is a member of the control object.
         bttBtnrecalculartotais_Visible = 1;
         edtavCfetotmntpagar_Jsonclick = "";
         edtavCfetotmntpagar_Enabled = 1;
         edtavCfetotmntnaofaturavel_Jsonclick = "";
         edtavCfetotmntnaofaturavel_Enabled = 1;
         edtavCfetotmntcreditofiscal_Jsonclick = "";
         edtavCfetotmntcreditofiscal_Enabled = 1;
         edtavCfetotmnttotretido_Jsonclick = "";
         edtavCfetotmnttotretido_Enabled = 1;
         edtavCfetotmnttotal_Jsonclick = "";
         edtavCfetotmnttotal_Enabled = 1;
         edtavCfetotivaoutra_Jsonclick = "";
         edtavCfetotivaoutra_Enabled = 1;
         edtavCfetotivaminima_Jsonclick = "";
         edtavCfetotivaminima_Enabled = 1;
         edtavCfetotivabasica_Jsonclick = "";
         edtavCfetotivabasica_Enabled = 1;
         edtavCfetotmntivaoutra_Jsonclick = "";
         edtavCfetotmntivaoutra_Enabled = 1;
         edtavCfetotmntivaminima_Jsonclick = "";
         edtavCfetotmntivaminima_Enabled = 1;
         edtavCfetotmntivabasica_Jsonclick = "";
         edtavCfetotmntivabasica_Enabled = 1;
         edtavCfetotmntexportacao_Jsonclick = "";
         edtavCfetotmntexportacao_Enabled = 1;
         edtavCfetottipcambio_Jsonclick = "";
         edtavCfetottipcambio_Enabled = 1;
         cmbavCfetottipmoeda_Jsonclick = "";
         cmbavCfetottipmoeda.Enabled = 1;
         edtavCfetotmntnaogravado_Jsonclick = "";
         edtavCfetotmntnaogravado_Enabled = 1;
         edtavCfetotmntivasuspenso_Jsonclick = "";
         edtavCfetotmntivasuspenso_Enabled = 1;
         edtavCfetotmntimppercebido_Jsonclick = "";
         edtavCfetotmntimppercebido_Enabled = 1;
         // Cfecodbar fields get Jsonclick and Enabled together; moneda, pagoeletronico and casa
         // are combos. Later, the tblTbl tables for ten of these fields, plus the outer
         // tblTblcodbarra, are made visible. No table field is set for casa.
         edtavCfecodbarcodempresa_Jsonclick = "";
         edtavCfecodbarcodempresa_Enabled = 1;
         edtavCfecodbarnrocliente_Jsonclick = "";
         edtavCfecodbarnrocliente_Enabled = 1;
         edtavCfecodbarfchvencimiento_Jsonclick = "";
         edtavCfecodbarfchvencimiento_Enabled = 1;
         cmbavCfecodbarmoneda_Jsonclick = "";
         cmbavCfecodbarmoneda.Enabled = 1;
         edtavCfecodbarimptotal_Jsonclick = "";
         edtavCfecodbarimptotal_Enabled = 1;
         edtavCfecodbarcuenta_Jsonclick = "";
         edtavCfecodbarcuenta_Enabled = 1;
         edtavCfecodbarcuota_Jsonclick = "";
         edtavCfecodbarcuota_Enabled = 1;
         edtavCfecodbarmora_Jsonclick = "";
         edtavCfecodbarmora_Enabled = 1;
         edtavCfecodbarimpminimo_Jsonclick = "";
         edtavCfecodbarimpminimo_Enabled = 1;
         cmbavCfecodbarpagoeletronico_Jsonclick = "";
         cmbavCfecodbarpagoeletronico.Enabled = 1;
         cmbavCfecodbarcasa_Jsonclick = "";
         cmbavCfecodbarcasa.Enabled = 1;
         divDivtitcodbarra_Visible = 1;
         // Message labels and add buttons for the detail sections are all switched on. The refer,
         // meipg and item sections each get two message labels. There is one add button each for
         // refer, meiopago, descadi, subto and retperc, plus the Btnrecalcularreten button.
         lblTxtmsgrefer_Visible = 1;
         lblTxtmsgreferobrigatorio_Visible = 1;
         bttBtnadicionarrefer_Visible = 1;
         lblTxtmsgmeipg_Visible = 1;
         lblTxtmsgerroformapago_Visible = 1;
         bttBtnadicionarmeiopago_Visible = 1;
         lblTxtmsgdescontos_Visible = 1;
         bttBtnadicionardescadi_Visible = 1;
         lblTxtmsgsubtotal_Visible = 1;
         bttBtnadicionarsubto_Visible = 1;
         lblTxtmsgitem_Visible = 1;
         lblTxtmsgitemobrigatorio_Visible = 1;
         // The items section gets both its Gravar and Editar captions here. Every other section
         // gets its pair later: the Editar captions in one block, and the Gravar captions split
         // across two blocks.
         lblTxthtmlgravaritens_Caption = "Gravar";
         lblTxthtmlgravaritens_Visible = 1;
         lblTxthtmllapisitens_Caption = "Editar";
         lblTxthtmllapisitens_Visible = 1;
         lblTxtmsgretenc_Visible = 1;
         bttBtnrecalcularreten_Visible = 1;
         bttBtnadicionarretperc_Visible = 1;
         // The three Iseditando checkboxes are each enabled and shown, with divDiv_box10 made
         // visible between the first and the other two. The seven Is* checkboxes below get only
         // Enabled.
         chkavIseditandoproprietario.Enabled = 1;
         chkavIseditandoproprietario.Visible = 1;
         divDiv_box10_Visible = 1;
         chkavIseditandorecebedor.Enabled = 1;
         chkavIseditandorecebedor.Visible = 1;
         chkavIseditandocmpfsc.Enabled = 1;
         chkavIseditandocmpfsc.Visible = 1;
         cellTdtitcomplementofiscal_Class = "";
         chkavIsnotadebito.Enabled = 1;
         chkavIsnotacredito.Enabled = 1;
         chkavIscuentaajena.Enabled = 1;
         chkavIscontingencia.Enabled = 1;
         chkavIsexportacion.Enabled = 1;
         chkavIsresguardo.Enabled = 1;
         chkavIsremito.Enabled = 1;
         // The two mandatory-level messages carry full Spanish sentences, whereas most validation
         // labels get the short literal ValMsg or ValidaMsg.
         lblTxtmsgitemobrigatorio_Caption = "El nivel de los ítems del CFE es obligatorio.";
         lblTxtmsgreferobrigatorio_Caption = "El nivel de referencia es obligatorio en notas de crédito y notas de débito";
         tblTable8_Visible = 1;
         // Several help labels receive a caption equal to part of their own name:
         // txtAjudaExpClaVenta here, and later txtAjudaEmlArchivos, txtAjudaVisualizarPDF,
         // txtAjudaEmitir and txtHTML.
         lblTxtajudaexpclaventa_Caption = "txtAjudaExpClaVenta";
         edtavPaiscodigoaux_Visible = 1;
         // Enabled switches for the Prm, Rcp and Mnd inputs, whose Jsonclick strings were cleared
         // earlier. Together the two blocks give each of these inputs the same starting state as
         // the Cfeemi fields.
         cmbavCfeprmcodpais.Enabled = 1;
         edtavCfeprmrznsoc_Enabled = 1;
         edtavCfeprmnumdoc_Enabled = 1;
         edtavCfeprmtipdocdsc_Enabled = 1;
         cmbavCfeprmtipdoc.Enabled = 1;
         cmbavCfeemlarchivos.Enabled = 1;
         edtavCfercpinfoadicional_Enabled = 1;
         edtavCfercpenddstentrega_Enabled = 1;
         edtavCfercpemail_Enabled = 1;
         edtavCfercpendpais_Enabled = 1;
         edtavCfercptipdocdsc_Enabled = 1;
         cmbavCfercptipdoc.Enabled = 1;
         edtavCfercprazsocial_Enabled = 1;
         edtavCfercpnrodocumento_Enabled = 1;
         edtavCfercpendereco_Enabled = 1;
         edtavCfercpdepartamento_Enabled = 1;
         edtavCfercpcodpostal_Enabled = 1;
         cmbavCfercpcodpais.Enabled = 1;
         edtavCfercpcidade_Enabled = 1;
         cmbavCfemndencriptartela.Enabled = 1;
         cmbavCfemndcodpais.Enabled = 1;
         edtavCfemndnrodocumento_Enabled = 1;
         edtavCfemndtipdocdsc_Enabled = 1;
         cmbavCfemndtipdoc.Enabled = 1;
         edtavCfemndrazsocial_Enabled = 1;
         edtavCfemndrutemi_Enabled = 1;
         // The printing controls are made visible here, complementing the div and label visibility
         // set earlier. Their Enabled flags are set in the general-section block.
         cmbavCfeimp.Visible = 1;
         edtavCfeimpcantidad_Visible = 1;
         edtavCfeimpresorastr_Visible = 1;
         dynavCfeimpresora.Visible = 1;
         // The tables holding the Cfecodbar fields are made visible, ending with the outer
         // tblTblcodbarra.
         tblTblpagoeletronico_Visible = 1;
         tblTblmora_Visible = 1;
         tblTblcuota_Visible = 1;
         tblTblcuenta_Visible = 1;
         tblTblimpminimo_Visible = 1;
         tblTblimptotal_Visible = 1;
         tblTblmoneda_Visible = 1;
         tblTblfchvencimento_Visible = 1;
         tblTblnrocliente_Visible = 1;
         tblTblcodempresa_Visible = 1;
         tblTblcodbarra_Visible = 1;
         // Each Cfecodbar validation label starts with the literal ValMsg, except fchvencimiento,
         // whose literal is Valmsg with a lowercase m. The two spellings are different strings.
         lblTxtvalmsgcodbarmediopago_Caption = "ValMsg";
         lblTxtvalmsgcodbarcuenta_Caption = "ValMsg";
         lblTxtvalmsgcodbarmora_Caption = "ValMsg";
         lblTxtvalmsgcodbarcuota_Caption = "ValMsg";
         lblTxtvalmsgcodbarimptotal_Caption = "ValMsg";
         lblTxtvalmsgcodbarimpminimo_Caption = "ValMsg";
         lblTxtvalmsgcodbarmoneda_Caption = "ValMsg";
         lblTxtvalmsgcodbarfchvencimiento_Caption = "Valmsg";
         lblTxtvalmsgcodbarnrocliente_Caption = "ValMsg";
         lblTxtvalmsgcodbarcodempresa_Caption = "ValMsg";
         lblTxtvalmsgcodbarcasa_Caption = "ValMsg";
         // Cfecodbar controls take the class Detalhes, and below, their wrapping divs take
         // ReadonlyDetalhes. The fchvencimiento control is given Attribute instead.
         cmbavCfecodbarpagoeletronico_Class = "Detalhes";
         edtavCfecodbarcuenta_Class = "Detalhes";
         edtavCfecodbarmora_Class = "Detalhes";
         edtavCfecodbarcuota_Class = "Detalhes";
         edtavCfecodbarimptotal_Class = "Detalhes";
         edtavCfecodbarimpminimo_Class = "Detalhes";
         cmbavCfecodbarmoneda_Class = "Detalhes";
         edtavCfecodbarfchvencimiento_Class = "Attribute";
         edtavCfecodbarnrocliente_Class = "Detalhes";
         edtavCfecodbarcodempresa_Class = "Detalhes";
         cmbavCfecodbarcasa_Class = "Detalhes";
         divDivcfecodbarmediopagamento_Class = "ReadonlyDetalhes";
         divDivcfecodbarcuenta_Class = "ReadonlyDetalhes";
         divDivcfecodbarmora_Class = "ReadonlyDetalhes";
         divDivcfecodbarcuota_Class = "ReadonlyDetalhes";
         divDivcfecodbarimptotal_Class = "ReadonlyDetalhes";
         divDivcfecodbarimpminimo_Class = "ReadonlyDetalhes";
         divDivcfecodbarmoneda_Class = "ReadonlyDetalhes";
         divDivcfecodbarfchvencimiento_Class = "ReadonlyDetalhes";
         divDivcfecodbarnrocliente_Class = "ReadonlyDetalhes";
         divDivcfecodbarcodempresa_Class = "ReadonlyDetalhes";
         divDivcfecodbarcasa_Class = "ReadonlyDetalhes";
         // The totals block repeats the three-step pattern: a ValMsg caption per field (Valmsg for
         // tipmoeda), Detalhes on each control and ReadonlyDetalhes on each wrapping div.
         lblTxtvalmsgtotivaminima_Caption = "ValMsg";
         lblTxtvalmsgtotivabasica_Caption = "ValMsg";
         lblTxtvalmsgtottipmoeda_Caption = "Valmsg";
         lblTxtvalmsgtottipcambio_Caption = "ValMsg";
         lblTxtvalmsgcfetotmntcreditofiscal_Caption = "ValMsg";
         lblTxtvalmsgtotmnttotretido_Caption = "ValMsg";
         lblTxtvalmsgtotmnttotal_Caption = "ValMsg";
         lblTxtvalmsgtotmntpagar_Caption = "ValMsg";
         lblTxtvalmsgtotmntnaogravado_Caption = "ValMsg";
         lblTxtvalmsgtotmntnaofaturavel_Caption = "ValMsg";
         lblTxtvalmsgtotmntivasuspenso_Caption = "ValMsg";
         lblTxtvalmsgtotmntivaoutra_Caption = "ValMsg";
         lblTxtvalmsgtotmntivaminima_Caption = "ValMsg";
         lblTxtvalmsgtotmntivabasica_Caption = "ValMsg";
         lblTxtvalmsgtotmntimppercebido_Caption = "ValMsg";
         lblTxtvalmsgtotmntexportacao_Caption = "ValMsg";
         lblTxtvalmsgtotivaoutra_Caption = "ValMsg";
         cmbavCfetottipmoeda_Class = "Detalhes";
         edtavCfetottipcambio_Class = "Detalhes";
         edtavCfetotmntcreditofiscal_Class = "Detalhes";
         edtavCfetotmnttotretido_Class = "Detalhes";
         edtavCfetotmnttotal_Class = "Detalhes";
         edtavCfetotmntpagar_Class = "Detalhes";
         edtavCfetotmntnaogravado_Class = "Detalhes";
         edtavCfetotmntnaofaturavel_Class = "Detalhes";
         edtavCfetotmntivasuspenso_Class = "Detalhes";
         edtavCfetotmntivaoutra_Class = "Detalhes";
         edtavCfetotmntivaminima_Class = "Detalhes";
         edtavCfetotmntivabasica_Class = "Detalhes";
         edtavCfetotmntimppercebido_Class = "Detalhes";
         edtavCfetotmntexportacao_Class = "Detalhes";
         edtavCfetotivaoutra_Class = "Detalhes";
         edtavCfetotivaminima_Class = "Detalhes";
         edtavCfetotivabasica_Class = "Detalhes";
         divDivcfetottipmoeda_Class = "ReadonlyDetalhes";
         divDivcfetottipcambio_Class = "ReadonlyDetalhes";
         divDivcfetotmntcreditofiscal_Class = "ReadonlyDetalhes";
         divDivcfetotmnttotretido_Class = "ReadonlyDetalhes";
         divDivcfetotmnttotal_Class = "ReadonlyDetalhes";
         divDivcfetotmntpagar_Class = "ReadonlyDetalhes";
         divDivcfetotmntnaogravado_Class = "ReadonlyDetalhes";
         divDivcfetotmntnaofaturavel_Class = "ReadonlyDetalhes";
         divDivcfetotmntivasuspenso_Class = "ReadonlyDetalhes";
         divDivcfetotmntivaoutra_Class = "ReadonlyDetalhes";
         divDivcfetotmntivaminima_Class = "ReadonlyDetalhes";
         divDivcfetotmntivabasica_Class = "ReadonlyDetalhes";
         divDivcfetotmntimppercebido_Class = "ReadonlyDetalhes";
         divDivcfetotmntexportacao_Class = "ReadonlyDetalhes";
         divDivcfetotivaoutra_Class = "ReadonlyDetalhes";
         divDivcfetotivaminima_Class = "ReadonlyDetalhes";
         divDivcfetotivabasica_Class = "ReadonlyDetalhes";
         // Cfeemi and Emp fields follow the same pattern of captions, then control classes, then
         // div classes, with one ValMsg label per field.
         lblTxtvalmsgcfeemiinfadicional_Caption = "ValMsg";
         lblTxtvalmsgemiruc_Caption = "ValMsg";
         lblTxtvalmsgemicoddgisucursal_Caption = "ValMsg";
         lblTxtvalmsgemitelefone2_Caption = "ValMsg";
         lblTxtvalmsgemitelefone_Caption = "ValMsg";
         lblTxtvalmsgemirazsocial_Caption = "ValMsg";
         lblTxtvalmsgeminomsucursal_Caption = "ValMsg";
         lblTxtvalmsgeminomcomercial_Caption = "ValMsg";
         lblTxtvalmsgemigiroemis_Caption = "ValMsg";
         lblTxtvalmsgemiemiemail_Caption = "ValMsg";
         lblTxtvalmsgemidomfiscal_Caption = "ValMsg";
         lblTxtvalmsgemidepartamento_Caption = "ValMsg";
         lblTxtvalmsgemicidade_Caption = "ValMsg";
         edtavCfeemiinfadicional_Class = "Detalhes";
         edtavEmpruc_Class = "Detalhes";
         edtavEmpcoddgi_Class = "Detalhes";
         edtavCfeemitelefone2_Class = "Detalhes";
         edtavCfeemitelefone_Class = "Detalhes";
         edtavCfeemirazsocial_Class = "Detalhes";
         edtavCfeeminomsucursal_Class = "Detalhes";
         edtavCfeeminomcomercial_Class = "Detalhes";
         edtavCfeemigiroemis_Class = "Detalhes";
         edtavCfeemiemail_Class = "Detalhes";
         edtavCfeemidomfiscal_Class = "Detalhes";
         edtavCfeemidepartamento_Class = "Detalhes";
         edtavCfeemicidade_Class = "Detalhes";
         divDivcfeemiinfadicional_Class = "ReadonlyDetalhes";
         divDivempruc_Class = "ReadonlyDetalhes";
         divDivempcoddgi_Class = "ReadonlyDetalhes";
         divDivcfeemitelefone2_Class = "ReadonlyDetalhes";
         divDivcfeemitelefone_Class = "ReadonlyDetalhes";
         divDivcfeemirazsocial_Class = "ReadonlyDetalhes";
         divDivcfeeminomsucursal_Class = "ReadonlyDetalhes";
         divDivcfeeminomcomercial_Class = "ReadonlyDetalhes";
         divDivcfeemigiroemis_Class = "ReadonlyDetalhes";
         divDivcfeemiemail_Class = "ReadonlyDetalhes";
         divDivcfeemidomfiscal_Class = "ReadonlyDetalhes";
         divDivcfeemidepartamento_Class = "ReadonlyDetalhes";
         divDivcfeemicidade_Class = "ReadonlyDetalhes";
         // For Prm, the order is captions, then div classes, then control classes. The controls
         // take Attribute rather than Detalhes.
         lblTxtvalmsgprmtipdocdsc_Caption = "ValMsg";
         lblTxtvalmsgprmtipdoc_Caption = "ValMsg";
         lblTxtvalmsgprmrznsocial_Caption = "ValMsg";
         lblTxtvalmsgprmnumdoc_Caption = "ValMsg";
         lblTxtvalmsgprmcodpais_Caption = "ValMsg";
         divDivcfeprmcodpais_Class = "ReadonlyDetalhes";
         divDivcfeprmrznsoc_Class = "ReadonlyDetalhes";
         divDivcfeprmnumdoc_Class = "ReadonlyDetalhes";
         divDivcfeprmtipdocdsc_Class = "ReadonlyDetalhes";
         divDivcfeprmtipdoc_Class = "ReadonlyDetalhes";
         cmbavCfeprmcodpais_Class = "Attribute";
         edtavCfeprmrznsoc_Class = "Attribute";
         edtavCfeprmnumdoc_Class = "Attribute";
         edtavCfeprmtipdocdsc_Class = "Attribute";
         cmbavCfeprmtipdoc_Class = "Attribute";
         // Rcp fields take Detalhes on every control. Their divs split between two classes:
         // emlarchivos, enddstentrega, infoadicional, email and endpais use Section, and the rest
         // use ReadonlyDetalhes.
         lblTxtvalmsgrcpendpais_Caption = "ValMsg";
         lblTxtvalmsgemlarchivos_Caption = "ValMsg";
         lblTxtvalmsgrcpenddstentrega_Caption = "ValMsg";
         lblTxtvalmsgrcptipdocdsc_Caption = "ValMsg";
         lblTxtvalmsgrcptipdoc_Caption = "ValMsg";
         lblTxtvalmsgrcprazsocial_Caption = "ValMsg";
         lblTxtvalmsgrcpnrodoc_Caption = "ValMsg";
         lblTxtvalmsgrcpendereco_Caption = "ValMsg";
         lblTxtvalmsgrcpdepartm_Caption = "ValMsg";
         lblTxtvalmsgrcpcodpostal_Caption = "ValMsg";
         lblTxtvalmsgrcpcodpais_Caption = "ValMsg";
         lblTxtvalmsgrcpcidade_Caption = "ValMsg";
         cmbavCfeemlarchivos_Class = "Detalhes";
         edtavCfercpenddstentrega_Class = "Detalhes";
         edtavCfercpinfoadicional_Class = "Detalhes";
         edtavCfercpemail_Class = "Detalhes";
         edtavCfercpendpais_Class = "Detalhes";
         edtavCfercptipdocdsc_Class = "Detalhes";
         cmbavCfercptipdoc_Class = "Detalhes";
         edtavCfercprazsocial_Class = "Detalhes";
         edtavCfercpnrodocumento_Class = "Detalhes";
         edtavCfercpendereco_Class = "Detalhes";
         edtavCfercpdepartamento_Class = "Detalhes";
         edtavCfercpcodpostal_Class = "Detalhes";
         cmbavCfercpcodpais_Class = "Detalhes";
         edtavCfercpcidade_Class = "Detalhes";
         divDivcfeemlarchivos_Class = "Section";
         divDivcfercpenddstentrega_Class = "Section";
         divDivcfercpinfoadicional_Class = "Section";
         divDivcfercpemail_Class = "Section";
         divDivcfercpendpais_Class = "Section";
         divDivcfercptipdocdsc_Class = "ReadonlyDetalhes";
         divDivcfercptipdoc_Class = "ReadonlyDetalhes";
         divDivcfercprazsocial_Class = "ReadonlyDetalhes";
         divDivcfercpnrodocumento_Class = "ReadonlyDetalhes";
         divDivcfercpendereco_Class = "ReadonlyDetalhes";
         divDivcfercpdepartamento_Class = "ReadonlyDetalhes";
         divDivcfercpcodpostal_Class = "ReadonlyDetalhes";
         divDivcfercpcodpais_Class = "ReadonlyDetalhes";
         divDivcfercpcidade_Class = "ReadonlyDetalhes";
         // The Empemailarchivos help label caption leads this block. The Mnd fields then follow
         // the captions / Detalhes / ReadonlyDetalhes pattern.
         lblTxtajudaemlarchivos_Caption = "txtAjudaEmlArchivos";
         lblTxtvalmsgmndencriptar_Caption = "ValMsg";
         lblTxtvalmsgmndcodpais_Caption = "ValMsg";
         lblTxtvalmsgmndnrodocumento_Caption = "ValMsg";
         lblTxtvalmsgmndtipdocdsc_Caption = "ValMsg";
         lblTxtvalmsgmndtipdoc_Caption = "ValMsg";
         lblTxtvalmsgmndrazsocial_Caption = "ValMsg";
         lblTxtvalmsgmndrutemi_Caption = "ValMsg";
         cmbavCfemndencriptartela_Class = "Detalhes";
         cmbavCfemndcodpais_Class = "Detalhes";
         edtavCfemndnrodocumento_Class = "Detalhes";
         edtavCfemndtipdocdsc_Class = "Detalhes";
         cmbavCfemndtipdoc_Class = "Detalhes";
         edtavCfemndrazsocial_Class = "Detalhes";
         edtavCfemndrutemi_Class = "Detalhes";
         divDivcfemndencriptar_Class = "ReadonlyDetalhes";
         divDivcfemndcodpais_Class = "ReadonlyDetalhes";
         divDivcfemndnrodocumento_Class = "ReadonlyDetalhes";
         divDivcfemndtipdocdsc_Class = "ReadonlyDetalhes";
         divDivcfemndtipdoc_Class = "ReadonlyDetalhes";
         divDivcfemndrazsocial_Class = "ReadonlyDetalhes";
         divDivcfemndrutemi_Class = "ReadonlyDetalhes";
         // General-section validation labels use the literal ValidaMsg rather than ValMsg. Several
         // general combos and the Fechavalor field are made visible in between them.
         lblTxtcfepagocuentatercerosmsghtml_Caption = "ValidaMsg";
         lblTxtcfecobpropmsghtml_Caption = "ValidaMsg";
         lblTxtcfesecprofesionalmsghtml_Caption = "ValidaMsg";
         cmbavCfesecretoprofesional.Visible = 1;
         lblTxtcfefechavalormsghtml_Caption = "ValidaMsg";
         edtavCfefechavalor_Visible = 1;
         lblTxtcfeindcompramemsghtml_Caption = "ValidaMsg";
         cmbavCfeindcomprame.Visible = 1;
         cmbavCfemrcterceiros.Visible = 1;
         cmbavCfeanulacao.Visible = 1;
         cmbavCfetpooperacion.Visible = 1;
         lblTxtcfeimpformatomsghtml_Caption = "ValidaMsg";
         lblTxtcfeinfadicionalmsghtml_Caption = "ValidaMsg";
         lblTxtcfetpooperacionmsghtml_Caption = "ValidaMsg";
         lblTxtcfeimpcantidadmsghtml_Caption = "ValidaMsg";
         lblTxtcfeimpresoramsghtml_Caption = "ValidaMsg";
         lblTxtcfeimpmsghtml_Caption = "ValidaMsg";
         lblTxtcfeexpviatransportemsghtml_Caption = "ValidaMsg";
         lblTxtcfeexpmodventamsghtml_Caption = "ValidaMsg";
         lblTxtcfeexpclaventamsghtml_Caption = "ValidaMsg";
         lblTxtcfeidcompramsghtml_Caption = "ValidaMsg";
         lblTxtcfetiptransladomsghtml_Caption = "ValidaMsg";
         lblTxtcfefmapagmsghtml_Caption = "ValidaMsg";
         lblTxtcfemntbrutomsghtml_Caption = "ValidaMsg";
         lblTxtcfedtavencimentomsghtml_Caption = "ValidaMsg";
         lblTxtcfedatemissmsghtml_Caption = "ValidaMsg";
         lblTxtcfeseriemsghtml_Caption = "ValidaMsg";
         lblTxtcfenumeromsghtml_Caption = "ValidaMsg";
         // General-section divs: impformato, fechavalor, cuentapagoter and secprofesional use
         // Section, and the others use ReadonlyDetalhes.
         divDivimpformato_Class = "Section";
         divDivfechavalor_Class = "Section";
         divDivcomprame_Class = "ReadonlyDetalhes";
         divDivcuentapagoter_Class = "Section";
         divDivcfecobranzapropia_Class = "ReadonlyDetalhes";
         divDivsecprofesional_Class = "Section";
         divDivcfemrcterceiros_Class = "ReadonlyDetalhes";
         divDivcfeinfadicional_Class = "ReadonlyDetalhes";
         divDivcfetpooperacion_Class = "ReadonlyDetalhes";
         divDivcfeimpcantidad_Class = "ReadonlyDetalhes";
         divDivcfeimpresora_Class = "ReadonlyDetalhes";
         divDivcfeimp_Class = "ReadonlyDetalhes";
         divDivcfeexpviatransporte_Class = "ReadonlyDetalhes";
         divDivcfeexpmodventa_Class = "ReadonlyDetalhes";
         divDivcfeexpclaventa_Class = "ReadonlyDetalhes";
         divDivcfeidcompra_Class = "ReadonlyDetalhes";
         divDivcfemntbruto_Class = "ReadonlyDetalhes";
         divDivcfefmapagamento_Class = "ReadonlyDetalhes";
         divDivcfedtavencimento_Class = "ReadonlyDetalhes";
         divDivcfedatemiss_Class = "ReadonlyDetalhes";
         divDivtiptranslado_Class = "ReadonlyDetalhes";
         divDivcfeserie_Class = "ReadonlyDetalhes";
         divDivcfenumero_Class = "ReadonlyDetalhes";
         // General-section controls take either Teste or Attribute as their class. The split does
         // not follow the prefix: combos and edit fields appear under both.
         cmbavCfeimpformato_Class = "Teste";
         edtavCfefechavalor_Class = "Teste";
         cmbavCfeindcomprame_Class = "Teste";
         cmbavCfepagocuentaterceros_Class = "Teste";
         cmbavCfecobranzapropia_Class = "Attribute";
         cmbavCfesecretoprofesional_Class = "Teste";
         cmbavCfemrcterceiros_Class = "Attribute";
         edtavCfeinfadicional_Class = "Attribute";
         cmbavCfeanulacao_Class = "Teste";
         cmbavCfetpooperacion_Class = "Teste";
         edtavCfeimpcantidad_Class = "Attribute";
         edtavCfeimpresorastr_Class = "Teste";
         dynavCfeimpresora_Class = "Teste";
         cmbavCfeimp_Class = "Teste";
         cmbavCfeexpviatransporte_Class = "Teste";
         cmbavCfeexpmodventa_Class = "Teste";
         cmbavCfeexpclaventa_Class = "Teste";
         edtavCfeidcompra_Class = "Attribute";
         edtavCfedtavencimento_Class = "Attribute";
         edtavCfedatemiss_Class = "Attribute";
         cmbavCfetiptranslado_Class = "Teste";
         cmbavCfemntbruto_Class = "Teste";
         cmbavCfefmapagamento_Class = "Teste";
         edtavCfeserie_Class = "Attribute";
         edtavCfenumero_Class = "Attribute";
         // Enabled for the general-section controls other than Cfetipo, which was enabled earlier.
         // Combos and dynavCfeimpresora are set through members, and edit fields through class
         // fields.
         cmbavCfeimpformato.Enabled = 1;
         edtavCfefechavalor_Enabled = 1;
         cmbavCfeindcomprame.Enabled = 1;
         cmbavCfepagocuentaterceros.Enabled = 1;
         cmbavCfecobranzapropia.Enabled = 1;
         cmbavCfesecretoprofesional.Enabled = 1;
         cmbavCfemrcterceiros.Enabled = 1;
         edtavCfeinfadicional_Enabled = 1;
         cmbavCfeanulacao.Enabled = 1;
         cmbavCfetpooperacion.Enabled = 1;
         edtavCfeimpcantidad_Enabled = 1;
         edtavCfeimpresorastr_Enabled = 1;
         dynavCfeimpresora.Enabled = 1;
         cmbavCfeimp.Enabled = 1;
         cmbavCfeexpviatransporte.Enabled = 1;
         cmbavCfeexpmodventa.Enabled = 1;
         cmbavCfeexpclaventa.Enabled = 1;
         edtavCfeidcompra_Enabled = 1;
         cmbavCfetiptranslado.Enabled = 1;
         cmbavCfefmapagamento.Enabled = 1;
         edtavCfedtavencimento_Enabled = 1;
         edtavCfedatemiss_Enabled = 1;
         cmbavCfemntbruto.Enabled = 1;
         edtavCfeserie_Enabled = 1;
         edtavCfenumero_Enabled = 1;
         // Fixed captions for the retention empty-list message, the PDF button label, the
         // total-to-pay and purchase-id labels, and the help labels.
         lblTxtmsgretenc_Caption = "Ninguna retención informada.";
         lblBtnvishtml_Caption = "Visualizar PDF";
         tblTbeliminar_Visible = 1;
         lblTxtmontototalpagar_Caption = "Monto total a pagar";
         lblTxbcfeidcompra_Caption = "Número que identifica la Compra";
         lblTxtajudavisualizarpdf_Caption = "txtAjudaVisualizarPDF";
         lblTxtajudaemitir_Caption = "txtAjudaEmitir";
         lblTxthtml_Caption = "txtHTML";
         // Editar captions for twelve sections in one block: codbarra, refer, meipg, desco, subto,
         // reten, total, prop, receb, cmpfsc, emiss and geral.
         lblTxthtmllapiscodbarra_Caption = "Editar";
         lblTxthtmllapisrefer_Caption = "Editar";
         lblTxthtmllapismeipg_Caption = "Editar";
         lblTxthtmllapisdesco_Caption = "Editar";
         lblTxthtmllapissubto_Caption = "Editar";
         lblTxthtmllapisreten_Caption = "Editar";
         lblTxthtmllapistotal_Caption = "Editar";
         lblTxthtmllapisprop_Caption = "Editar";
         lblTxthtmllapisreceb_Caption = "Editar";
         lblTxthtmllapiscmpfsc_Caption = "Editar";
         lblTxthtmllapisemiss_Caption = "Editar";
         lblTxthtmllapisgeral_Caption = "Editar";
         // Gravar captions for seven sections. The refer, meipg, desco, subto and reten captions
         // are set near the end of the method, and the items one was set earlier.
         lblTxthtmlgravarcodbarra_Caption = "Gravar";
         lblTxthtmlgravartotal_Caption = "Gravar";
         lblTxthtmlgravarprop_Caption = "Gravar";
         lblTxthtmlgravarreceb_Caption = "Gravar";
         lblTxthtmlgravarcmpfsc_Caption = "Gravar";
         lblTxthtmlgravaremiss_Caption = "Gravar";
         lblTxthtmlgravargeral_Caption = "Gravar";
         // Section headings. The numbered subtitle labels are not numbered in page order, so match
         // them by caption; subtitle10, for example, carries the Propietario heading.
         lblTxbsubtitcodbarras_Caption = "Código de Barras";
         lblTxtsubtitle10_Caption = "Propietario de la mercadería";
         lblTxtsubtitle9_Caption = "Referencias";
         lblTxtsubtitle8_Caption = "Medios de Pago";
         lblTxtsubtitle7_Caption = "Descuentos y Recargos";
         lblTxtsubtitle6_Caption = "Subtotales";
         lblTxtsubtitle5_Caption = "Ítems";
         lblTxtsubtitle4_Caption = "Retenciones/Percepciones/Crédito Fiscal";
         lblTxtsubtitle3_Caption = "Totales";
         lblTxtsubtitle2_Caption = "Receptor";
         lblTxtsubtitlecmpfsc_Caption = "Complemento Fiscal";
         lblTxtsubtitle_Caption = "Emisor";
         lblTxtsubtitlegeral_Caption = "General";
         // Both step classes go in as one space-separated CSS class string.
         lblWizardpasso3_Class = "wizard-step past-step";
         // The Txbjavascript labels start with a caption equal to part of their own name. Nothing
         // in this method puts any other text into them.
         lblTxbjavascriptfixoprop_Caption = "TxbJavaScriptFixo";
         lblTxbjavascriptfixomnd_Caption = "TxbJavaScriptFixoMnd";
         lblTxbjavascriptfixo_Caption = "TxbJavaScriptFixo";
         lblTxbjavascriptdinamico_Caption = "TxbJavaScriptDinamico";
         tblTblcomplementofiscal_Class = "classref";
         // All ten grids get width 100 and Backcolorstyle 0 here. Their visibility is set to 1
         // just below, next to tblTblinvisible.
         subGriditehtml_Width = 100;
         subGriditehtml_Backcolorstyle = 0;
         subGridreferedit_Width = 100;
         subGridreferedit_Backcolorstyle = 0;
         subGridreferhtml_Width = 100;
         subGridreferhtml_Backcolorstyle = 0;
         subGridmeipgedit_Width = 100;
         subGridmeipgedit_Backcolorstyle = 0;
         subGridmeipghtml_Width = 100;
         subGridmeipghtml_Backcolorstyle = 0;
         subGriddescadiedit_Width = 100;
         subGriddescadiedit_Backcolorstyle = 0;
         subGriddescadihtml_Width = 100;
         subGriddescadihtml_Backcolorstyle = 0;
         subGridsubtoedit_Width = 100;
         subGridsubtoedit_Backcolorstyle = 0;
         subGridsubtohtml_Width = 100;
         subGridsubtohtml_Backcolorstyle = 0;
         subGridretperc_Width = 100;
         subGridretperc_Backcolorstyle = 0;
         tblTblinvisible_Visible = 1;
         subGridreferedit_Visible = 1;
         subGridreferhtml_Visible = 1;
         subGridmeipgedit_Visible = 1;
         subGridmeipghtml_Visible = 1;
         subGriddescadiedit_Visible = 1;
         subGriddescadihtml_Visible = 1;
         subGridsubtoedit_Visible = 1;
         subGridsubtohtml_Visible = 1;
         subGriditehtml_Visible = 1;
         subGridretperc_Visible = 1;
         // lblJs and the Next button are switched on.
         lblJs_Visible = 1;
         bttNext_Visible = 1;
         // Both message labels start empty, so nothing shows in them until other code writes a
         // caption.
         lblTxbmensagemtopo_Caption = "";
         lblTxbmensagem_Caption = "";
         // Remaining Gravar captions for the five grid sections, completing the Gravar/Editar pair
         // for every section.
         lblTxthtmlgravarrefer_Caption = "Gravar";
         lblTxthtmlgravarmeipg_Caption = "Gravar";
         lblTxthtmlgravardesco_Caption = "Gravar";
         lblTxthtmlgravarsubto_Caption = "Gravar";
         lblTxthtmlgravarreten_Caption = "Gravar";
         // Form-level defaults come last: an empty raw header HTML and background, text colour 0,
         // and a backcolor taken from the hex literal 0xFFFFFF cast to int (16777215).
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF) ;
         // The form caption is the last value written, so it overrides any caption that
         // init_default_properties may have set.
         Form.Caption = "Validación del CFE";
      }

   }
}
