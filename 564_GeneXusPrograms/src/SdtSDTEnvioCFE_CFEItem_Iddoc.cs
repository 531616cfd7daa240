/*
 * Holds forty-six text, whole-number, decimal and date values as a GeneXus user type, each behind
 * a public property. Text and number properties map straight to XML or SOAP elements and call
 * SetDirty when written. Each of the five dates has two properties. One is a DateTime property
 * that XML ignores and that calls SetDirty. The other is a string companion ending in _Nullable,
 * which the XmlSerializer reads and writes, turning DateTime.MinValue into a nil element. ToJSON
 * writes every field in a fixed order and turns dates into text through DateTimeUtil.DToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted type name must match exactly in XML, and the empty namespace leaves the child
   /// elements unqualified.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Iddoc")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Iddoc" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Iddoc : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. It sets the text fields to empty strings without
      /// calling SetDirty. The dates keep default(DateTime), which equals DateTime.MinValue, and
      /// the numbers stay 0, so the state matches what initialize produces.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Iddoc( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeapodo = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeacimaui = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadenda = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadendaimagen = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeidcompra = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeidcompraapodo = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimp = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpresora = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeinfadicional = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeivaaldia = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenombrelogo = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeomitirseprecio = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfesecretoprofesional = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeserie = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipocae = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfexml = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which empties the texts and sets the dates
      /// explicitly to DateTime.MinValue. The numeric fields stay at their default of 0.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Iddoc( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the static table on first use and looks the name up. This class adds no entries,
      /// and a Hashtable yields null for an absent key, so the result is null for every name.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Passes true on to the other overload, so both calls yield the same JSON.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds all forty-six values through their getters, in the order below and under their
      /// element names. Strings, whole numbers and decimals are passed as they are, while each of
      /// the five dates is first turned into text.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CAEApodo", gxTpr_Caeapodo, false);
         AddObjectProperty("CAESeq", gxTpr_Caeseq, false);
         AddObjectProperty("CFEAcimaUI", gxTpr_Cfeacimaui, false);
         AddObjectProperty("CFEAdenda", gxTpr_Cfeadenda, false);
         AddObjectProperty("CFEAdendaImagen", gxTpr_Cfeadendaimagen, false);
         // The decimal is handed over as the decimal itself, with no rounding or formatting in
         // this method.
         AddObjectProperty("CFECambio", gxTpr_Cfecambio, false);
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         AddObjectProperty("CFEDatosAvanzados", gxTpr_Cfedatosavanzados, false);
         AddObjectProperty("CFEEfectivo", gxTpr_Cfeefectivo, false);
         AddObjectProperty("CFEExpClaVenta", gxTpr_Cfeexpclaventa, false);
         AddObjectProperty("CFEExpModVenta", gxTpr_Cfeexpmodventa, false);
         AddObjectProperty("CFEExpViaTransporte", gxTpr_Cfeexpviatransporte, false);
         // JSON receives the text that DToC2 returns, not a DateTime. Unlike the _Nullable
         // getters, this method makes no DateTime.MinValue check of its own, so what an unset date
         // becomes here depends only on DToC2.
         AddObjectProperty("CFEFchEmis", DateTimeUtil.DToC2( gxTpr_Cfefchemis), false);
         AddObjectProperty("CFEFchVenc", DateTimeUtil.DToC2( gxTpr_Cfefchvenc), false);
         AddObjectProperty("CFEFechaValor", DateTimeUtil.DToC2( gxTpr_Cfefechavalor), false);
         AddObjectProperty("CFEFmaPago", gxTpr_Cfefmapago, false);
         AddObjectProperty("CFEIdCompra", gxTpr_Cfeidcompra, false);
         AddObjectProperty("CFEIdCompraApodo", gxTpr_Cfeidcompraapodo, false);
         AddObjectProperty("CFEImp", gxTpr_Cfeimp, false);
         AddObjectProperty("CFEImpCantidad", gxTpr_Cfeimpcantidad, false);
         AddObjectProperty("CFEImpFormato", gxTpr_Cfeimpformato, false);
         AddObjectProperty("CFEImpresora", gxTpr_Cfeimpresora, false);
         AddObjectProperty("CFEIndCompraME", gxTpr_Cfeindcomprame, false);
         AddObjectProperty("CFEInfAdicional", gxTpr_Cfeinfadicional, false);
         AddObjectProperty("CFEIvaAlDia", gxTpr_Cfeivaaldia, false);
         AddObjectProperty("CFEMntBruto", gxTpr_Cfemntbruto, false);
         // The keys Cfenombrelogo and Cfetipocae keep the mixed case of their element names,
         // unlike the CFE-prefixed keys around them. Readers of this JSON must use those exact
         // spellings.
         AddObjectProperty("Cfenombrelogo", gxTpr_Cfenombrelogo, false);
         AddObjectProperty("CFENro", gxTpr_Cfenro, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFEOmitirsePrecio", gxTpr_Cfeomitirseprecio, false);
         AddObjectProperty("CFEOrigem", gxTpr_Cfeorigem, false);
         AddObjectProperty("CFEPagoCuentaTerceros", gxTpr_Cfepagocuentaterceros, false);
         // The two period dates are written independently. Nothing here compares them, so an end
         // date earlier than the start date is passed on unchanged.
         AddObjectProperty("CFEPeriodoDesde", DateTimeUtil.DToC2( gxTpr_Cfeperiododesde), false);
         AddObjectProperty("CFEPeriodoHasta", DateTimeUtil.DToC2( gxTpr_Cfeperiodohasta), false);
         AddObjectProperty("CFEPesoTotal", gxTpr_Cfepesototal, false);
         AddObjectProperty("CFEQrCode", gxTpr_Cfeqrcode, false);
         AddObjectProperty("CFERepImpresa", gxTpr_Cferepimpresa, false);
         AddObjectProperty("CFESecretoProfesional", gxTpr_Cfesecretoprofesional, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("Cfetipocae", gxTpr_Cfetipocae, false);
         AddObjectProperty("CFETipoCFE", gxTpr_Cfetipocfe, false);
         AddObjectProperty("CFETipoTraslado", gxTpr_Cfetipotraslado, false);
         AddObjectProperty("CFETpoOperacion", gxTpr_Cfetpooperacion, false);
         AddObjectProperty("CFEXML", gxTpr_Cfexml, false);
         AddObjectProperty("FxaCodigo", gxTpr_Fxacodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every plain property in this class follows this pattern. The getter returns the field, and
      /// the setter stores the value as given, null included, then calls SetDirty with a lower-case
      /// name. Here that name is Caeapodo, not the element name CAEApodo.
      /// </summary>
      [SoapElement(ElementName="CAEApodo" )]
      [XmlElement(ElementName="CAEApodo"  )]
      public string gxTpr_Caeapodo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeapodo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeapodo = value;
            SetDirty("Caeapodo");
         }
      }

      /// <summary>
      /// A 64-bit long, so values beyond the int range keep full precision in the XML and JSON
      /// output.
      /// </summary>
      [SoapElement(ElementName="CAESeq" )]
      [XmlElement(ElementName="CAESeq"  )]
      public long gxTpr_Caeseq
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeseq ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeseq = value;
            SetDirty("Caeseq");
         }
      }

      [SoapElement(ElementName="CFEAcimaUI" )]
      [XmlElement(ElementName="CFEAcimaUI"  )]
      public string gxTpr_Cfeacimaui
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeacimaui ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeacimaui = value;
            SetDirty("Cfeacimaui");
         }
      }

      [SoapElement(ElementName="CFEAdenda" )]
      [XmlElement(ElementName="CFEAdenda"  )]
      public string gxTpr_Cfeadenda
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadenda ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadenda = value;
            SetDirty("Cfeadenda");
         }
      }

      [SoapElement(ElementName="CFEAdendaImagen" )]
      [XmlElement(ElementName="CFEAdendaImagen"  )]
      public string gxTpr_Cfeadendaimagen
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadendaimagen ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadendaimagen = value;
            SetDirty("Cfeadendaimagen");
         }
      }

      /// <summary>
      /// A decimal holds a value such as 0.1 exactly, where a double would hold only a binary
      /// approximation.
      /// </summary>
      [SoapElement(ElementName="CFECambio" )]
      [XmlElement(ElementName="CFECambio"  )]
      public decimal gxTpr_Cfecambio
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfecambio ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfecambio = value;
            SetDirty("Cfecambio");
         }
      }

      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      [SoapElement(ElementName="CFEDatosAvanzados" )]
      [XmlElement(ElementName="CFEDatosAvanzados"  )]
      public short gxTpr_Cfedatosavanzados
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfedatosavanzados ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfedatosavanzados = value;
            SetDirty("Cfedatosavanzados");
         }
      }

      [SoapElement(ElementName="CFEEfectivo" )]
      [XmlElement(ElementName="CFEEfectivo"  )]
      public decimal gxTpr_Cfeefectivo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeefectivo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeefectivo = value;
            SetDirty("Cfeefectivo");
         }
      }

      [SoapElement(ElementName="CFEExpClaVenta" )]
      [XmlElement(ElementName="CFEExpClaVenta"  )]
      public string gxTpr_Cfeexpclaventa
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa = value;
            SetDirty("Cfeexpclaventa");
         }
      }

      [SoapElement(ElementName="CFEExpModVenta" )]
      [XmlElement(ElementName="CFEExpModVenta"  )]
      public short gxTpr_Cfeexpmodventa
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpmodventa ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpmodventa = value;
            SetDirty("Cfeexpmodventa");
         }
      }

      [SoapElement(ElementName="CFEExpViaTransporte" )]
      [XmlElement(ElementName="CFEExpViaTransporte"  )]
      public short gxTpr_Cfeexpviatransporte
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpviatransporte ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpviatransporte = value;
            SetDirty("Cfeexpviatransporte");
         }
      }

      /// <summary>
      /// This is the XML form of CFEFchEmis. On writing, the getter turns an unset date into null,
      /// and IsNullable=true makes XmlSerializer emit an element with xsi:nil="true" instead of
      /// leaving it out.
      /// </summary>
      [SoapElement(ElementName="CFEFchEmis" )]
      [XmlElement(ElementName="CFEFchEmis" , IsNullable=true )]
      public string gxTpr_Cfefchemis_Nullable
      {
         get {
            // Only exactly DateTime.MinValue counts as unset. A date even one tick later goes
            // through GxDateString like any other.
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchemis == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchemis).value ;
         }
         // Used when XML is read: CToD2 turns the element text into the field. The field is
         // assigned directly, so unlike gxTpr_Cfefchemis this path calls no SetDirty, and what a
         // null or empty string becomes depends on CToD2.
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchemis = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// The DateTime that code works with for the same field. XmlIgnore and SoapIgnore keep it out
      /// of XML, so the element appears only once, through the string companion above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefchemis
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchemis ;
         }
         // Only this setter marks the date dirty. A value arriving through the _Nullable companion
         // changes the same field silently.
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchemis = value;
            SetDirty("Cfefchemis");
         }
      }

      /// <summary>
      /// Follows the same pairing as CFEFchEmis. On writing, MinValue becomes nil. On reading,
      /// CToD2 converts the text, and only the DateTime property below calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="CFEFchVenc" )]
      [XmlElement(ElementName="CFEFchVenc" , IsNullable=true )]
      public string gxTpr_Cfefchvenc_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchvenc == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchvenc).value ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchvenc = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefchvenc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchvenc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchvenc = value;
            SetDirty("Cfefchvenc");
         }
      }

      /// <summary>
      /// Follows the same pattern as the other dates: nil for MinValue on output, CToD2 on input,
      /// no SetDirty in this setter.
      /// </summary>
      [SoapElement(ElementName="CFEFechaValor" )]
      [XmlElement(ElementName="CFEFechaValor" , IsNullable=true )]
      public string gxTpr_Cfefechavalor_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefechavalor == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefechavalor).value ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefechavalor = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefechavalor
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefechavalor ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefechavalor = value;
            SetDirty("Cfefechavalor");
         }
      }

      [SoapElement(ElementName="CFEFmaPago" )]
      [XmlElement(ElementName="CFEFmaPago"  )]
      public short gxTpr_Cfefmapago
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefmapago ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefmapago = value;
            SetDirty("Cfefmapago");
         }
      }

      [SoapElement(ElementName="CFEIdCompra" )]
      [XmlElement(ElementName="CFEIdCompra"  )]
      public string gxTpr_Cfeidcompra
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeidcompra ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeidcompra = value;
            SetDirty("Cfeidcompra");
         }
      }

      [SoapElement(ElementName="CFEIdCompraApodo" )]
      [XmlElement(ElementName="CFEIdCompraApodo"  )]
      public string gxTpr_Cfeidcompraapodo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeidcompraapodo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeidcompraapodo = value;
            SetDirty("Cfeidcompraapodo");
         }
      }

      [SoapElement(ElementName="CFEImp" )]
      [XmlElement(ElementName="CFEImp"  )]
      public string gxTpr_Cfeimp
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimp ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimp = value;
            SetDirty("Cfeimp");
         }
      }

      [SoapElement(ElementName="CFEImpCantidad" )]
      [XmlElement(ElementName="CFEImpCantidad"  )]
      public short gxTpr_Cfeimpcantidad
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpcantidad ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpcantidad = value;
            SetDirty("Cfeimpcantidad");
         }
      }

      [SoapElement(ElementName="CFEImpFormato" )]
      [XmlElement(ElementName="CFEImpFormato"  )]
      public short gxTpr_Cfeimpformato
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpformato ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpformato = value;
            SetDirty("Cfeimpformato");
         }
      }

      [SoapElement(ElementName="CFEImpresora" )]
      [XmlElement(ElementName="CFEImpresora"  )]
      public string gxTpr_Cfeimpresora
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpresora ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpresora = value;
            SetDirty("Cfeimpresora");
         }
      }

      [SoapElement(ElementName="CFEIndCompraME" )]
      [XmlElement(ElementName="CFEIndCompraME"  )]
      public short gxTpr_Cfeindcomprame
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeindcomprame ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeindcomprame = value;
            SetDirty("Cfeindcomprame");
         }
      }

      [SoapElement(ElementName="CFEInfAdicional" )]
      [XmlElement(ElementName="CFEInfAdicional"  )]
      public string gxTpr_Cfeinfadicional
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeinfadicional ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeinfadicional = value;
            SetDirty("Cfeinfadicional");
         }
      }

      [SoapElement(ElementName="CFEIvaAlDia" )]
      [XmlElement(ElementName="CFEIvaAlDia"  )]
      public string gxTpr_Cfeivaaldia
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeivaaldia ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeivaaldia = value;
            SetDirty("Cfeivaaldia");
         }
      }

      [SoapElement(ElementName="CFEMntBruto" )]
      [XmlElement(ElementName="CFEMntBruto"  )]
      public short gxTpr_Cfemntbruto
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfemntbruto ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfemntbruto = value;
            SetDirty("Cfemntbruto");
         }
      }

      /// <summary>
      /// The element name is spelled Cfenombrelogo in mixed case, so XML must use that exact
      /// spelling for the value to bind here.
      /// </summary>
      [SoapElement(ElementName="Cfenombrelogo" )]
      [XmlElement(ElementName="Cfenombrelogo"  )]
      public string gxTpr_Cfenombrelogo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenombrelogo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenombrelogo = value;
            SetDirty("Cfenombrelogo");
         }
      }

      /// <summary>
      /// An int, while the reference number below is a long. A value above 2147483647 fits
      /// CFENumReferencia but not this field.
      /// </summary>
      [SoapElement(ElementName="CFENro" )]
      [XmlElement(ElementName="CFENro"  )]
      public int gxTpr_Cfenro
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenro ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenro = value;
            SetDirty("Cfenro");
         }
      }

      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      [SoapElement(ElementName="CFEOmitirsePrecio" )]
      [XmlElement(ElementName="CFEOmitirsePrecio"  )]
      public string gxTpr_Cfeomitirseprecio
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeomitirseprecio ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeomitirseprecio = value;
            SetDirty("Cfeomitirseprecio");
         }
      }

      [SoapElement(ElementName="CFEOrigem" )]
      [XmlElement(ElementName="CFEOrigem"  )]
      public short gxTpr_Cfeorigem
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeorigem ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeorigem = value;
            SetDirty("Cfeorigem");
         }
      }

      [SoapElement(ElementName="CFEPagoCuentaTerceros" )]
      [XmlElement(ElementName="CFEPagoCuentaTerceros"  )]
      public short gxTpr_Cfepagocuentaterceros
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfepagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfepagocuentaterceros = value;
            SetDirty("Cfepagocuentaterceros");
         }
      }

      /// <summary>
      /// CFEPeriodoDesde uses the same nil-for-MinValue rule and the same CToD2 parsing as the
      /// other dates. It is set and serialized without regard to CFEPeriodoHasta.
      /// </summary>
      [SoapElement(ElementName="CFEPeriodoDesde" )]
      [XmlElement(ElementName="CFEPeriodoDesde" , IsNullable=true )]
      public string gxTpr_Cfeperiododesde_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiododesde == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiododesde).value ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiododesde = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfeperiododesde
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiododesde ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiododesde = value;
            SetDirty("Cfeperiododesde");
         }
      }

      /// <summary>
      /// CFEPeriodoHasta follows the same nullable pattern. Nothing in this class compares it with
      /// CFEPeriodoDesde.
      /// </summary>
      [SoapElement(ElementName="CFEPeriodoHasta" )]
      [XmlElement(ElementName="CFEPeriodoHasta" , IsNullable=true )]
      public string gxTpr_Cfeperiodohasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiodohasta == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiodohasta).value ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiodohasta = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfeperiodohasta
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiodohasta ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiodohasta = value;
            SetDirty("Cfeperiodohasta");
         }
      }

      [SoapElement(ElementName="CFEPesoTotal" )]
      [XmlElement(ElementName="CFEPesoTotal"  )]
      public decimal gxTpr_Cfepesototal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfepesototal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfepesototal = value;
            SetDirty("Cfepesototal");
         }
      }

      [SoapElement(ElementName="CFEQrCode" )]
      [XmlElement(ElementName="CFEQrCode"  )]
      public short gxTpr_Cfeqrcode
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeqrcode ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeqrcode = value;
            SetDirty("Cfeqrcode");
         }
      }

      [SoapElement(ElementName="CFERepImpresa" )]
      [XmlElement(ElementName="CFERepImpresa"  )]
      public short gxTpr_Cferepimpresa
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cferepimpresa ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cferepimpresa = value;
            SetDirty("Cferepimpresa");
         }
      }

      [SoapElement(ElementName="CFESecretoProfesional" )]
      [XmlElement(ElementName="CFESecretoProfesional"  )]
      public string gxTpr_Cfesecretoprofesional
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfesecretoprofesional ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfesecretoprofesional = value;
            SetDirty("Cfesecretoprofesional");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfestatus ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      /// <summary>
      /// The element name is Cfetipocae in mixed case, matching its JSON key and differing from the
      /// CFE-prefixed names around it.
      /// </summary>
      [SoapElement(ElementName="Cfetipocae" )]
      [XmlElement(ElementName="Cfetipocae"  )]
      public string gxTpr_Cfetipocae
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipocae ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipocae = value;
            SetDirty("Cfetipocae");
         }
      }

      [SoapElement(ElementName="CFETipoCFE" )]
      [XmlElement(ElementName="CFETipoCFE"  )]
      public short gxTpr_Cfetipocfe
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipocfe ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipocfe = value;
            SetDirty("Cfetipocfe");
         }
      }

      [SoapElement(ElementName="CFETipoTraslado" )]
      [XmlElement(ElementName="CFETipoTraslado"  )]
      public short gxTpr_Cfetipotraslado
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipotraslado ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipotraslado = value;
            SetDirty("Cfetipotraslado");
         }
      }

      [SoapElement(ElementName="CFETpoOperacion" )]
      [XmlElement(ElementName="CFETpoOperacion"  )]
      public short gxTpr_Cfetpooperacion
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetpooperacion ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetpooperacion = value;
            SetDirty("Cfetpooperacion");
         }
      }

      /// <summary>
      /// A plain string element, so XmlSerializer escapes characters such as &lt; and &amp;. Markup
      /// stored here therefore travels as text, not as child elements.
      /// </summary>
      [SoapElement(ElementName="CFEXML" )]
      [XmlElement(ElementName="CFEXML"  )]
      public string gxTpr_Cfexml
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfexml ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfexml = value;
            SetDirty("Cfexml");
         }
      }

      [SoapElement(ElementName="FxaCodigo" )]
      [XmlElement(ElementName="FxaCodigo"  )]
      public long gxTpr_Fxacodigo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Fxacodigo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Fxacodigo = value;
            SetDirty("Fxacodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the text fields to empty strings and the five dates explicitly to DateTime.MinValue,
      /// the marker the _Nullable getters read as unset. No numeric field is assigned, so calling
      /// this on an instance already in use leaves its numbers and decimals unchanged. Nothing is
      /// marked dirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeapodo = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeacimaui = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadenda = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadendaimagen = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa = "";
         // An unset date is DateTime.MinValue throughout this class. The _Nullable getters test
         // for exactly this value, so changing the marker here means changing those checks too.
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchemis = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchvenc = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefechavalor = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeidcompra = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeidcompraapodo = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimp = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpresora = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeinfadicional = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeivaaldia = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenombrelogo = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeomitirseprecio = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiododesde = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiodohasta = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfesecretoprofesional = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeserie = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipocae = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfexml = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so all instances of this class share one table, which stays null until the first
      /// JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeapodo ;
      protected long gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeseq ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeacimaui ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadenda ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadendaimagen ;
      /// <summary>
      /// Decimal fields start at 0 through the language default, since neither the constructors nor
      /// initialize assign them.
      /// </summary>
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfecambio ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfecobranzapropia ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfedatosavanzados ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeefectivo ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpmodventa ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpviatransporte ;
      /// <summary>
      /// Date fields are written through two routes: the DateTime properties, which call SetDirty,
      /// and the string companions, which assign directly after CToD2.
      /// </summary>
      protected DateTime gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchemis ;
      protected DateTime gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefchvenc ;
      protected DateTime gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefechavalor ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfefmapago ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeidcompra ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeidcompraapodo ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimp ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpcantidad ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpformato ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpresora ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeindcomprame ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeinfadicional ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeivaaldia ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfemntbruto ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenombrelogo ;
      /// <summary>
      /// An int field, limited to 2147483647, unlike the long fields next to it.
      /// </summary>
      protected int gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenro ;
      protected long gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenumreferencia ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeomitirseprecio ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeorigem ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfepagocuentaterceros ;
      protected DateTime gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiododesde ;
      protected DateTime gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeperiodohasta ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfepesototal ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeqrcode ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cferepimpresa ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfesecretoprofesional ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeserie ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfestatus ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipocae ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipocfe ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipotraslado ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetpooperacion ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfexml ;
      /// <summary>
      /// A long like CAESeq and CFENumReferencia. It starts at 0 because no constructor or
      /// initialize call assigns it.
      /// </summary>
      protected long gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Fxacodigo ;
      #endregion
   }
}
