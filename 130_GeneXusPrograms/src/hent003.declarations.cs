/*
 * Sets up a web component that shows one record's fields. It registers the client event metadata,
 * gives every control a DOM name built from the component prefix, and sets each control's starting
 * enabled, visible, caption and Jsonclick values. initialize_properties calls
 * init_default_properties first, so every internal name is assigned before any flag for those
 * controls is set. The field sPrefix is state shared by all these steps: it is prepended to every
 * name, and only when it is empty is the default theme chosen. cleanup always closes cursors, but
 * it closes database connections only when IsMain is true.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Utils.Xml;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using System.Web;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class hent003 : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered with two setEventMetadata calls under the same key. The first
      /// fragment opens an object holding the handler name and iparms. The second fragment appends
      /// ",oparms:[]}", which closes that object. Neither fragment is balanced on its own, so both
      /// calls must stay together and in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH sends seven values to the server. Each entry pairs an 'av' name with the 'fld'
         // id of its control, plus a picture and a type. A 'fld' must equal a control's internal
         // name without the prefix: for example, 'vENTEXPCLAVENTADSC' matches the name assigned to
         // edtavEntexpclaventadsc_Internalname in init_default_properties. If either side is
         // renamed, the value stops reaching the handler.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'A282EntRutEmi',fld:'ENTRUTEMI',pic:'',type:'char'},{av:'A284EntTipo',fld:'ENTTIPO',pic:'ZZ9',type:'int'},{av:'A285EntSerie',fld:'ENTSERIE',pic:'@!',type:'svchar'},{av:'A286EntNumero',fld:'ENTNUMERO',pic:'ZZZZZZ9',type:'int'},{av:'AV18EntExpClaVentaDsc',fld:'vENTEXPCLAVENTADSC',pic:'',type:'svchar'},{av:'A2016EntNumReferencia',fld:'ENTNUMREFERENCIA',pic:'',type:'svchar'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // Every validation event from here down has empty iparms and oparms. Through this
         // metadata, these handlers therefore receive no values and return none.
         setEventMetadata("VALID_ENTSERIE","{handler:'Valid_Entserie',iparms:[]");
         setEventMetadata("VALID_ENTSERIE",",oparms:[]}");
         setEventMetadata("VALID_ENTNUMERO","{handler:'Valid_Entnumero',iparms:[]");
         setEventMetadata("VALID_ENTNUMERO",",oparms:[]}");
         setEventMetadata("VALIDV_ENTIVAALDIA","{handler:'Validv_Entivaaldia',iparms:[]");
         setEventMetadata("VALIDV_ENTIVAALDIA",",oparms:[]}");
         setEventMetadata("VALIDV_ENTPAGOCUENTATERCEROS","{handler:'Validv_Entpagocuentaterceros',iparms:[]");
         setEventMetadata("VALIDV_ENTPAGOCUENTATERCEROS",",oparms:[]}");
         setEventMetadata("VALIDV_ENTCOBRANZAPROPIA","{handler:'Validv_Entcobranzapropia',iparms:[]");
         setEventMetadata("VALIDV_ENTCOBRANZAPROPIA",",oparms:[]}");
         setEventMetadata("VALIDV_ENTSECRETOPROFESIONAL","{handler:'Validv_Entsecretoprofesional',iparms:[]");
         setEventMetadata("VALIDV_ENTSECRETOPROFESIONAL",",oparms:[]}");
         setEventMetadata("VALIDV_ENTEXPCLAVENTADSC","{handler:'Validv_Entexpclaventadsc',iparms:[]");
         setEventMetadata("VALIDV_ENTEXPCLAVENTADSC",",oparms:[]}");
         return  ;
      }

      /// <summary>
      /// Builds each control's internal name as sPrefix followed by a fixed upper-case id. With a
      /// prefix of "W0012", for example, the series editor becomes "W0012ENTSERIE", while an empty
      /// prefix leaves it as "ENTSERIE". Two instances with different prefixes therefore get
      /// distinct names for the same control.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock33_Internalname = sPrefix+"TEXTBLOCK33";
         lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2";
         // Controls bound to variables carry a leading "v" in their id, as in vTELAENTTIPO and
         // vMNTBRUTO. Controls bound to attributes, such as ENTSERIE, have no "v". The REFRESH
         // metadata uses the same ids in its 'fld' entries.
         edtavTelaenttipo_Internalname = sPrefix+"vTELAENTTIPO";
         divDivtipo_Internalname = sPrefix+"DIVTIPO";
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3";
         edtEntSerie_Internalname = sPrefix+"ENTSERIE";
         divDivserie_Internalname = sPrefix+"DIVSERIE";
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
         edtEntNumero_Internalname = sPrefix+"ENTNUMERO";
         divDivnumero_Internalname = sPrefix+"DIVNUMERO";
         lblTextblock6_Internalname = sPrefix+"TEXTBLOCK6";
         edtEntCAEId_Internalname = sPrefix+"ENTCAEID";
         divDivcaeid_Internalname = sPrefix+"DIVCAEID";
         lblTextblock9_Internalname = sPrefix+"TEXTBLOCK9";
         edtEntPerDesde_Internalname = sPrefix+"ENTPERDESDE";
         divDivperdesde_Internalname = sPrefix+"DIVPERDESDE";
         lblTextblock10_Internalname = sPrefix+"TEXTBLOCK10";
         edtEntPerHasta_Internalname = sPrefix+"ENTPERHASTA";
         divDivperhasta_Internalname = sPrefix+"DIVPERHASTA";
         lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7";
         edtEntFchHorFirma_Internalname = sPrefix+"ENTFCHHORFIRMA";
         divDivdathorassinatura_Internalname = sPrefix+"DIVDATHORASSINATURA";
         lblTextblock8_Internalname = sPrefix+"TEXTBLOCK8";
         edtEntFchEmis_Internalname = sPrefix+"ENTFCHEMIS";
         divDivdatemiss_Internalname = sPrefix+"DIVDATEMISS";
         lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13";
         edtEntFchVencimiento_Internalname = sPrefix+"ENTFCHVENCIMIENTO";
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11";
         edtavMntbruto_Internalname = sPrefix+"vMNTBRUTO";
         lblTextblock12_Internalname = sPrefix+"TEXTBLOCK12";
         cmbEntFmaPago_Internalname = sPrefix+"ENTFMAPAGO";
         lblTextblock15_Internalname = sPrefix+"TEXTBLOCK15";
         edtEntIdCompra_Internalname = sPrefix+"ENTIDCOMPRA";
         divDiventidcompra_Internalname = sPrefix+"DIVENTIDCOMPRA";
         lblTextblock18_Internalname = sPrefix+"TEXTBLOCK18";
         edtEntIdEmisor_Internalname = sPrefix+"ENTIDEMISOR";
         divDividemisor_Internalname = sPrefix+"DIVIDEMISOR";
         lblTextblock19_Internalname = sPrefix+"TEXTBLOCK19";
         edtEntIdRespuesta_Internalname = sPrefix+"ENTIDRESPUESTA";
         divDividreceptor_Internalname = sPrefix+"DIVIDRECEPTOR";
         lblTxtentcodigoseguridad_Internalname = sPrefix+"TXTENTCODIGOSEGURIDAD";
         edtEntCodigoSeguridad_Internalname = sPrefix+"ENTCODIGOSEGURIDAD";
         divDiventcodigoseguridad_Internalname = sPrefix+"DIVENTCODIGOSEGURIDAD";
         lblTxbentnsu_Internalname = sPrefix+"TXBENTNSU";
         edtEntNSU_Internalname = sPrefix+"ENTNSU";
         divDivnsu_Internalname = sPrefix+"DIVNSU";
         lblTxtenttiptraslado_Internalname = sPrefix+"TXTENTTIPTRASLADO";
         cmbEntTipTraslado_Internalname = sPrefix+"ENTTIPTRASLADO";
         divDivtiptranslado_Internalname = sPrefix+"DIVTIPTRANSLADO";
         lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4";
         edtEntDtaHraImportacao_Internalname = sPrefix+"ENTDTAHRAIMPORTACAO";
         // SECTION1 and SECTION2 are the only section ids. Both take the prefix like every other
         // control.
         divSection1_Internalname = sPrefix+"SECTION1";
         lblTxbivaaldia_Internalname = sPrefix+"TXBIVAALDIA";
         cmbavEntivaaldia_Internalname = sPrefix+"vENTIVAALDIA";
         divDivivaaldia_Internalname = sPrefix+"DIVIVAALDIA";
         lblTxbestadocfe_Internalname = sPrefix+"TXBESTADOCFE";
         cmbEntEstado_Internalname = sPrefix+"ENTESTADO";
         divDivestadocfe_Internalname = sPrefix+"DIVESTADOCFE";
         lblTbnumconsultas_Internalname = sPrefix+"TBNUMCONSULTAS";
         edtEntNroDGIConsultas_Internalname = sPrefix+"ENTNRODGICONSULTAS";
         divDivnroconsultas_Internalname = sPrefix+"DIVNROCONSULTAS";
         lblTxtpagocuentater_Internalname = sPrefix+"TXTPAGOCUENTATER";
         cmbavEntpagocuentaterceros_Internalname = sPrefix+"vENTPAGOCUENTATERCEROS";
         divDivpagoporcuentaterceros_Internalname = sPrefix+"DIVPAGOPORCUENTATERCEROS";
         lblTxtcobranzapropia_Internalname = sPrefix+"TXTCOBRANZAPROPIA";
         cmbavEntcobranzapropia_Internalname = sPrefix+"vENTCOBRANZAPROPIA";
         divDivcobranzapropia_Internalname = sPrefix+"DIVCOBRANZAPROPIA";
         lblTxtsecretoprof_Internalname = sPrefix+"TXTSECRETOPROF";
         cmbavEntsecretoprofesional_Internalname = sPrefix+"vENTSECRETOPROFESIONAL";
         divDivsecretoprof_Internalname = sPrefix+"DIVSECRETOPROF";
         lblTxtexpclaventa_Internalname = sPrefix+"TXTEXPCLAVENTA";
         edtavEntexpclaventadsc_Internalname = sPrefix+"vENTEXPCLAVENTADSC";
         lblTxtajudaexpclaventa_Internalname = sPrefix+"TXTAJUDAEXPCLAVENTA";
         divDivexpclaventa_Internalname = sPrefix+"DIVEXPCLAVENTA";
         lblTxtexpmodventa_Internalname = sPrefix+"TXTEXPMODVENTA";
         cmbEntExpModVenta_Internalname = sPrefix+"ENTEXPMODVENTA";
         divDivexpmodventa_Internalname = sPrefix+"DIVEXPMODVENTA";
         lblTxtexpviatransporte_Internalname = sPrefix+"TXTEXPVIATRANSPORTE";
         cmbEntExpViaTransporte_Internalname = sPrefix+"ENTEXPVIATRANSPORTE";
         divDivexpviatransporte_Internalname = sPrefix+"DIVEXPVIATRANSPORTE";
         lblTbfechavalor_Internalname = sPrefix+"TBFECHAVALOR";
         lblTbindcomprame_Internalname = sPrefix+"TBINDCOMPRAME";
         edtEntFechaValor_Internalname = sPrefix+"ENTFECHAVALOR";
         divDivvalorfecha_Internalname = sPrefix+"DIVVALORFECHA";
         cmbEntIndCompraME_Internalname = sPrefix+"ENTINDCOMPRAME";
         divDivcomprame_Internalname = sPrefix+"DIVCOMPRAME";
         lblTxtcfenumreferencia_Internalname = sPrefix+"TXTCFENUMREFERENCIA";
         edtEntNumReferencia_Internalname = sPrefix+"ENTNUMREFERENCIA";
         divDivnumreferencia_Internalname = sPrefix+"DIVNUMREFERENCIA";
         // Here the name goes to a table cell rather than an input. Its class is cleared later, in
         // initialize_properties.
         cellCellnumreferencia_Internalname = sPrefix+"CELLNUMREFERENCIA";
         lblTextblock14_Internalname = sPrefix+"TEXTBLOCK14";
         cmbEntOrigem_Internalname = sPrefix+"ENTORIGEM";
         divDivcaeid2_Internalname = sPrefix+"DIVCAEID2";
         lblTextblock34_Internalname = sPrefix+"TEXTBLOCK34";
         divSection2_Internalname = sPrefix+"SECTION2";
         lblTextblock16_Internalname = sPrefix+"TEXTBLOCK16";
         edtEntEmailRemNombre_Internalname = sPrefix+"ENTEMAILREMNOMBRE";
         divDivcaeid3_Internalname = sPrefix+"DIVCAEID3";
         lblTextblock17_Internalname = sPrefix+"TEXTBLOCK17";
         edtEntEmailRemCorreo_Internalname = sPrefix+"ENTEMAILREMCORREO";
         divDivcaeid4_Internalname = sPrefix+"DIVCAEID4";
         lblTextblock20_Internalname = sPrefix+"TEXTBLOCK20";
         edtEntEmailRemIP_Internalname = sPrefix+"ENTEMAILREMIP";
         divDivcaeid5_Internalname = sPrefix+"DIVCAEID5";
         lblTextblock21_Internalname = sPrefix+"TEXTBLOCK21";
         edtEntEmailDestCorreo_Internalname = sPrefix+"ENTEMAILDESTCORREO";
         divDivcaeid6_Internalname = sPrefix+"DIVCAEID6";
         lblTextblock22_Internalname = sPrefix+"TEXTBLOCK22";
         edtEntEmailTitulo_Internalname = sPrefix+"ENTEMAILTITULO";
         divDivcaeid7_Internalname = sPrefix+"DIVCAEID7";
         lblTextblock23_Internalname = sPrefix+"TEXTBLOCK23";
         edtEntEmailFchHorRecep_Internalname = sPrefix+"ENTEMAILFCHHORRECEP";
         divDivcaeid8_Internalname = sPrefix+"DIVCAEID8";
         tblTable1_Internalname = sPrefix+"TABLE1";
         // The form also gets the prefix, so its name changes along with the names of all the
         // controls inside it.
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Returns false whatever the state of the component.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Starts every control at a fixed baseline. Names are assigned first, then Jsonclick
      /// strings, visibility, captions and enabled flags. The flags use 1 and 0, and any later code
      /// that shows, hides or unlocks a control changes them from this starting point.
      /// </summary>
      public override void initialize_properties( )
      {
         // The "Blank" theme is applied only when the prefix is empty. With any non-empty prefix
         // the theme is left as it is.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Blank", false);
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
         }
         // Every _Internalname field is assigned before any other property below is set.
         init_default_properties( ) ;
         // Every editor and combo starts with an empty Jsonclick string.
         edtEntEmailFchHorRecep_Jsonclick = "";
         edtEntEmailDestCorreo_Jsonclick = "";
         edtEntEmailRemIP_Jsonclick = "";
         edtEntEmailRemCorreo_Jsonclick = "";
         cmbEntOrigem_Jsonclick = "";
         edtEntNumReferencia_Jsonclick = "";
         cellCellnumreferencia_Class = "";
         cmbEntIndCompraME_Jsonclick = "";
         // The container divs and their labels all start at 1. Whether one is hidden later depends
         // only on code that sets its flag to another value.
         divDivcomprame_Visible = 1;
         edtEntFechaValor_Jsonclick = "";
         divDivvalorfecha_Visible = 1;
         lblTbindcomprame_Visible = 1;
         lblTbfechavalor_Visible = 1;
         cmbEntExpViaTransporte_Jsonclick = "";
         divDivexpviatransporte_Visible = 1;
         lblTxtexpviatransporte_Visible = 1;
         cmbEntExpModVenta_Jsonclick = "";
         divDivexpmodventa_Visible = 1;
         lblTxtexpmodventa_Visible = 1;
         // The inputs bound to variables begin enabled (1). These include the export sale class
         // description, the three yes/no combos, vENTIVAALDIA, vMNTBRUTO and vTELAENTTIPO.
         edtavEntexpclaventadsc_Enabled = 1;
         divDivexpclaventa_Visible = 1;
         lblTxtexpclaventa_Visible = 1;
         cmbavEntsecretoprofesional_Jsonclick = "";
         // Combo controls store Enabled and Visible as properties of the combo object. Editors use
         // separate fields such as edtavMntbruto_Enabled, so the two kinds are set in different
         // ways.
         cmbavEntsecretoprofesional.Enabled = 1;
         divDivsecretoprof_Visible = 1;
         lblTxtsecretoprof_Visible = 1;
         cmbavEntcobranzapropia_Jsonclick = "";
         cmbavEntcobranzapropia.Enabled = 1;
         divDivcobranzapropia_Visible = 1;
         lblTxtcobranzapropia_Visible = 1;
         cmbavEntpagocuentaterceros_Jsonclick = "";
         cmbavEntpagocuentaterceros.Enabled = 1;
         divDivpagoporcuentaterceros_Visible = 1;
         lblTxtpagocuentater_Visible = 1;
         edtEntNroDGIConsultas_Jsonclick = "";
         divDivnroconsultas_Visible = 1;
         lblTbnumconsultas_Visible = 1;
         cmbEntEstado_Jsonclick = "";
         divDivestadocfe_Visible = 1;
         lblTxbestadocfe_Visible = 1;
         cmbavEntivaaldia_Jsonclick = "";
         cmbavEntivaaldia.Enabled = 1;
         edtEntDtaHraImportacao_Jsonclick = "";
         cmbEntTipTraslado_Jsonclick = "";
         divDivtiptranslado_Visible = 1;
         lblTxtenttiptraslado_Visible = 1;
         edtEntNSU_Jsonclick = "";
         edtEntCodigoSeguridad_Jsonclick = "";
         edtEntIdRespuesta_Jsonclick = "";
         edtEntIdEmisor_Jsonclick = "";
         edtEntIdCompra_Jsonclick = "";
         cmbEntFmaPago_Jsonclick = "";
         edtavMntbruto_Jsonclick = "";
         edtavMntbruto_Enabled = 1;
         edtEntFchVencimiento_Jsonclick = "";
         edtEntFchEmis_Jsonclick = "";
         edtEntFchHorFirma_Jsonclick = "";
         edtEntPerHasta_Jsonclick = "";
         edtEntPerDesde_Jsonclick = "";
         edtEntCAEId_Jsonclick = "";
         edtEntNumero_Jsonclick = "";
         edtEntSerie_Jsonclick = "";
         edtavTelaenttipo_Jsonclick = "";
         edtavTelaenttipo_Enabled = 1;
         // The help label's caption starts as the literal "txtAjudaExpClaVenta". It keeps that
         // text until other code assigns a different caption.
         lblTxtajudaexpclaventa_Caption = "txtAjudaExpClaVenta";
         // These controls start visible. They are the value date editor and four combos: foreign
         // currency purchase, transfer type, transport route and sale mode, plus the export class
         // description editor.
         edtEntFechaValor_Visible = 1;
         cmbEntIndCompraME.Visible = 1;
         cmbEntTipTraslado.Visible = 1;
         cmbEntExpViaTransporte.Visible = 1;
         cmbEntExpModVenta.Visible = 1;
         edtavEntexpclaventadsc_Visible = 1;
         // Every control bound to an attribute starts disabled (0), from the e-mail fields through
         // series, number, and the sale mode and transport combos. The record's stored values are
         // therefore shown read-only, while only the variable-bound inputs set to 1 above accept
         // input.
         edtEntEmailFchHorRecep_Enabled = 0;
         edtEntEmailTitulo_Enabled = 0;
         edtEntEmailDestCorreo_Enabled = 0;
         edtEntEmailRemIP_Enabled = 0;
         edtEntEmailRemCorreo_Enabled = 0;
         edtEntEmailRemNombre_Enabled = 0;
         cmbEntOrigem.Enabled = 0;
         edtEntNumReferencia_Enabled = 0;
         cmbEntIndCompraME.Enabled = 0;
         edtEntFechaValor_Enabled = 0;
         edtEntNroDGIConsultas_Enabled = 0;
         cmbEntEstado.Enabled = 0;
         edtEntDtaHraImportacao_Enabled = 0;
         cmbEntTipTraslado.Enabled = 0;
         edtEntNSU_Enabled = 0;
         edtEntCodigoSeguridad_Enabled = 0;
         edtEntIdRespuesta_Enabled = 0;
         edtEntIdEmisor_Enabled = 0;
         edtEntIdCompra_Enabled = 0;
         cmbEntFmaPago.Enabled = 0;
         edtEntFchVencimiento_Enabled = 0;
         edtEntFchEmis_Enabled = 0;
         edtEntFchHorFirma_Enabled = 0;
         edtEntPerHasta_Enabled = 0;
         edtEntPerDesde_Enabled = 0;
         edtEntCAEId_Enabled = 0;
         edtEntNumero_Enabled = 0;
         edtEntSerie_Enabled = 0;
         cmbEntExpViaTransporte.Enabled = 0;
         cmbEntExpModVenta.Enabled = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
         }
      }

      /// <summary>
      /// Releases the resources of the data layer when the component finishes.
      /// </summary>
      public override void cleanup( )
      {
         // Cursors are closed whether or not the component is the main one.
         CloseCursors();
         if ( IsMain )
         {
            // Connections are closed only when IsMain is true. When it is false, they are left
            // open.
            context.CloseConnections();
         }
      }
   }

}
