/*
 * Holds one flat record of forty-one text values for the Iddoc part of a CFE item and exposes it
 * to XML, SOAP, JSON and REST data-contract serialization. Both constructors leave every backing
 * field as an empty string. Each public setter stores its value and then reports the field's name
 * to SetDirty. ToJSON reads the same getters in a fixed order and hands name/value pairs to
 * AddObjectProperty. The companion RESTInterface class holds no data of its own: it wraps one
 * instance through the base class's Sdt slot and forwards every get and set, so values written
 * over REST pass through the same setters. No value is parsed, converted or validated anywhere
 * here.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XmlRoot and XmlType names use dots where the class name uses underscores, so the
   /// serialized element is SDTEntradaEnvioCFE.CFEItem.Iddoc in an empty namespace. Renaming the
   /// class leaves the wire name unchanged, but editing these strings changes it.
   /// XmlSerializerFormat tells a WCF service to use XmlSerializer for this type, which is why the
   /// XmlElement attributes on the properties below decide the element names.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Iddoc")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Iddoc" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Iddoc : GxUserType
   {
      /// <summary>
      /// Parameterless constructor, required by XmlSerializer and used by checkSdt further down. It
      /// sets the same forty-one fields to "" that initialize sets, but it does not call initialize
      /// and does not assign context.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Iddoc( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Caeapodo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeacimaui = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeadenda = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeadendaimagen = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecaeespecial = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecambio = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecobranzapropia = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfedatosavanzados = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeefectivo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpmodventa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpviatransporte = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefchemis = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefchvenc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefechavalor = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefmapago = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeidcompra = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeidcompraapodo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpcantidad = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpformato = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpresora = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeindcomprame = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeinfadicional = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeivaaldia = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfemntbruto = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenombrelogo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenro = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenumreferencia = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeomitirvaloresremexp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfepagocuentaterceros = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeperiododesde = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeperiodohasta = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfepesototal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeqrcode = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cferepimpresa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfesecretoprofesional = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeserie = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetipocfe = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetipotraslado = "";
         // A field added to this class has to appear here, in initialize, in ToJSON and in both
         // property lists. Otherwise it starts as null under one constructor, or it is missing
         // from one of the output formats.
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetpooperacion = "";
      }

      /// <summary>
      /// Context-aware constructor. The order matters: context is stored first, then initialize
      /// resets every field to "". The result is the same empty state the parameterless constructor
      /// gives, but with context set.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Iddoc( IGxContext context )
      {
         this.context = context;
         // initialize only assigns fields directly, so, as in the other constructor, no SetDirty
         // call happens while the object is being built.
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks a property name up in the static mapper table and returns the mapped string. The
      /// table starts empty and this class never adds an entry. A call such as JsonMap("CAEApodo")
      /// therefore finds nothing, the Hashtable indexer yields null, and the cast to string passes
      /// that null through unchanged.
      /// </summary>
      public override string JsonMap( string value )
      {
         // The table is created on the first call. Because it is static, every instance of this
         // class shares it, and on later calls this check is skipped.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // A Hashtable indexer returns null for an absent key instead of throwing, so an unknown
         // name never raises here. A non-string value stored under a key would make this cast
         // throw InvalidCastException.
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards to the bool overload with true, so both overloads emit the same forty-one
      /// properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds one entry per property in declaration order. For each one it reads the public getter
      /// and passes the JSON key, the current value and false to AddObjectProperty from the base
      /// class. The getters return the raw fields, so an empty string is passed as "" and a
      /// property set to null is passed as null. Each key string matches the XmlElement and
      /// DataMember names of the same property, so JSON and XML/REST output use identical names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // The calls run in the same sequence as the DataMember Order values in the RESTInterface
         // class, from CAEApodo at 0 to CFETpoOperacion at 40.
         AddObjectProperty("CAEApodo", gxTpr_Caeapodo, false);
         AddObjectProperty("CFEAcimaUI", gxTpr_Cfeacimaui, false);
         AddObjectProperty("CFEAdenda", gxTpr_Cfeadenda, false);
         AddObjectProperty("CFEAdendaImagen", gxTpr_Cfeadendaimagen, false);
         AddObjectProperty("CFECAEEspecial", gxTpr_Cfecaeespecial, false);
         AddObjectProperty("CFECambio", gxTpr_Cfecambio, false);
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         AddObjectProperty("CFEDatosAvanzados", gxTpr_Cfedatosavanzados, false);
         AddObjectProperty("CFEEfectivo", gxTpr_Cfeefectivo, false);
         AddObjectProperty("CFEExpClaVenta", gxTpr_Cfeexpclaventa, false);
         AddObjectProperty("CFEExpModVenta", gxTpr_Cfeexpmodventa, false);
         AddObjectProperty("CFEExpViaTransporte", gxTpr_Cfeexpviatransporte, false);
         // CFEFchEmis and CFEFchVenc are passed as plain strings. No date formatting is applied
         // here, so the text goes out exactly as it was set.
         AddObjectProperty("CFEFchEmis", gxTpr_Cfefchemis, false);
         AddObjectProperty("CFEFchVenc", gxTpr_Cfefchvenc, false);
         AddObjectProperty("CFEFechaValor", gxTpr_Cfefechavalor, false);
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
         // CFEMntBruto is a string like every other property. A value set as "1500.00" is emitted
         // as the text "1500.00", with no numeric conversion or rounding.
         AddObjectProperty("CFEMntBruto", gxTpr_Cfemntbruto, false);
         // This key is spelled Cfenombrelogo, unlike the CFE-prefixed keys around it. It matches
         // the XmlElement and DataMember spelling exactly, so the three have to change together if
         // it ever changes.
         AddObjectProperty("Cfenombrelogo", gxTpr_Cfenombrelogo, false);
         AddObjectProperty("CFENro", gxTpr_Cfenro, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         // Same casing as Cfenombrelogo: the key Cfeomitirvaloresremexp is spelled identically in
         // its XmlElement and DataMember attributes, and the three must stay in step.
         AddObjectProperty("Cfeomitirvaloresremexp", gxTpr_Cfeomitirvaloresremexp, false);
         AddObjectProperty("CFEPagoCuentaTerceros", gxTpr_Cfepagocuentaterceros, false);
         AddObjectProperty("CFEPeriodoDesde", gxTpr_Cfeperiododesde, false);
         AddObjectProperty("CFEPeriodoHasta", gxTpr_Cfeperiodohasta, false);
         AddObjectProperty("CFEPesoTotal", gxTpr_Cfepesototal, false);
         AddObjectProperty("CFEQrCode", gxTpr_Cfeqrcode, false);
         AddObjectProperty("CFERepImpresa", gxTpr_Cferepimpresa, false);
         AddObjectProperty("CFESecretoProfesional", gxTpr_Cfesecretoprofesional, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipoCFE", gxTpr_Cfetipocfe, false);
         AddObjectProperty("CFETipoTraslado", gxTpr_Cfetipotraslado, false);
         AddObjectProperty("CFETpoOperacion", gxTpr_Cfetpooperacion, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every public property follows one pattern. SoapElement and XmlElement give the serialized
      /// name, the getter returns the backing field, and the setter stores the value and then calls
      /// SetDirty. The name passed to SetDirty is the property-name suffix, for example "Caeapodo",
      /// not the element name "CAEApodo". Dirty tracking therefore sees that spelling.
      /// </summary>
      [SoapElement(ElementName="CAEApodo" )]
      [XmlElement(ElementName="CAEApodo"  )]
      public string gxTpr_Caeapodo
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Caeapodo ;
         }
         set {
            // The setter does no validation or trimming. A null value is stored as given and
            // replaces the "" set by the constructors.
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Caeapodo = value;
            // SetDirty runs after every assignment, even when the new value equals the old one,
            // because no comparison is made first.
            SetDirty("Caeapodo");
         }
      }

      [SoapElement(ElementName="CFEAcimaUI" )]
      [XmlElement(ElementName="CFEAcimaUI"  )]
      public string gxTpr_Cfeacimaui
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeacimaui ;
         }
         set {
            // The text is kept exactly as given. For example, "true" stays the string "true";
            // nothing converts it to a bool.
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeacimaui = value;
            SetDirty("Cfeacimaui");
         }
      }

      [SoapElement(ElementName="CFEAdenda" )]
      [XmlElement(ElementName="CFEAdenda"  )]
      public string gxTpr_Cfeadenda
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeadenda ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeadenda = value;
            SetDirty("Cfeadenda");
         }
      }

      [SoapElement(ElementName="CFEAdendaImagen" )]
      [XmlElement(ElementName="CFEAdendaImagen"  )]
      public string gxTpr_Cfeadendaimagen
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeadendaimagen ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeadendaimagen = value;
            SetDirty("Cfeadendaimagen");
         }
      }

      [SoapElement(ElementName="CFECAEEspecial" )]
      [XmlElement(ElementName="CFECAEEspecial"  )]
      public string gxTpr_Cfecaeespecial
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecaeespecial ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecaeespecial = value;
            SetDirty("Cfecaeespecial");
         }
      }

      [SoapElement(ElementName="CFECambio" )]
      [XmlElement(ElementName="CFECambio"  )]
      public string gxTpr_Cfecambio
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecambio ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecambio = value;
            SetDirty("Cfecambio");
         }
      }

      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public string gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      [SoapElement(ElementName="CFEDatosAvanzados" )]
      [XmlElement(ElementName="CFEDatosAvanzados"  )]
      public string gxTpr_Cfedatosavanzados
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfedatosavanzados ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfedatosavanzados = value;
            SetDirty("Cfedatosavanzados");
         }
      }

      [SoapElement(ElementName="CFEEfectivo" )]
      [XmlElement(ElementName="CFEEfectivo"  )]
      public string gxTpr_Cfeefectivo
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeefectivo ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeefectivo = value;
            SetDirty("Cfeefectivo");
         }
      }

      [SoapElement(ElementName="CFEExpClaVenta" )]
      [XmlElement(ElementName="CFEExpClaVenta"  )]
      public string gxTpr_Cfeexpclaventa
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa = value;
            SetDirty("Cfeexpclaventa");
         }
      }

      [SoapElement(ElementName="CFEExpModVenta" )]
      [XmlElement(ElementName="CFEExpModVenta"  )]
      public string gxTpr_Cfeexpmodventa
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpmodventa ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpmodventa = value;
            SetDirty("Cfeexpmodventa");
         }
      }

      [SoapElement(ElementName="CFEExpViaTransporte" )]
      [XmlElement(ElementName="CFEExpViaTransporte"  )]
      public string gxTpr_Cfeexpviatransporte
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpviatransporte ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpviatransporte = value;
            SetDirty("Cfeexpviatransporte");
         }
      }

      /// <summary>
      /// The setter accepts any text for CFEFchEmis. The format is not checked here, so a malformed
      /// value shows up only where the string is later consumed.
      /// </summary>
      [SoapElement(ElementName="CFEFchEmis" )]
      [XmlElement(ElementName="CFEFchEmis"  )]
      public string gxTpr_Cfefchemis
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefchemis ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefchemis = value;
            SetDirty("Cfefchemis");
         }
      }

      [SoapElement(ElementName="CFEFchVenc" )]
      [XmlElement(ElementName="CFEFchVenc"  )]
      public string gxTpr_Cfefchvenc
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefchvenc ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefchvenc = value;
            SetDirty("Cfefchvenc");
         }
      }

      [SoapElement(ElementName="CFEFechaValor" )]
      [XmlElement(ElementName="CFEFechaValor"  )]
      public string gxTpr_Cfefechavalor
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefechavalor ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefechavalor = value;
            SetDirty("Cfefechavalor");
         }
      }

      [SoapElement(ElementName="CFEFmaPago" )]
      [XmlElement(ElementName="CFEFmaPago"  )]
      public string gxTpr_Cfefmapago
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefmapago ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefmapago = value;
            SetDirty("Cfefmapago");
         }
      }

      [SoapElement(ElementName="CFEIdCompra" )]
      [XmlElement(ElementName="CFEIdCompra"  )]
      public string gxTpr_Cfeidcompra
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeidcompra ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeidcompra = value;
            SetDirty("Cfeidcompra");
         }
      }

      [SoapElement(ElementName="CFEIdCompraApodo" )]
      [XmlElement(ElementName="CFEIdCompraApodo"  )]
      public string gxTpr_Cfeidcompraapodo
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeidcompraapodo ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeidcompraapodo = value;
            SetDirty("Cfeidcompraapodo");
         }
      }

      [SoapElement(ElementName="CFEImp" )]
      [XmlElement(ElementName="CFEImp"  )]
      public string gxTpr_Cfeimp
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimp ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimp = value;
            SetDirty("Cfeimp");
         }
      }

      /// <summary>
      /// CFEImpCantidad is a string, so "2" and "02" are different stored values and each is
      /// emitted exactly as given.
      /// </summary>
      [SoapElement(ElementName="CFEImpCantidad" )]
      [XmlElement(ElementName="CFEImpCantidad"  )]
      public string gxTpr_Cfeimpcantidad
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpcantidad ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpcantidad = value;
            SetDirty("Cfeimpcantidad");
         }
      }

      [SoapElement(ElementName="CFEImpFormato" )]
      [XmlElement(ElementName="CFEImpFormato"  )]
      public string gxTpr_Cfeimpformato
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpformato ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpformato = value;
            SetDirty("Cfeimpformato");
         }
      }

      [SoapElement(ElementName="CFEImpresora" )]
      [XmlElement(ElementName="CFEImpresora"  )]
      public string gxTpr_Cfeimpresora
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpresora ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpresora = value;
            SetDirty("Cfeimpresora");
         }
      }

      [SoapElement(ElementName="CFEIndCompraME" )]
      [XmlElement(ElementName="CFEIndCompraME"  )]
      public string gxTpr_Cfeindcomprame
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeindcomprame ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeindcomprame = value;
            SetDirty("Cfeindcomprame");
         }
      }

      [SoapElement(ElementName="CFEInfAdicional" )]
      [XmlElement(ElementName="CFEInfAdicional"  )]
      public string gxTpr_Cfeinfadicional
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeinfadicional ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeinfadicional = value;
            SetDirty("Cfeinfadicional");
         }
      }

      [SoapElement(ElementName="CFEIvaAlDia" )]
      [XmlElement(ElementName="CFEIvaAlDia"  )]
      public string gxTpr_Cfeivaaldia
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeivaaldia ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeivaaldia = value;
            SetDirty("Cfeivaaldia");
         }
      }

      [SoapElement(ElementName="CFEMntBruto" )]
      [XmlElement(ElementName="CFEMntBruto"  )]
      public string gxTpr_Cfemntbruto
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfemntbruto ;
         }
         set {
            // No numeric check is made here. "12,50" and "12.50" are both accepted and kept as
            // distinct strings.
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfemntbruto = value;
            SetDirty("Cfemntbruto");
         }
      }

      [SoapElement(ElementName="Cfenombrelogo" )]
      [XmlElement(ElementName="Cfenombrelogo"  )]
      public string gxTpr_Cfenombrelogo
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenombrelogo ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenombrelogo = value;
            SetDirty("Cfenombrelogo");
         }
      }

      [SoapElement(ElementName="CFENro" )]
      [XmlElement(ElementName="CFENro"  )]
      public string gxTpr_Cfenro
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenro ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenro = value;
            SetDirty("Cfenro");
         }
      }

      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public string gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      [SoapElement(ElementName="Cfeomitirvaloresremexp" )]
      [XmlElement(ElementName="Cfeomitirvaloresremexp"  )]
      public string gxTpr_Cfeomitirvaloresremexp
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeomitirvaloresremexp ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeomitirvaloresremexp = value;
            SetDirty("Cfeomitirvaloresremexp");
         }
      }

      [SoapElement(ElementName="CFEPagoCuentaTerceros" )]
      [XmlElement(ElementName="CFEPagoCuentaTerceros"  )]
      public string gxTpr_Cfepagocuentaterceros
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfepagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfepagocuentaterceros = value;
            SetDirty("Cfepagocuentaterceros");
         }
      }

      /// <summary>
      /// CFEPeriodoDesde and the following CFEPeriodoHasta are set independently. Nothing in this
      /// class compares the two values or requires both to be filled.
      /// </summary>
      [SoapElement(ElementName="CFEPeriodoDesde" )]
      [XmlElement(ElementName="CFEPeriodoDesde"  )]
      public string gxTpr_Cfeperiododesde
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeperiododesde ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeperiododesde = value;
            SetDirty("Cfeperiododesde");
         }
      }

      [SoapElement(ElementName="CFEPeriodoHasta" )]
      [XmlElement(ElementName="CFEPeriodoHasta"  )]
      public string gxTpr_Cfeperiodohasta
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeperiodohasta ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeperiodohasta = value;
            SetDirty("Cfeperiodohasta");
         }
      }

      [SoapElement(ElementName="CFEPesoTotal" )]
      [XmlElement(ElementName="CFEPesoTotal"  )]
      public string gxTpr_Cfepesototal
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfepesototal ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfepesototal = value;
            SetDirty("Cfepesototal");
         }
      }

      /// <summary>
      /// CFEQrCode is stored as ordinary text. This class applies no encoding and no length limit
      /// to it.
      /// </summary>
      [SoapElement(ElementName="CFEQrCode" )]
      [XmlElement(ElementName="CFEQrCode"  )]
      public string gxTpr_Cfeqrcode
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeqrcode ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeqrcode = value;
            SetDirty("Cfeqrcode");
         }
      }

      [SoapElement(ElementName="CFERepImpresa" )]
      [XmlElement(ElementName="CFERepImpresa"  )]
      public string gxTpr_Cferepimpresa
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cferepimpresa ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cferepimpresa = value;
            SetDirty("Cferepimpresa");
         }
      }

      [SoapElement(ElementName="CFESecretoProfesional" )]
      [XmlElement(ElementName="CFESecretoProfesional"  )]
      public string gxTpr_Cfesecretoprofesional
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfesecretoprofesional ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfesecretoprofesional = value;
            SetDirty("Cfesecretoprofesional");
         }
      }

      /// <summary>
      /// CFESerie, CFENro and CFETipoCFE are separate fields with no combined check. Each setter
      /// reports only its own name to SetDirty.
      /// </summary>
      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipoCFE" )]
      [XmlElement(ElementName="CFETipoCFE"  )]
      public string gxTpr_Cfetipocfe
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetipocfe ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetipocfe = value;
            SetDirty("Cfetipocfe");
         }
      }

      [SoapElement(ElementName="CFETipoTraslado" )]
      [XmlElement(ElementName="CFETipoTraslado"  )]
      public string gxTpr_Cfetipotraslado
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetipotraslado ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetipotraslado = value;
            SetDirty("Cfetipotraslado");
         }
      }

      [SoapElement(ElementName="CFETpoOperacion" )]
      [XmlElement(ElementName="CFETpoOperacion"  )]
      public string gxTpr_Cfetpooperacion
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetpooperacion ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetpooperacion = value;
            SetDirty("Cfetpooperacion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all forty-one backing fields to "" by direct assignment. It is called by the
      /// context constructor and can be called again to empty an existing object. It makes no
      /// SetDirty call and does not touch anything else the base class holds.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Caeapodo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeacimaui = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeadenda = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeadendaimagen = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecaeespecial = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecambio = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecobranzapropia = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfedatosavanzados = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeefectivo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpmodventa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpviatransporte = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefchemis = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefchvenc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefechavalor = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefmapago = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeidcompra = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeidcompraapodo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpcantidad = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpformato = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpresora = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeindcomprame = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeinfadicional = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeivaaldia = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfemntbruto = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenombrelogo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenro = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenumreferencia = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeomitirvaloresremexp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfepagocuentaterceros = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeperiododesde = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeperiodohasta = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfepesototal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeqrcode = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cferepimpresa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfesecretoprofesional = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeserie = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetipocfe = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetipotraslado = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetpooperacion = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so a single table serves all instances. Only JsonMap creates or reads it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Backing fields for the forty-one properties. They are protected, so a subclass can write
      /// them directly, and such writes bypass SetDirty.
      /// </summary>
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Caeapodo ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeacimaui ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeadenda ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeadendaimagen ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecaeespecial ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecambio ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfecobranzapropia ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfedatosavanzados ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeefectivo ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpmodventa ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeexpviatransporte ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefchemis ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefchvenc ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefechavalor ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfefmapago ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeidcompra ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeidcompraapodo ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimp ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpcantidad ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpformato ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeimpresora ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeindcomprame ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeinfadicional ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeivaaldia ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfemntbruto ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenombrelogo ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenro ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfenumreferencia ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeomitirvaloresremexp ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfepagocuentaterceros ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeperiododesde ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeperiodohasta ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfepesototal ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeqrcode ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cferepimpresa ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfesecretoprofesional ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfeserie ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetipocfe ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetipotraslado ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_Cfetpooperacion ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// REST-facing wrapper. DataContract gives it the same dotted name and empty namespace as the
   /// XML type, and each DataMember carries the same name as the matching XmlElement. The wrapper
   /// adds no fields of its own and reaches the wrapped object through sdt. IRequiresSessionState
   /// is the ASP.NET marker interface and declares no members.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Iddoc" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Iddoc>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves the wrapped object to the base class. If none exists when deserialization starts,
      /// checkSdt creates one.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Passes psdt to the base constructor. All getters and setters below then act on whatever
      /// object sdt returns.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Iddoc psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order runs from 0 to 40 in the same sequence as ToJSON. Data-contract serialization emits
      /// members by these Order values rather than alphabetically, so the member sequence is fixed.
      /// </summary>
      [DataMember( Name="CAEApodo", Order=0 )]
      public string gxTpr_Caeapodo
      {
         get {
            // The getter returns the wrapped field directly. An untouched member reads back as ""
            // after either constructor of the wrapped type, not as null.
            return sdt.gxTpr_Caeapodo ;
         }

         set {
            // Forwarding to the inner setter means a value arriving over REST also triggers
            // SetDirty("Caeapodo") on the wrapped object.
            sdt.gxTpr_Caeapodo = value;
         }
      }

      [DataMember( Name="CFEAcimaUI", Order=1 )]
      public string gxTpr_Cfeacimaui
      {
         get {
            return sdt.gxTpr_Cfeacimaui ;
         }

         set {
            sdt.gxTpr_Cfeacimaui = value;
         }
      }

      [DataMember( Name="CFEAdenda", Order=2 )]
      public string gxTpr_Cfeadenda
      {
         get {
            return sdt.gxTpr_Cfeadenda ;
         }

         set {
            sdt.gxTpr_Cfeadenda = value;
         }
      }

      [DataMember( Name="CFEAdendaImagen", Order=3 )]
      public string gxTpr_Cfeadendaimagen
      {
         get {
            return sdt.gxTpr_Cfeadendaimagen ;
         }

         set {
            sdt.gxTpr_Cfeadendaimagen = value;
         }
      }

      [DataMember( Name="CFECAEEspecial", Order=4 )]
      public string gxTpr_Cfecaeespecial
      {
         get {
            return sdt.gxTpr_Cfecaeespecial ;
         }

         set {
            sdt.gxTpr_Cfecaeespecial = value;
         }
      }

      [DataMember( Name="CFECambio", Order=5 )]
      public string gxTpr_Cfecambio
      {
         get {
            return sdt.gxTpr_Cfecambio ;
         }

         set {
            sdt.gxTpr_Cfecambio = value;
         }
      }

      [DataMember( Name="CFECobranzaPropia", Order=6 )]
      public string gxTpr_Cfecobranzapropia
      {
         get {
            return sdt.gxTpr_Cfecobranzapropia ;
         }

         set {
            sdt.gxTpr_Cfecobranzapropia = value;
         }
      }

      [DataMember( Name="CFEDatosAvanzados", Order=7 )]
      public string gxTpr_Cfedatosavanzados
      {
         get {
            return sdt.gxTpr_Cfedatosavanzados ;
         }

         set {
            sdt.gxTpr_Cfedatosavanzados = value;
         }
      }

      [DataMember( Name="CFEEfectivo", Order=8 )]
      public string gxTpr_Cfeefectivo
      {
         get {
            return sdt.gxTpr_Cfeefectivo ;
         }

         set {
            sdt.gxTpr_Cfeefectivo = value;
         }
      }

      [DataMember( Name="CFEExpClaVenta", Order=9 )]
      public string gxTpr_Cfeexpclaventa
      {
         get {
            return sdt.gxTpr_Cfeexpclaventa ;
         }

         set {
            sdt.gxTpr_Cfeexpclaventa = value;
         }
      }

      [DataMember( Name="CFEExpModVenta", Order=10 )]
      public string gxTpr_Cfeexpmodventa
      {
         get {
            return sdt.gxTpr_Cfeexpmodventa ;
         }

         set {
            sdt.gxTpr_Cfeexpmodventa = value;
         }
      }

      [DataMember( Name="CFEExpViaTransporte", Order=11 )]
      public string gxTpr_Cfeexpviatransporte
      {
         get {
            return sdt.gxTpr_Cfeexpviatransporte ;
         }

         set {
            sdt.gxTpr_Cfeexpviatransporte = value;
         }
      }

      [DataMember( Name="CFEFchEmis", Order=12 )]
      public string gxTpr_Cfefchemis
      {
         get {
            return sdt.gxTpr_Cfefchemis ;
         }

         set {
            sdt.gxTpr_Cfefchemis = value;
         }
      }

      [DataMember( Name="CFEFchVenc", Order=13 )]
      public string gxTpr_Cfefchvenc
      {
         get {
            return sdt.gxTpr_Cfefchvenc ;
         }

         set {
            sdt.gxTpr_Cfefchvenc = value;
         }
      }

      [DataMember( Name="CFEFechaValor", Order=14 )]
      public string gxTpr_Cfefechavalor
      {
         get {
            return sdt.gxTpr_Cfefechavalor ;
         }

         set {
            sdt.gxTpr_Cfefechavalor = value;
         }
      }

      [DataMember( Name="CFEFmaPago", Order=15 )]
      public string gxTpr_Cfefmapago
      {
         get {
            return sdt.gxTpr_Cfefmapago ;
         }

         set {
            sdt.gxTpr_Cfefmapago = value;
         }
      }

      [DataMember( Name="CFEIdCompra", Order=16 )]
      public string gxTpr_Cfeidcompra
      {
         get {
            return sdt.gxTpr_Cfeidcompra ;
         }

         set {
            sdt.gxTpr_Cfeidcompra = value;
         }
      }

      [DataMember( Name="CFEIdCompraApodo", Order=17 )]
      public string gxTpr_Cfeidcompraapodo
      {
         get {
            return sdt.gxTpr_Cfeidcompraapodo ;
         }

         set {
            sdt.gxTpr_Cfeidcompraapodo = value;
         }
      }

      [DataMember( Name="CFEImp", Order=18 )]
      public string gxTpr_Cfeimp
      {
         get {
            return sdt.gxTpr_Cfeimp ;
         }

         set {
            sdt.gxTpr_Cfeimp = value;
         }
      }

      [DataMember( Name="CFEImpCantidad", Order=19 )]
      public string gxTpr_Cfeimpcantidad
      {
         get {
            return sdt.gxTpr_Cfeimpcantidad ;
         }

         set {
            sdt.gxTpr_Cfeimpcantidad = value;
         }
      }

      [DataMember( Name="CFEImpFormato", Order=20 )]
      public string gxTpr_Cfeimpformato
      {
         get {
            return sdt.gxTpr_Cfeimpformato ;
         }

         set {
            sdt.gxTpr_Cfeimpformato = value;
         }
      }

      [DataMember( Name="CFEImpresora", Order=21 )]
      public string gxTpr_Cfeimpresora
      {
         get {
            return sdt.gxTpr_Cfeimpresora ;
         }

         set {
            sdt.gxTpr_Cfeimpresora = value;
         }
      }

      [DataMember( Name="CFEIndCompraME", Order=22 )]
      public string gxTpr_Cfeindcomprame
      {
         get {
            return sdt.gxTpr_Cfeindcomprame ;
         }

         set {
            sdt.gxTpr_Cfeindcomprame = value;
         }
      }

      [DataMember( Name="CFEInfAdicional", Order=23 )]
      public string gxTpr_Cfeinfadicional
      {
         get {
            return sdt.gxTpr_Cfeinfadicional ;
         }

         set {
            sdt.gxTpr_Cfeinfadicional = value;
         }
      }

      [DataMember( Name="CFEIvaAlDia", Order=24 )]
      public string gxTpr_Cfeivaaldia
      {
         get {
            return sdt.gxTpr_Cfeivaaldia ;
         }

         set {
            sdt.gxTpr_Cfeivaaldia = value;
         }
      }

      [DataMember( Name="CFEMntBruto", Order=25 )]
      public string gxTpr_Cfemntbruto
      {
         get {
            return sdt.gxTpr_Cfemntbruto ;
         }

         set {
            sdt.gxTpr_Cfemntbruto = value;
         }
      }

      /// <summary>
      /// Keeps the Cfenombrelogo spelling used by the XML element and the JSON key, so all three
      /// formats agree.
      /// </summary>
      [DataMember( Name="Cfenombrelogo", Order=26 )]
      public string gxTpr_Cfenombrelogo
      {
         get {
            return sdt.gxTpr_Cfenombrelogo ;
         }

         set {
            sdt.gxTpr_Cfenombrelogo = value;
         }
      }

      /// <summary>
      /// CFENro is forwarded unchanged. Text such as "000123" keeps its leading zeros, because
      /// neither layer converts it to a number.
      /// </summary>
      [DataMember( Name="CFENro", Order=27 )]
      public string gxTpr_Cfenro
      {
         get {
            return sdt.gxTpr_Cfenro ;
         }

         set {
            sdt.gxTpr_Cfenro = value;
         }
      }

      [DataMember( Name="CFENumReferencia", Order=28 )]
      public string gxTpr_Cfenumreferencia
      {
         get {
            return sdt.gxTpr_Cfenumreferencia ;
         }

         set {
            sdt.gxTpr_Cfenumreferencia = value;
         }
      }

      [DataMember( Name="Cfeomitirvaloresremexp", Order=29 )]
      public string gxTpr_Cfeomitirvaloresremexp
      {
         get {
            return sdt.gxTpr_Cfeomitirvaloresremexp ;
         }

         set {
            sdt.gxTpr_Cfeomitirvaloresremexp = value;
         }
      }

      [DataMember( Name="CFEPagoCuentaTerceros", Order=30 )]
      public string gxTpr_Cfepagocuentaterceros
      {
         get {
            return sdt.gxTpr_Cfepagocuentaterceros ;
         }

         set {
            sdt.gxTpr_Cfepagocuentaterceros = value;
         }
      }

      [DataMember( Name="CFEPeriodoDesde", Order=31 )]
      public string gxTpr_Cfeperiododesde
      {
         get {
            // A payload may carry only one of CFEPeriodoDesde and CFEPeriodoHasta. Deserializing
            // one never changes the other, which keeps its previous value, "" on a fresh object.
            return sdt.gxTpr_Cfeperiododesde ;
         }

         set {
            sdt.gxTpr_Cfeperiododesde = value;
         }
      }

      [DataMember( Name="CFEPeriodoHasta", Order=32 )]
      public string gxTpr_Cfeperiodohasta
      {
         get {
            return sdt.gxTpr_Cfeperiodohasta ;
         }

         set {
            sdt.gxTpr_Cfeperiodohasta = value;
         }
      }

      [DataMember( Name="CFEPesoTotal", Order=33 )]
      public string gxTpr_Cfepesototal
      {
         get {
            return sdt.gxTpr_Cfepesototal ;
         }

         set {
            sdt.gxTpr_Cfepesototal = value;
         }
      }

      [DataMember( Name="CFEQrCode", Order=34 )]
      public string gxTpr_Cfeqrcode
      {
         get {
            return sdt.gxTpr_Cfeqrcode ;
         }

         set {
            sdt.gxTpr_Cfeqrcode = value;
         }
      }

      [DataMember( Name="CFERepImpresa", Order=35 )]
      public string gxTpr_Cferepimpresa
      {
         get {
            return sdt.gxTpr_Cferepimpresa ;
         }

         set {
            sdt.gxTpr_Cferepimpresa = value;
         }
      }

      [DataMember( Name="CFESecretoProfesional", Order=36 )]
      public string gxTpr_Cfesecretoprofesional
      {
         get {
            return sdt.gxTpr_Cfesecretoprofesional ;
         }

         set {
            sdt.gxTpr_Cfesecretoprofesional = value;
         }
      }

      [DataMember( Name="CFESerie", Order=37 )]
      public string gxTpr_Cfeserie
      {
         get {
            return sdt.gxTpr_Cfeserie ;
         }

         set {
            sdt.gxTpr_Cfeserie = value;
         }
      }

      [DataMember( Name="CFETipoCFE", Order=38 )]
      public string gxTpr_Cfetipocfe
      {
         get {
            return sdt.gxTpr_Cfetipocfe ;
         }

         set {
            sdt.gxTpr_Cfetipocfe = value;
         }
      }

      [DataMember( Name="CFETipoTraslado", Order=39 )]
      public string gxTpr_Cfetipotraslado
      {
         get {
            return sdt.gxTpr_Cfetipotraslado ;
         }

         set {
            sdt.gxTpr_Cfetipotraslado = value;
         }
      }

      /// <summary>
      /// Order=40 is the last of forty-one members. A new member needs the next unused value to
      /// keep the sequence unique and matching ToJSON.
      /// </summary>
      [DataMember( Name="CFETpoOperacion", Order=40 )]
      public string gxTpr_Cfetpooperacion
      {
         get {
            return sdt.gxTpr_Cfetpooperacion ;
         }

         set {
            sdt.gxTpr_Cfetpooperacion = value;
         }
      }

      /// <summary>
      /// Typed view of the base class's Sdt slot: the getter casts it to this SDT type, and the
      /// setter stores a value back into it.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Iddoc sdt
      {
         get {
            // This is a direct cast, so an object of another type in Sdt would throw
            // InvalidCastException. A null Sdt gives null, which is what checkSdt tests for.
            return (SdtSDTEntradaEnvioCFE_CFEItem_Iddoc)Sdt ;
         }

         set {
            // Assigning here replaces the wrapped object. From then on every forwarded property
            // reads and writes the new instance.
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before data-contract deserialization assigns any member. DataContractSerializer does
      /// not run constructors, so without this hook sdt could be null and the first forwarded
      /// setter, such as gxTpr_Caeapodo, would throw NullReferenceException.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Only a missing object is replaced. An object that is already present is kept, and its
         // values remain until incoming members overwrite them.
         if ( sdt == null )
         {
            // The new object comes from the parameterless constructor, so every field starts at ""
            // and no context is set. Members absent from the incoming data stay "".
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Iddoc() ;
         }
      }
      #endregion
   }
   #endregion
}
