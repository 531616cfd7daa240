/*
 * Sets up and dispatches a web component, renvivel003, that receives a SdtSDTCFE001 object and
 * exposes its values through edit fields, combo boxes, labels and layout divisions. A top-level
 * instance builds its own context and data store, while an embedded one reuses the caller's
 * context. The execute entry point stores the SDT and starts web execution. INITWEB reads the
 * first URL parameter of a top-level request and routes it to a dynamic call, a dynamic component
 * render, an Ajax event, or a plain validated request. The many private fields hold the shared
 * state for these steps: control names and flags, dispatch state, query result buffers and the SDT
 * itself.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class renvivel003 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the component runs as the main page: it creates its own GxContext, loads all
      /// data stores into it and keeps the one named "Default". It marks itself as main. When the
      /// prefix has length zero it also sets the "Blank" theme.
      /// </summary>
      public renvivel003( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // sPrefix has not been assigned at this point, so this test decides the theme before
         // SetPrefix can run.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Blank");
         }
      }

      /// <summary>
      /// Used when the component is embedded. It takes the caller's context and is not marked as
      /// main. It does not call LoadDataStores, so it relies on the passed context to already
      /// provide the "Default" data store.
      /// </summary>
      public renvivel003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body, so calling it has no effect.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Keeps the incoming SDT in AV23SDTCFE001 before execution starts, so the web execution that
      /// follows works on this object. Calling executePrivate first would run it on whatever SDT
      /// was held before.
      /// </summary>
      public void execute( SdtSDTCFE001 aP0_SDTCFE001 )
      {
         this.AV23SDTCFE001 = aP0_SDTCFE001;
         executePrivate();
      }

      private void executePrivate( )
      {
         // The flag is cleared on every execute, before webExecute runs.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Stores the component prefix. A non-empty prefix makes INITWEB skip both URL parameter
      /// parsing and PushCurrentUrl.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Creates the 17 GXCombobox instances, one for each cmbav field. Any code that reads one of
      /// these fields before this runs would find it null.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCfemntbruto = new GXCombobox();
         cmbavCfefmapagamento = new GXCombobox();
         cmbavCfeexpmodventa = new GXCombobox();
         cmbavCfeexpviatransporte = new GXCombobox();
         cmbavCfetpooperacion = new GXCombobox();
         cmbavCfeanulacao = new GXCombobox();
         cmbavCfetiptranslado = new GXCombobox();
         cmbavCfeindcomprame = new GXCombobox();
         cmbavLotsituacao = new GXCombobox();
         cmbavCfeempcontriexonerado = new GXCombobox();
         cmbavCfecobranzapropia = new GXCombobox();
         cmbavCfeivaaldia = new GXCombobox();
         cmbavCfesecretoprofesional = new GXCombobox();
         cmbavCfepagocuentaterceros = new GXCombobox();
         cmbavCfetponumeracion = new GXCombobox();
         cmbavCfeimp = new GXCombobox();
         cmbavCfemigradoinhousesino = new GXCombobox();
      }

      /// <summary>
      /// Prepares a request. Parameters are read only for a top-level instance (empty prefix) that
      /// has not yet taken its parameters (nGotPars is zero). The first parameter is decrypted and
      /// compared with four keywords. For example, if it decrypts to "gxajaxEvt", event mode is set
      /// and the next parameter replaces gxfirstwebparm. That branch does not return, so the
      /// PushCurrentUrl check at the end still runs. Every failed IsValidAjaxCall sets GxWebError
      /// to 1 and returns at once.
      /// </summary>
      protected void INITWEB( )
      {
         // Property initialisation comes before any parameter handling, so the branches below
         // start from initialised state.
         initialize_properties( ) ;
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            if ( ( nGotPars == 0 ) )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               // The raw parameter is saved before decryption so the final else branch can put
               // back the undecrypted value.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  // Switches to call mode before validation. After dyncall the method returns in
                  // both outcomes, so none of the later steps run for this request.
                  setAjaxCallMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     dyncall( GetNextPar( ));
                  }
                  else
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  // Renders one component in an Ajax response. The next three parameters are read
                  // in a fixed order: component prefix, subfile prefix, then the serialized SDT
                  // that fills AV23SDTCFE001. Changing this order would misassign them.
                  setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     nDynComponent = 1;
                     sCompPrefix = GetNextPar( );
                     sSFPrefix = GetNextPar( );
                     // The hidden SDT is read before componentprepare, which receives the two
                     // prefixes and the filled SDT in one array.
                     ajax_req_read_hidden_sdt(GetNextPar( ), AV23SDTCFE001);
                     setjustcreated();
                     componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix,(SdtSDTCFE001)AV23SDTCFE001});
                     // componentstart runs before the draw, and the draw sits between
                     // ajax_rspStartCmp and ajax_rspEndCmp so its output is framed as this
                     // component's part of the Ajax response.
                     componentstart();
                     context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                     componentdraw();
                     context.httpAjaxContext.ajax_rspEndCmp();
                  }
                  else
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     gxfirstwebparm = GetNextPar( );
                  }
                  else
                  {
                     GxWebError = 1;
                     return  ;
                  }
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  // Unlike the gxajaxEvt branch, this branch does not call setAjaxEventMode. It
                  // only validates and takes the next parameter as gxfirstwebparm.
                  if ( IsValidAjaxCall( true) )
                  {
                     gxfirstwebparm = GetNextPar( );
                  }
                  else
                  {
                     GxWebError = 1;
                     return  ;
                  }
               }
               else if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               else
               {
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
         // Also runs after the gxajaxEvt and gxfullajaxEvt branches, which do not return. The
         // current URL is pushed only for a top-level instance whose context reports no local
         // storage support.
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Counters paired by the numeric suffixes 5, 4 and 3.
      /// </summary>
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// INITWEB parses URL parameters only while this is zero.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// INITWEB sets this to 1 whenever an Ajax validation fails, before returning.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 when INITWEB handles a "dyncomponent" request.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      /// <summary>
      /// Short-typed values that back the combo boxes and numeric fields of the same names.
      /// </summary>
      private short AV31CFEMntBruto ;
      private short AV32CFEFmaPagamento ;
      private short AV35CFEExpModVenta ;
      private short AV36CFEExpViaTransporte ;
      private short AV42CFETpoOperacion ;
      private short AV33CFETipTranslado ;
      private short AV73CFEIndCompraME ;
      private short AV51LotSituacao ;
      private short AV66CFECobranzaPropia ;
      private short AV68CFEPagoCuentaTerceros ;
      private short AV60CFETpoNumeracion ;
      private short AV63CFEImpCantidad ;
      /// <summary>
      /// The CFE type and origin values are kept as shorts, and the matching display texts are kept
      /// in separate string fields.
      /// </summary>
      private short AV24CFEtipo ;
      private short AV52CFEOrigem ;
      /// <summary>
      /// Scalar copies of the current row, filled from the H0022x result buffers declared below.
      /// </summary>
      private short A143LotCFETipo ;
      private short A136LotSituacao ;
      private short A26CFEtipo ;
      private short A847FilTipoTarefa ;
      /// <summary>
      /// Enabled flags for the edit fields. Each one shares its suffix with an Internalname field
      /// and, for most controls, a Jsonclick field.
      /// </summary>
      private int edtavStrcfetipo_Enabled ;
      private int edtavCfeserie_Enabled ;
      private int edtavCfenumero_Enabled ;
      private int edtavCaeid_Enabled ;
      private int edtavCfeperdesde_Enabled ;
      private int edtavCfeperhasta_Enabled ;
      private int edtavCfedathorassinatura_Enabled ;
      private int edtavCfedatemiss_Enabled ;
      private int edtavCfedtavencimento_Enabled ;
      private int edtavCfeidcompra_Enabled ;
      private int edtavCfecodigoseguridad_Enabled ;
      private int edtavCfeorigemstr_Enabled ;
      private int edtavCfenumreferencia_Enabled ;
      private int edtavCfeexpclaventadsc_Enabled ;
      private int edtavCfeenvintentos_Enabled ;
      private int edtavCfefechavalor_Enabled ;
      private int edtavCfeinfadicional_Enabled ;
      private int edtavLotdtahoraconsulta_Enabled ;
      private int edtavLotcodigo_Enabled ;
      private int edtavCfeidemissor_Enabled ;
      private int edtavLotidreceptor_Enabled ;
      private int edtavLottoken_Enabled ;
      private int edtavCfeempnormaexoneracion_Enabled ;
      private int edtavCfeusrnome_Enabled ;
      private int edtavFilenvintentos_Enabled ;
      private int edtavCfeimpresora_Enabled ;
      private int edtavCfeimpcantidad_Enabled ;
      private int edtavCfedatassinatura_Enabled ;
      /// <summary>
      /// Integer-typed CFE number value, alongside the serie and type values.
      /// </summary>
      private int AV37CFENumero ;
      /// <summary>
      /// Visibility flags for labels, divisions and edit fields. They are grouped by control so
      /// that a label and its division can be shown or hidden together.
      /// </summary>
      private int edtavCfeusrnome_Visible ;
      private int lblTxtusr_Visible ;
      private int divDivusr_Visible ;
      private int lblTxtcfenumreferencia_Visible ;
      private int divDivnumreferencia2_Visible ;
      private int lblTxtcobranzapropia_Visible ;
      private int divDivtt1_Visible ;
      private int lblTxtpgocuentas_Visible ;
      private int divDivtt2_Visible ;
      private int lblTxbmigradoinhouse_Visible ;
      private int lblTbindcomprame_Visible ;
      private int divDivcomprame_Visible ;
      private int lblTxtcfetiptranslado_Visible ;
      /// <summary>
      /// Number columns taken from the lot and CFE rows.
      /// </summary>
      private int A141LotCFENumero ;
      private int lblTbfechavalor_Visible ;
      private int divDivfechavalor_Visible ;
      private int edtavCfefechavalor_Visible ;
      private int A28CFENumero ;
      /// <summary>
      /// Index used when walking a list.
      /// </summary>
      private int idxLst ;
      /// <summary>
      /// Long-typed identifiers and counters from the SDT or the query rows.
      /// </summary>
      private long AV21CAEId ;
      private long AV47CFENumReferencia ;
      private long AV54CFEEnvIntentos ;
      private long AV48LotCodigo ;
      private long AV39CFEIDEmissor ;
      private long AV49LotIDReceptor ;
      private long AV65FilEnvIntentos ;
      private long A1EmpCodigo ;
      private long A135LotIDReceptor ;
      private long A133LotCodigo ;
      private long A1567FilEnvIntentos ;
      /// <summary>
      /// Holds the first URL parameter. It is decrypted in INITWEB and may be replaced by the next
      /// parameter or restored from the backup.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// The undecrypted first parameter, used by the final else branch of INITWEB.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Component prefix set by SetPrefix. Whether it is empty decides top-level behaviour in the
      /// constructor and in INITWEB.
      /// </summary>
      private string sPrefix ;
      /// <summary>
      /// The component prefix read from the URL in the "dyncomponent" branch and passed to
      /// componentprepare.
      /// </summary>
      private string sCompPrefix ;
      /// <summary>
      /// The subfile prefix read right after sCompPrefix in the same branch.
      /// </summary>
      private string sSFPrefix ;
      /// <summary>
      /// Internal control names. The Enabled, Visible, Jsonclick and Class fields with the same
      /// stem belong to the same control.
      /// </summary>
      private string edtavStrcfetipo_Internalname ;
      private string edtavCfeserie_Internalname ;
      private string edtavCfenumero_Internalname ;
      private string edtavCaeid_Internalname ;
      private string edtavCfeperdesde_Internalname ;
      private string edtavCfeperhasta_Internalname ;
      private string edtavCfedathorassinatura_Internalname ;
      private string edtavCfedatemiss_Internalname ;
      private string edtavCfedtavencimento_Internalname ;
      private string cmbavCfemntbruto_Internalname ;
      private string cmbavCfefmapagamento_Internalname ;
      private string edtavCfeidcompra_Internalname ;
      private string edtavCfecodigoseguridad_Internalname ;
      private string edtavCfeorigemstr_Internalname ;
      private string edtavCfenumreferencia_Internalname ;
      private string edtavCfeexpclaventadsc_Internalname ;
      private string cmbavCfeexpmodventa_Internalname ;
      private string cmbavCfeexpviatransporte_Internalname ;
      private string cmbavCfetpooperacion_Internalname ;
      private string cmbavCfeanulacao_Internalname ;
      private string cmbavCfetiptranslado_Internalname ;
      private string cmbavCfeindcomprame_Internalname ;
      private string edtavCfeenvintentos_Internalname ;
      private string edtavCfefechavalor_Internalname ;
      private string edtavCfeinfadicional_Internalname ;
      private string cmbavLotsituacao_Internalname ;
      private string edtavLotdtahoraconsulta_Internalname ;
      private string edtavLotcodigo_Internalname ;
      private string edtavCfeidemissor_Internalname ;
      private string edtavLotidreceptor_Internalname ;
      private string edtavLottoken_Internalname ;
      private string cmbavCfeempcontriexonerado_Internalname ;
      private string edtavCfeempnormaexoneracion_Internalname ;
      private string cmbavCfecobranzapropia_Internalname ;
      private string cmbavCfeivaaldia_Internalname ;
      private string cmbavCfesecretoprofesional_Internalname ;
      private string cmbavCfepagocuentaterceros_Internalname ;
      private string cmbavCfetponumeracion_Internalname ;
      private string edtavCfeusrnome_Internalname ;
      private string edtavFilenvintentos_Internalname ;
      private string edtavCfeimpresora_Internalname ;
      private string cmbavCfeimp_Internalname ;
      private string edtavCfeimpcantidad_Internalname ;
      private string edtavCfedatassinatura_Internalname ;
      private string cmbavCfemigradoinhousesino_Internalname ;
      /// <summary>
      /// Page-level rendering strings: the dynamic URL, form processing, body style, key and the
      /// control that gets focus.
      /// </summary>
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string divSection3_Internalname ;
      private string lblTextblock33_Internalname ;
      private string lblTextblock33_Jsonclick ;
      private string divSection15_Internalname ;
      private string divDivtitulolote_Internalname ;
      /// <summary>
      /// Class strings such as this one can be changed at run time to alter the look of a division.
      /// </summary>
      private string divDivtitulolote_Class ;
      private string lblTxtdadoslote_Internalname ;
      private string lblTxtdadoslote_Caption ;
      private string lblTxtdadoslote_Jsonclick ;
      private string divDivdadoslote_Internalname ;
      private string divDivdadoslote_Class ;
      private string divSection1_Internalname ;
      private string lblTxtmaisinfo_Internalname ;
      private string lblTxtmaisinfo_Jsonclick ;
      /// <summary>
      /// Event parsing state: the raw and resolved event names, the grid and row the event targets,
      /// and the event type.
      /// </summary>
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Decoded query string text.
      /// </summary>
      private string GXDecQS ;
      private string AV44CFEAnulacao ;
      /// <summary>
      /// Hash value, kept with the other request strings.
      /// </summary>
      private string hsh ;
      private string lblTxtusr_Internalname ;
      private string divDivusr_Internalname ;
      private string lblTextblock15_Caption ;
      private string lblTextblock15_Internalname ;
      private string lblTxtcfenumreferencia_Internalname ;
      private string divDivnumreferencia2_Internalname ;
      /// <summary>
      /// Temporary character value used to hold an intermediate result.
      /// </summary>
      private string GXt_char1 ;
      private string lblTxtcobranzapropia_Internalname ;
      private string divDivtt1_Internalname ;
      private string lblTxtpgocuentas_Internalname ;
      private string divDivtt2_Internalname ;
      private string lblTxbmigradoinhouse_Internalname ;
      private string lblTbindcomprame_Internalname ;
      private string divDivcomprame_Internalname ;
      /// <summary>
      /// CSS class of the export row, stored so it can be switched by code.
      /// </summary>
      private string rowRowexportacion_Class ;
      private string lblTxtcfetiptranslado_Internalname ;
      private string divDivtiptranslado_Class ;
      private string divDivtiptranslado_Internalname ;
      /// <summary>
      /// Command buffer text for data access.
      /// </summary>
      private string scmdbuf ;
      /// <summary>
      /// Caption of the label next to the export sale-class field, held as a field so it can be set
      /// from data.
      /// </summary>
      private string lblTxtajudaexpclaventa_Caption ;
      private string lblTxtajudaexpclaventa_Internalname ;
      private string lblTbfechavalor_Internalname ;
      private string divDivfechavalor_Internalname ;
      /// <summary>
      /// Style strings and TempTags are reused while emitting controls.
      /// </summary>
      private string sStyleString ;
      private string tblTbllote2_Internalname ;
      private string lblTxtcontriexonerado_Internalname ;
      private string lblTxtcontriexonerado_Jsonclick ;
      private string divDivcontriexonerado2_Internalname ;
      private string TempTags ;
      private string cmbavCfeempcontriexonerado_Jsonclick ;
      private string lblTxtnormaexoneracion_Internalname ;
      private string lblTxtnormaexoneracion_Jsonclick ;
      private string divDivnormaexoneracion2_Internalname ;
      private string edtavCfeempnormaexoneracion_Jsonclick ;
      private string lblTxtcobranzapropia_Jsonclick ;
      private string cmbavCfecobranzapropia_Jsonclick ;
      private string lblTxtivaaldia_Internalname ;
      private string lblTxtivaaldia_Jsonclick ;
      private string divDivlotcodigo3_Internalname ;
      private string divDivivaaldia7_Internalname ;
      private string cmbavCfeivaaldia_Jsonclick ;
      private string lblTxtsecprofesional_Internalname ;
      private string lblTxtsecprofesional_Jsonclick ;
      private string divDivivaaldia8_Internalname ;
      private string cmbavCfesecretoprofesional_Jsonclick ;
      private string lblTxtpgocuentas_Jsonclick ;
      private string cmbavCfepagocuentaterceros_Jsonclick ;
      private string lblTxttpnum_Internalname ;
      private string lblTxttpnum_Jsonclick ;
      private string divDivivaaldia11_Internalname ;
      private string cmbavCfetponumeracion_Jsonclick ;
      private string lblTxtusr_Jsonclick ;
      private string edtavCfeusrnome_Jsonclick ;
      private string lblTxtqtdintenvxml_Internalname ;
      private string lblTxtqtdintenvxml_Jsonclick ;
      private string divDivivaaldia14_Internalname ;
      private string edtavFilenvintentos_Jsonclick ;
      private string lblTxtimp_Internalname ;
      private string lblTxtimp_Jsonclick ;
      private string divDivivaaldia9_Internalname ;
      private string edtavCfeimpresora_Jsonclick ;
      private string lblTxtimp2_Internalname ;
      private string lblTxtimp2_Jsonclick ;
      private string divDivivaaldia12_Internalname ;
      private string cmbavCfeimp_Jsonclick ;
      private string lblTxtimp3_Internalname ;
      private string lblTxtimp3_Jsonclick ;
      private string divDivivaaldia13_Internalname ;
      private string edtavCfeimpcantidad_Jsonclick ;
      private string lblTxtimp4_Internalname ;
      private string lblTxtimp4_Jsonclick ;
      private string edtavCfedatassinatura_Jsonclick ;
      private string lblTxbmigradoinhouse_Jsonclick ;
      private string cmbavCfemigradoinhousesino_Jsonclick ;
      /// <summary>
      /// Internal names for the lot table section. Each label/division/control trio follows the
      /// same naming pattern as above.
      /// </summary>
      private string tblTbllote_Internalname ;
      private string lblTxtlotsituacao_Internalname ;
      private string lblTxtlotsituacao_Jsonclick ;
      private string divSection4_Internalname ;
      private string cmbavLotsituacao_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string divSection5_Internalname ;
      private string edtavLotdtahoraconsulta_Jsonclick ;
      private string lblTxtlotcodigo_Internalname ;
      private string lblTxtlotcodigo_Jsonclick ;
      private string divDivlotcodigo2_Internalname ;
      private string edtavLotcodigo_Jsonclick ;
      private string lblTxtcfeidemissor_Internalname ;
      private string lblTxtcfeidemissor_Jsonclick ;
      private string divDividemissor2_Internalname ;
      private string edtavCfeidemissor_Jsonclick ;
      private string lblTxtlotidreceptor_Internalname ;
      private string lblTxtlotidreceptor_Jsonclick ;
      private string divDivlotidreceptor2_Internalname ;
      private string edtavLotidreceptor_Jsonclick ;
      private string lblTxtlottoken_Internalname ;
      private string lblTxtlottoken_Jsonclick ;
      private string divDivlottoken_Internalname ;
      /// <summary>
      /// Shared class and style strings, reassigned before each control is written.
      /// </summary>
      private string ClassString ;
      private string StyleString ;
      private string tblTable1_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string divSection6_Internalname ;
      private string edtavStrcfetipo_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string divSection7_Internalname ;
      private string edtavCfeserie_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string divSection8_Internalname ;
      private string edtavCfenumero_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string divDivcaeid_Internalname ;
      private string edtavCaeid_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string divDivperdesde_Internalname ;
      private string edtavCfeperdesde_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string divDivperhasta_Internalname ;
      private string edtavCfeperhasta_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string divSection9_Internalname ;
      private string edtavCfedathorassinatura_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string divSection10_Internalname ;
      private string edtavCfedatemiss_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string divSection11_Internalname ;
      private string edtavCfedtavencimento_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string divSection12_Internalname ;
      private string cmbavCfemntbruto_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string divSection13_Internalname ;
      private string cmbavCfefmapagamento_Jsonclick ;
      private string lblTextblock15_Jsonclick ;
      private string divSection14_Internalname ;
      private string edtavCfeidcompra_Jsonclick ;
      private string lblTxtcfecodigoseguridad_Internalname ;
      private string lblTxtcfecodigoseguridad_Jsonclick ;
      private string divDivcfecodigoseguridad3_Internalname ;
      private string edtavCfecodigoseguridad_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string divSection2_Internalname ;
      private string edtavCfeorigemstr_Jsonclick ;
      private string lblTxtcfenumreferencia_Jsonclick ;
      private string edtavCfenumreferencia_Jsonclick ;
      private string lblTxtexpclaventa_Internalname ;
      private string lblTxtexpclaventa_Jsonclick ;
      private string divDivexpclaventa_Internalname ;
      private string lblTxtajudaexpclaventa_Jsonclick ;
      private string lblTxtexpmodventa_Internalname ;
      private string lblTxtexpmodventa_Jsonclick ;
      private string divDivexpmodventa_Internalname ;
      private string cmbavCfeexpmodventa_Jsonclick ;
      private string lblTxtexpviatransporte_Internalname ;
      private string lblTxtexpviatransporte_Jsonclick ;
      private string divDivexpviatransporte_Internalname ;
      private string cmbavCfeexpviatransporte_Jsonclick ;
      private string lblTxtcfetpooperacion_Internalname ;
      private string lblTxtcfetpooperacion_Jsonclick ;
      private string divDivtpooperacion_Internalname ;
      private string cmbavCfetpooperacion_Jsonclick ;
      private string cmbavCfeanulacao_Jsonclick ;
      private string lblTxtcfetiptranslado_Jsonclick ;
      private string cmbavCfetiptranslado_Jsonclick ;
      private string lblTbindcomprame_Jsonclick ;
      private string cmbavCfeindcomprame_Jsonclick ;
      private string lblTxtcfecodigoseguridad2_Internalname ;
      private string lblTxtcfecodigoseguridad2_Jsonclick ;
      private string divDivcfecodigoseguridad2_Internalname ;
      private string edtavCfeenvintentos_Jsonclick ;
      private string lblTbfechavalor_Jsonclick ;
      private string edtavCfefechavalor_Jsonclick ;
      private string lblTxbinfadicional_Internalname ;
      private string lblTxbinfadicional_Jsonclick ;
      private string divDivcfeinfadicional_Internalname ;
      /// <summary>
      /// Control name for the SDT, distinct from the SDT field itself.
      /// </summary>
      private string sCtrlAV23SDTCFE001 ;
      /// <summary>
      /// Date-time values for the signature, lot query, period bounds, emission, due date, value
      /// date and signature date.
      /// </summary>
      private DateTime AV30CFEDatHorAssinatura ;
      private DateTime AV17LotDtaHoraConsulta ;
      private DateTime A138LotDtaHoraConsulta ;
      private DateTime AV28CFEPerDesde ;
      private DateTime AV29CFEPerHasta ;
      private DateTime AV26CFEDatEmiss ;
      private DateTime AV41CFEDtaVencimento ;
      private DateTime AV75CFEFechaValor ;
      private DateTime AV70CFEDatAssinatura ;
      /// <summary>
      /// Rendering and control-flow flags. returnInSub is a flag that a subroutine can set to
      /// signal an early return.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      /// <summary>
      /// Temporary boolean results, kept next to the document-kind flags.
      /// </summary>
      private bool GXt_boolean2 ;
      private bool GXt_boolean3 ;
      /// <summary>
      /// Document-kind flags such as remito, resguardo, exportacion and boleta, kept as separate
      /// booleans.
      /// </summary>
      private bool AV19isRemito ;
      private bool AV45isResguardo ;
      private bool AV18isExportacion ;
      private bool GXt_boolean4 ;
      private bool AV74isBoleta ;
      /// <summary>
      /// Each of these booleans carries the n prefix plus the number and name of a value field with
      /// the same name.
      /// </summary>
      private bool n1133IctClaDetalle ;
      private bool n1134IctClaGlosa ;
      private bool n1132IctClaDescripcion ;
      private bool n28CFENumero ;
      private bool n27CFESerie ;
      private bool n26CFEtipo ;
      private bool n1567FilEnvIntentos ;
      /// <summary>
      /// Token values for the lot, one for the SDT side and one for the row side.
      /// </summary>
      private string AV50LotToken ;
      private string A137LotToken ;
      private string A1133IctClaDetalle ;
      private string A1134IctClaGlosa ;
      private string AV53CFEOrigemStr ;
      private string AV56CFEEmpContriExonerado ;
      private string AV55CFEIvaAlDia ;
      private string AV58CFESecretoProfesional ;
      private string AV62CFEImp ;
      private string AV71CFEMigradoInHouseSiNo ;
      private string AV72StrCFEtipo ;
      private string AV25CFESerie ;
      private string AV38CFEIdCompra ;
      private string AV20CFECodigoSeguridad ;
      private string AV43CFEExpClaVentaDsc ;
      private string AV46CFEInfAdicional ;
      private string AV57CFEEmpNormaExoneracion ;
      private string AV64CFEUsrNome ;
      private string AV61CFEImpresora ;
      private string AV34CFEExpClaVenta ;
      private string A142LotCFESerie ;
      private string A1131IctClaVenta ;
      private string A1132IctClaDescripcion ;
      private string A27CFESerie ;
      /// <summary>
      /// Properties collection holding hidden values.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// The web form this component renders into.
      /// </summary>
      private GXWebForm Form ;
      /// <summary>
      /// The "Default" data store taken in either constructor.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Combo boxes created in createObjects. Each one has an Internalname field and a Jsonclick
      /// field with the same stem, and some also have a Visible flag.
      /// </summary>
      private GXCombobox cmbavCfemntbruto ;
      private GXCombobox cmbavCfefmapagamento ;
      private GXCombobox cmbavCfeexpmodventa ;
      private GXCombobox cmbavCfeexpviatransporte ;
      private GXCombobox cmbavCfetpooperacion ;
      private GXCombobox cmbavCfeanulacao ;
      private GXCombobox cmbavCfetiptranslado ;
      private GXCombobox cmbavCfeindcomprame ;
      private GXCombobox cmbavLotsituacao ;
      private GXCombobox cmbavCfeempcontriexonerado ;
      private GXCombobox cmbavCfecobranzapropia ;
      private GXCombobox cmbavCfeivaaldia ;
      private GXCombobox cmbavCfesecretoprofesional ;
      private GXCombobox cmbavCfepagocuentaterceros ;
      private GXCombobox cmbavCfetponumeracion ;
      private GXCombobox cmbavCfeimp ;
      private GXCombobox cmbavCfemigradoinhousesino ;
      /// <summary>
      /// Data store provider that fills the H0022x buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers for a lot query. There are nine column arrays, and the field names after
      /// the H00222_ prefix match the scalar fields above that receive the current row.
      /// </summary>
      private short[] H00222_A143LotCFETipo ;
      private string[] H00222_A142LotCFESerie ;
      private int[] H00222_A141LotCFENumero ;
      private long[] H00222_A1EmpCodigo ;
      private DateTime[] H00222_A138LotDtaHoraConsulta ;
      private long[] H00222_A135LotIDReceptor ;
      private short[] H00222_A136LotSituacao ;
      private string[] H00222_A137LotToken ;
      private long[] H00222_A133LotCodigo ;
      /// <summary>
      /// Result buffers for a second query. Each optional text column comes with a bool array of
      /// the same suffix.
      /// </summary>
      private string[] H00223_A1131IctClaVenta ;
      private string[] H00223_A1133IctClaDetalle ;
      private bool[] H00223_n1133IctClaDetalle ;
      private string[] H00223_A1134IctClaGlosa ;
      private bool[] H00223_n1134IctClaGlosa ;
      private string[] H00223_A1132IctClaDescripcion ;
      private bool[] H00223_n1132IctClaDescripcion ;
      /// <summary>
      /// Result buffers for a third query. Each value array of a column that can be absent is
      /// followed by a bool array with the n prefix.
      /// </summary>
      private long[] H00224_A846FilSequencial ;
      private int[] H00224_A28CFENumero ;
      private bool[] H00224_n28CFENumero ;
      private string[] H00224_A27CFESerie ;
      private bool[] H00224_n27CFESerie ;
      private short[] H00224_A26CFEtipo ;
      private bool[] H00224_n26CFEtipo ;
      private short[] H00224_A847FilTipoTarefa ;
      private long[] H00224_A1EmpCodigo ;
      private long[] H00224_A1567FilEnvIntentos ;
      private bool[] H00224_n1567FilEnvIntentos ;
      /// <summary>
      /// Two message lists, kept as separate objects so messages can be saved and restored around a
      /// step.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The SDT received by execute, or read from the hidden parameter in the "dyncomponent"
      /// branch. Its values are the data this component works on.
      /// </summary>
      private SdtSDTCFE001 AV23SDTCFE001 ;
      /// <summary>
      /// A global variables object, kept as a field.
      /// </summary>
      private SdtVariaveisGlobais AV5VariaveisGlobais ;
   }
}
