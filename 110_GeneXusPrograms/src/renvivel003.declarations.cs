/*
 * Gives every control in this web component its client-side name, its default enabled and visible
 * state, its style classes and its captions, and also registers its client validation events and
 * its cleanup. initialize_properties calls init_default_properties first, which builds each
 * control's Internalname by putting sPrefix in front of a fixed upper-case id. It then sets the
 * integer flags, empty Jsonclick strings, CSS classes and label captions. InitializeDynEvents
 * registers one VALIDV_ event per validated field, each written as two string fragments. cleanup
 * flushes the response buffer, then calls CloseOpenCursors, and closes the connections only when
 * IsMain is true.
 */
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Http;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using GeneXus.WebControls;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class renvivel003 : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds each Internalname as sPrefix followed by a fixed id, so two instances with
      /// different prefixes never give the same id to one control. For example, with sPrefix "P1"
      /// the series input becomes "P1vCFESERIE", and with an empty prefix it is just "vCFESERIE".
      /// Ids that start with "v" belong to variable-bound inputs (edtav text fields and cmbav
      /// combos). Labels and wrapping divs keep plain ids. Each assignment stands alone, so the
      /// order of the lines doesn't change the result.
      /// </summary>
      protected void init_default_properties( )
      {
         // Controls mostly come in groups of three: a label (lbl), the input it describes (edtav
         // or cmbav), and the div or section that wraps them. Renaming any id here changes the
         // name the page and its events use for that control.
         lblTextblock33_Internalname = sPrefix+"TEXTBLOCK33";
         divSection3_Internalname = sPrefix+"SECTION3";
         lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2";
         edtavStrcfetipo_Internalname = sPrefix+"vSTRCFETIPO";
         divSection6_Internalname = sPrefix+"SECTION6";
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3";
         edtavCfeserie_Internalname = sPrefix+"vCFESERIE";
         divSection7_Internalname = sPrefix+"SECTION7";
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
         edtavCfenumero_Internalname = sPrefix+"vCFENUMERO";
         divSection8_Internalname = sPrefix+"SECTION8";
         lblTextblock6_Internalname = sPrefix+"TEXTBLOCK6";
         edtavCaeid_Internalname = sPrefix+"vCAEID";
         divDivcaeid_Internalname = sPrefix+"DIVCAEID";
         lblTextblock9_Internalname = sPrefix+"TEXTBLOCK9";
         edtavCfeperdesde_Internalname = sPrefix+"vCFEPERDESDE";
         divDivperdesde_Internalname = sPrefix+"DIVPERDESDE";
         lblTextblock10_Internalname = sPrefix+"TEXTBLOCK10";
         edtavCfeperhasta_Internalname = sPrefix+"vCFEPERHASTA";
         divDivperhasta_Internalname = sPrefix+"DIVPERHASTA";
         lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7";
         edtavCfedathorassinatura_Internalname = sPrefix+"vCFEDATHORASSINATURA";
         divSection9_Internalname = sPrefix+"SECTION9";
         lblTextblock8_Internalname = sPrefix+"TEXTBLOCK8";
         edtavCfedatemiss_Internalname = sPrefix+"vCFEDATEMISS";
         divSection10_Internalname = sPrefix+"SECTION10";
         lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13";
         edtavCfedtavencimento_Internalname = sPrefix+"vCFEDTAVENCIMENTO";
         divSection11_Internalname = sPrefix+"SECTION11";
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11";
         cmbavCfemntbruto_Internalname = sPrefix+"vCFEMNTBRUTO";
         divSection12_Internalname = sPrefix+"SECTION12";
         lblTextblock12_Internalname = sPrefix+"TEXTBLOCK12";
         cmbavCfefmapagamento_Internalname = sPrefix+"vCFEFMAPAGAMENTO";
         divSection13_Internalname = sPrefix+"SECTION13";
         lblTextblock15_Internalname = sPrefix+"TEXTBLOCK15";
         edtavCfeidcompra_Internalname = sPrefix+"vCFEIDCOMPRA";
         divSection14_Internalname = sPrefix+"SECTION14";
         lblTxtcfecodigoseguridad_Internalname = sPrefix+"TXTCFECODIGOSEGURIDAD";
         edtavCfecodigoseguridad_Internalname = sPrefix+"vCFECODIGOSEGURIDAD";
         divDivcfecodigoseguridad3_Internalname = sPrefix+"DIVCFECODIGOSEGURIDAD3";
         lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4";
         edtavCfeorigemstr_Internalname = sPrefix+"vCFEORIGEMSTR";
         divSection2_Internalname = sPrefix+"SECTION2";
         lblTxtcfenumreferencia_Internalname = sPrefix+"TXTCFENUMREFERENCIA";
         edtavCfenumreferencia_Internalname = sPrefix+"vCFENUMREFERENCIA";
         divDivnumreferencia2_Internalname = sPrefix+"DIVNUMREFERENCIA2";
         lblTxtexpclaventa_Internalname = sPrefix+"TXTEXPCLAVENTA";
         edtavCfeexpclaventadsc_Internalname = sPrefix+"vCFEEXPCLAVENTADSC";
         // This group has a second label after the input, the help text whose caption
         // initialize_properties sets, so DIVEXPCLAVENTA wraps four names, not three.
         lblTxtajudaexpclaventa_Internalname = sPrefix+"TXTAJUDAEXPCLAVENTA";
         divDivexpclaventa_Internalname = sPrefix+"DIVEXPCLAVENTA";
         lblTxtexpmodventa_Internalname = sPrefix+"TXTEXPMODVENTA";
         cmbavCfeexpmodventa_Internalname = sPrefix+"vCFEEXPMODVENTA";
         divDivexpmodventa_Internalname = sPrefix+"DIVEXPMODVENTA";
         lblTxtexpviatransporte_Internalname = sPrefix+"TXTEXPVIATRANSPORTE";
         cmbavCfeexpviatransporte_Internalname = sPrefix+"vCFEEXPVIATRANSPORTE";
         divDivexpviatransporte_Internalname = sPrefix+"DIVEXPVIATRANSPORTE";
         lblTxtcfetpooperacion_Internalname = sPrefix+"TXTCFETPOOPERACION";
         cmbavCfetpooperacion_Internalname = sPrefix+"vCFETPOOPERACION";
         // The cancellation combo has no label of its own. It shares the DIVTPOOPERACION wrapper
         // with the operation-type combo, so both show or hide together with that div.
         cmbavCfeanulacao_Internalname = sPrefix+"vCFEANULACAO";
         divDivtpooperacion_Internalname = sPrefix+"DIVTPOOPERACION";
         lblTxtcfetiptranslado_Internalname = sPrefix+"TXTCFETIPTRANSLADO";
         cmbavCfetiptranslado_Internalname = sPrefix+"vCFETIPTRANSLADO";
         divDivtiptranslado_Internalname = sPrefix+"DIVTIPTRANSLADO";
         lblTbindcomprame_Internalname = sPrefix+"TBINDCOMPRAME";
         cmbavCfeindcomprame_Internalname = sPrefix+"vCFEINDCOMPRAME";
         divDivcomprame_Internalname = sPrefix+"DIVCOMPRAME";
         lblTxtcfecodigoseguridad2_Internalname = sPrefix+"TXTCFECODIGOSEGURIDAD2";
         edtavCfeenvintentos_Internalname = sPrefix+"vCFEENVINTENTOS";
         divDivcfecodigoseguridad2_Internalname = sPrefix+"DIVCFECODIGOSEGURIDAD2";
         lblTbfechavalor_Internalname = sPrefix+"TBFECHAVALOR";
         edtavCfefechavalor_Internalname = sPrefix+"vCFEFECHAVALOR";
         divDivfechavalor_Internalname = sPrefix+"DIVFECHAVALOR";
         lblTxbinfadicional_Internalname = sPrefix+"TXBINFADICIONAL";
         edtavCfeinfadicional_Internalname = sPrefix+"vCFEINFADICIONAL";
         divDivcfeinfadicional_Internalname = sPrefix+"DIVCFEINFADICIONAL";
         // TABLE1 is named after all the document-field groups above it, and SECTION15 after it.
         // The lot ("LOTE") block follows with its own title div and table.
         tblTable1_Internalname = sPrefix+"TABLE1";
         divSection15_Internalname = sPrefix+"SECTION15";
         lblTxtdadoslote_Internalname = sPrefix+"TXTDADOSLOTE";
         divDivtitulolote_Internalname = sPrefix+"DIVTITULOLOTE";
         lblTxtlotsituacao_Internalname = sPrefix+"TXTLOTSITUACAO";
         cmbavLotsituacao_Internalname = sPrefix+"vLOTSITUACAO";
         divSection4_Internalname = sPrefix+"SECTION4";
         lblTextblock20_Internalname = sPrefix+"TEXTBLOCK20";
         edtavLotdtahoraconsulta_Internalname = sPrefix+"vLOTDTAHORACONSULTA";
         divSection5_Internalname = sPrefix+"SECTION5";
         lblTxtlotcodigo_Internalname = sPrefix+"TXTLOTCODIGO";
         edtavLotcodigo_Internalname = sPrefix+"vLOTCODIGO";
         divDivlotcodigo2_Internalname = sPrefix+"DIVLOTCODIGO2";
         lblTxtcfeidemissor_Internalname = sPrefix+"TXTCFEIDEMISSOR";
         edtavCfeidemissor_Internalname = sPrefix+"vCFEIDEMISSOR";
         divDividemissor2_Internalname = sPrefix+"DIVIDEMISSOR2";
         lblTxtlotidreceptor_Internalname = sPrefix+"TXTLOTIDRECEPTOR";
         edtavLotidreceptor_Internalname = sPrefix+"vLOTIDRECEPTOR";
         divDivlotidreceptor2_Internalname = sPrefix+"DIVLOTIDRECEPTOR2";
         lblTxtlottoken_Internalname = sPrefix+"TXTLOTTOKEN";
         edtavLottoken_Internalname = sPrefix+"vLOTTOKEN";
         divDivlottoken_Internalname = sPrefix+"DIVLOTTOKEN";
         // TBLLOTE and the DIVDADOSLOTE container close the lot block. DIVDADOSLOTE is the div
         // whose class initialize_properties sets to "bloco_dados".
         tblTbllote_Internalname = sPrefix+"TBLLOTE";
         divDivdadoslote_Internalname = sPrefix+"DIVDADOSLOTE";
         lblTxtmaisinfo_Internalname = sPrefix+"TXTMAISINFO";
         divSection1_Internalname = sPrefix+"SECTION1";
         lblTxtcontriexonerado_Internalname = sPrefix+"TXTCONTRIEXONERADO";
         cmbavCfeempcontriexonerado_Internalname = sPrefix+"vCFEEMPCONTRIEXONERADO";
         divDivcontriexonerado2_Internalname = sPrefix+"DIVCONTRIEXONERADO2";
         lblTxtnormaexoneracion_Internalname = sPrefix+"TXTNORMAEXONERACION";
         edtavCfeempnormaexoneracion_Internalname = sPrefix+"vCFEEMPNORMAEXONERACION";
         divDivnormaexoneracion2_Internalname = sPrefix+"DIVNORMAEXONERACION2";
         lblTxtcobranzapropia_Internalname = sPrefix+"TXTCOBRANZAPROPIA";
         cmbavCfecobranzapropia_Internalname = sPrefix+"vCFECOBRANZAPROPIA";
         divDivtt1_Internalname = sPrefix+"DIVTT1";
         lblTxtivaaldia_Internalname = sPrefix+"TXTIVAALDIA";
         cmbavCfeivaaldia_Internalname = sPrefix+"vCFEIVAALDIA";
         divDivivaaldia7_Internalname = sPrefix+"DIVIVAALDIA7";
         // DIVLOTCODIGO3 gets a name but has no label or input assigned next to it in this method.
         divDivlotcodigo3_Internalname = sPrefix+"DIVLOTCODIGO3";
         lblTxtsecprofesional_Internalname = sPrefix+"TXTSECPROFESIONAL";
         cmbavCfesecretoprofesional_Internalname = sPrefix+"vCFESECRETOPROFESIONAL";
         divDivivaaldia8_Internalname = sPrefix+"DIVIVAALDIA8";
         lblTxtpgocuentas_Internalname = sPrefix+"TXTPGOCUENTAS";
         cmbavCfepagocuentaterceros_Internalname = sPrefix+"vCFEPAGOCUENTATERCEROS";
         divDivtt2_Internalname = sPrefix+"DIVTT2";
         lblTxttpnum_Internalname = sPrefix+"TXTTPNUM";
         cmbavCfetponumeracion_Internalname = sPrefix+"vCFETPONUMERACION";
         divDivivaaldia11_Internalname = sPrefix+"DIVIVAALDIA11";
         lblTxtusr_Internalname = sPrefix+"TXTUSR";
         edtavCfeusrnome_Internalname = sPrefix+"vCFEUSRNOME";
         divDivusr_Internalname = sPrefix+"DIVUSR";
         lblTxtqtdintenvxml_Internalname = sPrefix+"TXTQTDINTENVXML";
         edtavFilenvintentos_Internalname = sPrefix+"vFILENVINTENTOS";
         divDivivaaldia14_Internalname = sPrefix+"DIVIVAALDIA14";
         lblTxtimp_Internalname = sPrefix+"TXTIMP";
         edtavCfeimpresora_Internalname = sPrefix+"vCFEIMPRESORA";
         divDivivaaldia9_Internalname = sPrefix+"DIVIVAALDIA9";
         lblTxtimp2_Internalname = sPrefix+"TXTIMP2";
         cmbavCfeimp_Internalname = sPrefix+"vCFEIMP";
         divDivivaaldia12_Internalname = sPrefix+"DIVIVAALDIA12";
         lblTxtimp3_Internalname = sPrefix+"TXTIMP3";
         edtavCfeimpcantidad_Internalname = sPrefix+"vCFEIMPCANTIDAD";
         divDivivaaldia13_Internalname = sPrefix+"DIVIVAALDIA13";
         lblTxtimp4_Internalname = sPrefix+"TXTIMP4";
         // The signature-date input and the migrated in-house combo that follows have labels but
         // no wrapping div of their own here. TBLLOTE2 is named after them.
         edtavCfedatassinatura_Internalname = sPrefix+"vCFEDATASSINATURA";
         lblTxbmigradoinhouse_Internalname = sPrefix+"TXBMIGRADOINHOUSE";
         cmbavCfemigradoinhousesino_Internalname = sPrefix+"vCFEMIGRADOINHOUSESINO";
         tblTbllote2_Internalname = sPrefix+"TBLLOTE2";
         // The form name gets the same prefix, so the form id also differs between component
         // instances.
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Sets up the default UI state. It runs init_default_properties first, so every Internalname
      /// exists before any flag is set. It then writes 1 into the Enabled and Visible flags, ""
      /// into the Jsonclick strings, and fixed classes and captions. Combo boxes are reached
      /// through objects (cmbav...Enabled, .Visible), so those objects must already exist when this
      /// method runs, or it throws a NullReferenceException.
      /// </summary>
      public override void initialize_properties( )
      {
         // The "Blank" theme is set only when sPrefix is empty. When a prefix is present, the
         // theme already in context is left unchanged.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Blank");
         }
         init_default_properties( ) ;
         // Text inputs keep their state in separate integer fields (edtav..._Enabled). Combos keep
         // it as properties on the combo object. In both cases 1 is the value written for enabled
         // or visible.
         edtavCfeinfadicional_Enabled = 1;
         edtavCfefechavalor_Jsonclick = "";
         edtavCfefechavalor_Enabled = 1;
         divDivfechavalor_Visible = 1;
         lblTbfechavalor_Visible = 1;
         edtavCfeenvintentos_Jsonclick = "";
         edtavCfeenvintentos_Enabled = 1;
         cmbavCfeindcomprame_Jsonclick = "";
         cmbavCfeindcomprame.Enabled = 1;
         divDivcomprame_Visible = 1;
         lblTbindcomprame_Visible = 1;
         cmbavCfetiptranslado_Jsonclick = "";
         cmbavCfetiptranslado.Enabled = 1;
         lblTxtcfetiptranslado_Visible = 1;
         cmbavCfeanulacao_Jsonclick = "";
         cmbavCfeanulacao.Enabled = 1;
         cmbavCfetpooperacion_Jsonclick = "";
         cmbavCfetpooperacion.Enabled = 1;
         cmbavCfeexpviatransporte_Jsonclick = "";
         cmbavCfeexpviatransporte.Enabled = 1;
         cmbavCfeexpmodventa_Jsonclick = "";
         cmbavCfeexpmodventa.Enabled = 1;
         edtavCfeexpclaventadsc_Enabled = 1;
         // The export row's class starts as an empty string. No Internalname for this row is
         // assigned in init_default_properties.
         rowRowexportacion_Class = "";
         edtavCfenumreferencia_Jsonclick = "";
         edtavCfenumreferencia_Enabled = 1;
         divDivnumreferencia2_Visible = 1;
         lblTxtcfenumreferencia_Visible = 1;
         edtavCfeorigemstr_Jsonclick = "";
         edtavCfeorigemstr_Enabled = 1;
         edtavCfecodigoseguridad_Jsonclick = "";
         edtavCfecodigoseguridad_Enabled = 1;
         edtavCfeidcompra_Jsonclick = "";
         edtavCfeidcompra_Enabled = 1;
         cmbavCfefmapagamento_Jsonclick = "";
         cmbavCfefmapagamento.Enabled = 1;
         cmbavCfemntbruto_Jsonclick = "";
         cmbavCfemntbruto.Enabled = 1;
         edtavCfedtavencimento_Jsonclick = "";
         edtavCfedtavencimento_Enabled = 1;
         edtavCfedatemiss_Jsonclick = "";
         edtavCfedatemiss_Enabled = 1;
         edtavCfedathorassinatura_Jsonclick = "";
         edtavCfedathorassinatura_Enabled = 1;
         edtavCfeperhasta_Jsonclick = "";
         edtavCfeperhasta_Enabled = 1;
         edtavCfeperdesde_Jsonclick = "";
         edtavCfeperdesde_Enabled = 1;
         edtavCaeid_Jsonclick = "";
         edtavCaeid_Enabled = 1;
         edtavCfenumero_Jsonclick = "";
         edtavCfenumero_Enabled = 1;
         edtavCfeserie_Jsonclick = "";
         edtavCfeserie_Enabled = 1;
         edtavStrcfetipo_Jsonclick = "";
         edtavStrcfetipo_Enabled = 1;
         edtavLottoken_Enabled = 1;
         edtavLotidreceptor_Jsonclick = "";
         edtavLotidreceptor_Enabled = 1;
         edtavCfeidemissor_Jsonclick = "";
         edtavCfeidemissor_Enabled = 1;
         edtavLotcodigo_Jsonclick = "";
         edtavLotcodigo_Enabled = 1;
         edtavLotdtahoraconsulta_Jsonclick = "";
         edtavLotdtahoraconsulta_Enabled = 1;
         cmbavLotsituacao_Jsonclick = "";
         cmbavLotsituacao.Enabled = 1;
         cmbavCfemigradoinhousesino_Jsonclick = "";
         cmbavCfemigradoinhousesino.Enabled = 1;
         lblTxbmigradoinhouse_Visible = 1;
         edtavCfedatassinatura_Jsonclick = "";
         edtavCfedatassinatura_Enabled = 1;
         edtavCfeimpcantidad_Jsonclick = "";
         edtavCfeimpcantidad_Enabled = 1;
         cmbavCfeimp_Jsonclick = "";
         cmbavCfeimp.Enabled = 1;
         edtavCfeimpresora_Jsonclick = "";
         edtavCfeimpresora_Enabled = 1;
         edtavFilenvintentos_Jsonclick = "";
         edtavFilenvintentos_Enabled = 1;
         edtavCfeusrnome_Jsonclick = "";
         edtavCfeusrnome_Enabled = 1;
         divDivusr_Visible = 1;
         lblTxtusr_Visible = 1;
         cmbavCfetponumeracion_Jsonclick = "";
         cmbavCfetponumeracion.Enabled = 1;
         cmbavCfepagocuentaterceros_Jsonclick = "";
         cmbavCfepagocuentaterceros.Enabled = 1;
         divDivtt2_Visible = 1;
         lblTxtpgocuentas_Visible = 1;
         cmbavCfesecretoprofesional_Jsonclick = "";
         cmbavCfesecretoprofesional.Enabled = 1;
         cmbavCfeivaaldia_Jsonclick = "";
         cmbavCfeivaaldia.Enabled = 1;
         cmbavCfecobranzapropia_Jsonclick = "";
         cmbavCfecobranzapropia.Enabled = 1;
         divDivtt1_Visible = 1;
         lblTxtcobranzapropia_Visible = 1;
         edtavCfeempnormaexoneracion_Jsonclick = "";
         edtavCfeempnormaexoneracion_Enabled = 1;
         cmbavCfeempcontriexonerado_Jsonclick = "";
         cmbavCfeempcontriexonerado.Enabled = 1;
         // A second pass sets Visible to 1 for controls that were only enabled above. Together the
         // two passes leave these controls both shown and editable by default.
         edtavCfefechavalor_Visible = 1;
         cmbavCfeanulacao.Visible = 1;
         cmbavCfetpooperacion.Visible = 1;
         lblTxtajudaexpclaventa_Caption = "txtAjudaExpClaVenta";
         // These class strings ("ReadonlyDetalhes", "bloco_dados", "box_chamada_detalhes") must
         // match style names defined in the page's theme, or the styles won't apply.
         divDivtiptranslado_Class = "ReadonlyDetalhes";
         cmbavCfetiptranslado.Visible = 1;
         cmbavCfeindcomprame.Visible = 1;
         cmbavCfemigradoinhousesino.Visible = 1;
         cmbavCfepagocuentaterceros.Visible = 1;
         cmbavCfecobranzapropia.Visible = 1;
         // The fixed Spanish captions set here are the initial label texts for the purchase-id
         // label and the lot title.
         lblTextblock15_Caption = "Número que identifica la Compra";
         edtavCfeusrnome_Visible = 1;
         divDivdadoslote_Class = "bloco_dados";
         lblTxtdadoslote_Caption = "Datos del Sobre";
         divDivtitulolote_Class = "box_chamada_detalhes";
      }

      /// <summary>
      /// Returning false tells the GXWebComponent base that this component doesn't support
      /// single-page-application handling.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Registers client validation metadata for each validated field. Each event is written in
      /// two calls. The first opens an object holding the handler name and an empty iparms list.
      /// The second adds an empty oparms list and closes the brace. The fragments only form a
      /// complete object when joined in this order. For example, VALIDV_CFEPERDESDE joins to
      /// "{handler:'Validv_Cfeperdesde',iparms:[],oparms:[]}". If one call is dropped or the two
      /// are swapped, the object is left broken.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Events are listed here for the period, date and date-time inputs and for the combo
         // boxes. Plain text inputs such as series, number and CAE id get none. Every entry lists
         // no input and no output parameters.
         setEventMetadata("VALIDV_CFEPERDESDE","{handler:'Validv_Cfeperdesde',iparms:[]");
         setEventMetadata("VALIDV_CFEPERDESDE",",oparms:[]}");
         setEventMetadata("VALIDV_CFEPERHASTA","{handler:'Validv_Cfeperhasta',iparms:[]");
         setEventMetadata("VALIDV_CFEPERHASTA",",oparms:[]}");
         setEventMetadata("VALIDV_CFEDATHORASSINATURA","{handler:'Validv_Cfedathorassinatura',iparms:[]");
         setEventMetadata("VALIDV_CFEDATHORASSINATURA",",oparms:[]}");
         setEventMetadata("VALIDV_CFEDATEMISS","{handler:'Validv_Cfedatemiss',iparms:[]");
         setEventMetadata("VALIDV_CFEDATEMISS",",oparms:[]}");
         setEventMetadata("VALIDV_CFEDTAVENCIMENTO","{handler:'Validv_Cfedtavencimento',iparms:[]");
         setEventMetadata("VALIDV_CFEDTAVENCIMENTO",",oparms:[]}");
         setEventMetadata("VALIDV_CFEMNTBRUTO","{handler:'Validv_Cfemntbruto',iparms:[]");
         setEventMetadata("VALIDV_CFEMNTBRUTO",",oparms:[]}");
         setEventMetadata("VALIDV_CFEFMAPAGAMENTO","{handler:'Validv_Cfefmapagamento',iparms:[]");
         setEventMetadata("VALIDV_CFEFMAPAGAMENTO",",oparms:[]}");
         setEventMetadata("VALIDV_CFEEXPMODVENTA","{handler:'Validv_Cfeexpmodventa',iparms:[]");
         setEventMetadata("VALIDV_CFEEXPMODVENTA",",oparms:[]}");
         setEventMetadata("VALIDV_CFEEXPVIATRANSPORTE","{handler:'Validv_Cfeexpviatransporte',iparms:[]");
         setEventMetadata("VALIDV_CFEEXPVIATRANSPORTE",",oparms:[]}");
         setEventMetadata("VALIDV_CFETPOOPERACION","{handler:'Validv_Cfetpooperacion',iparms:[]");
         setEventMetadata("VALIDV_CFETPOOPERACION",",oparms:[]}");
         setEventMetadata("VALIDV_CFEANULACAO","{handler:'Validv_Cfeanulacao',iparms:[]");
         setEventMetadata("VALIDV_CFEANULACAO",",oparms:[]}");
         setEventMetadata("VALIDV_CFETIPTRANSLADO","{handler:'Validv_Cfetiptranslado',iparms:[]");
         setEventMetadata("VALIDV_CFETIPTRANSLADO",",oparms:[]}");
         setEventMetadata("VALIDV_CFEINDCOMPRAME","{handler:'Validv_Cfeindcomprame',iparms:[]");
         setEventMetadata("VALIDV_CFEINDCOMPRAME",",oparms:[]}");
         setEventMetadata("VALIDV_CFEFECHAVALOR","{handler:'Validv_Cfefechavalor',iparms:[]");
         setEventMetadata("VALIDV_CFEFECHAVALOR",",oparms:[]}");
         // The lot fields (status combo and query date-time) are validated in the same way as the
         // document fields above.
         setEventMetadata("VALIDV_LOTSITUACAO","{handler:'Validv_Lotsituacao',iparms:[]");
         setEventMetadata("VALIDV_LOTSITUACAO",",oparms:[]}");
         setEventMetadata("VALIDV_LOTDTAHORACONSULTA","{handler:'Validv_Lotdtahoraconsulta',iparms:[]");
         setEventMetadata("VALIDV_LOTDTAHORACONSULTA",",oparms:[]}");
         setEventMetadata("VALIDV_CFEEMPCONTRIEXONERADO","{handler:'Validv_Cfeempcontriexonerado',iparms:[]");
         setEventMetadata("VALIDV_CFEEMPCONTRIEXONERADO",",oparms:[]}");
         setEventMetadata("VALIDV_CFECOBRANZAPROPIA","{handler:'Validv_Cfecobranzapropia',iparms:[]");
         setEventMetadata("VALIDV_CFECOBRANZAPROPIA",",oparms:[]}");
         setEventMetadata("VALIDV_CFEIVAALDIA","{handler:'Validv_Cfeivaaldia',iparms:[]");
         setEventMetadata("VALIDV_CFEIVAALDIA",",oparms:[]}");
         setEventMetadata("VALIDV_CFESECRETOPROFESIONAL","{handler:'Validv_Cfesecretoprofesional',iparms:[]");
         setEventMetadata("VALIDV_CFESECRETOPROFESIONAL",",oparms:[]}");
         setEventMetadata("VALIDV_CFEPAGOCUENTATERCEROS","{handler:'Validv_Cfepagocuentaterceros',iparms:[]");
         setEventMetadata("VALIDV_CFEPAGOCUENTATERCEROS",",oparms:[]}");
         setEventMetadata("VALIDV_CFETPONUMERACION","{handler:'Validv_Cfetponumeracion',iparms:[]");
         setEventMetadata("VALIDV_CFETPONUMERACION",",oparms:[]}");
         setEventMetadata("VALIDV_CFEIMP","{handler:'Validv_Cfeimp',iparms:[]");
         setEventMetadata("VALIDV_CFEIMP",",oparms:[]}");
         // The signature date and the migrated in-house combo close the list, matching the last
         // controls named in init_default_properties.
         setEventMetadata("VALIDV_CFEDATASSINATURA","{handler:'Validv_Cfedatassinatura',iparms:[]");
         setEventMetadata("VALIDV_CFEDATASSINATURA",",oparms:[]}");
         setEventMetadata("VALIDV_CFEMIGRADOINHOUSESINO","{handler:'Validv_Cfemigradoinhousesino',iparms:[]");
         setEventMetadata("VALIDV_CFEMIGRADOINHOUSESINO",",oparms:[]}");
      }

      /// <summary>
      /// Releases resources at the end of a request. The buffer is flushed first, so output already
      /// written reaches the response before CloseOpenCursors and the connection close run.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // Only the main object closes the context's connections. A component embedded in another
         // object leaves them open for the main object to close.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Called by cleanup before the connections are closed. Its body does no work, so cleanup's
      /// effect comes from the buffer flush and, when IsMain is true, the connection close.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }
   }
}
