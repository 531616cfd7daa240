/*
 * Holds the input fields of one request: short codes, text values, an int number and its original,
 * a bool, a long company code and five date-times. Each is exposed through a gxTpr_ property and
 * written out by ToJSON. Every date-time has two properties: a DateTime one that callers use and
 * XmlSerializer skips, and a string one that carries the XML element name. The string property
 * maps DateTime.MinValue to null and so to a nil element. Setters on the DateTime and plain
 * properties call SetDirty with the field name, while the string date setters write the field
 * without that call.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG018Entrada.Dados")]
   [XmlType(TypeName="SDTDIG018Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG018Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Runs when XmlSerializer creates the object. The eight strings are set to empty here, and
      /// the five DateTime fields need no code because default(DateTime) equals DateTime.MinValue,
      /// which the date properties treat as no date.
      /// </summary>
      public SdtSDTDIG018Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeexpclaventa = "";
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeidcompra = "";
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeimp = "";
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeimpresora = "";
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeinfadicional = "";
         gxTv_SdtSDTDIG018Entrada_Dados_Cfesecretoprofesional = "";
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeserie = "";
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeserieoriginal = "";
      }

      /// <summary>
      /// Sets context and calls initialize, giving the same starting values as the parameterless
      /// constructor: empty strings, MinValue dates, zero numbers and false.
      /// </summary>
      public SdtSDTDIG018Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is only created empty, so every non-null key maps to null; passing null
      /// throws ArgumentNullException from the Hashtable indexer.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // Passes true; the overload below produces the same output for either flag.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Keys are written in case-insensitive alphabetical order of the field names, mostly with
         // an upper-case CFE prefix. Cfenumerooriginal and Cfeserieoriginal keep their mixed case.
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         // Each of the five dates is turned into text by DateTimeUtil.TToC2. A date left at
         // DateTime.MinValue is still passed through and written here, while the XML form of the
         // same date yields null.
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.TToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFEDtaVencimento", DateTimeUtil.TToC2( gxTpr_Cfedtavencimento), false);
         AddObjectProperty("CFEExpClaVenta", gxTpr_Cfeexpclaventa, false);
         AddObjectProperty("CFEExpModVenta", gxTpr_Cfeexpmodventa, false);
         AddObjectProperty("CFEExpViaTransporte", gxTpr_Cfeexpviatransporte, false);
         AddObjectProperty("CFEFechaValor", DateTimeUtil.TToC2( gxTpr_Cfefechavalor), false);
         AddObjectProperty("CFEFmaPagamento", gxTpr_Cfefmapagamento, false);
         AddObjectProperty("CFEIdCompra", gxTpr_Cfeidcompra, false);
         AddObjectProperty("CFEImp", gxTpr_Cfeimp, false);
         AddObjectProperty("CFEImpCantidad", gxTpr_Cfeimpcantidad, false);
         AddObjectProperty("CFEImpFormato", gxTpr_Cfeimpformato, false);
         AddObjectProperty("CFEImpresora", gxTpr_Cfeimpresora, false);
         AddObjectProperty("CFEIndCompraME", gxTpr_Cfeindcomprame, false);
         AddObjectProperty("CFEInfAdicional", gxTpr_Cfeinfadicional, false);
         AddObjectProperty("CFEMntBruto", gxTpr_Cfemntbruto, false);
         AddObjectProperty("CFEMrcTerceiros", gxTpr_Cfemrcterceiros, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("Cfenumerooriginal", gxTpr_Cfenumerooriginal, false);
         AddObjectProperty("CFEPagoCuentaTerceros", gxTpr_Cfepagocuentaterceros, false);
         AddObjectProperty("CFEPerDesde", DateTimeUtil.TToC2( gxTpr_Cfeperdesde), false);
         AddObjectProperty("CFEPerHasta", DateTimeUtil.TToC2( gxTpr_Cfeperhasta), false);
         AddObjectProperty("CFESecretoProfesional", gxTpr_Cfesecretoprofesional, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("Cfeserieoriginal", gxTpr_Cfeserieoriginal, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETipTranslado", gxTpr_Cfetiptranslado, false);
         AddObjectProperty("CFETpoOperacion", gxTpr_Cfetpooperacion, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG018Entrada_Dados_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG018Entrada_Dados_Cfedatemiss).value ;
         }
         set {
            // Parses with DateTimeUtil.CToT2 and stores the result straight into the field, with
            // no SetDirty call, unlike the DateTime setter below.
            gxTv_SdtSDTDIG018Entrada_Dados_Cfedatemiss = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfedatemiss = value;
            SetDirty("Cfedatemiss");
         }
      }

      [SoapElement(ElementName="CFEDtaVencimento" )]
      [XmlElement(ElementName="CFEDtaVencimento" , IsNullable=true )]
      public string gxTpr_Cfedtavencimento_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG018Entrada_Dados_Cfedtavencimento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG018Entrada_Dados_Cfedtavencimento).value ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfedtavencimento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedtavencimento
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfedtavencimento ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfedtavencimento = value;
            SetDirty("Cfedtavencimento");
         }
      }

      [SoapElement(ElementName="CFEExpClaVenta" )]
      [XmlElement(ElementName="CFEExpClaVenta"  )]
      public string gxTpr_Cfeexpclaventa
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeexpclaventa ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeexpclaventa = value;
            SetDirty("Cfeexpclaventa");
         }
      }

      [SoapElement(ElementName="CFEExpModVenta" )]
      [XmlElement(ElementName="CFEExpModVenta"  )]
      public short gxTpr_Cfeexpmodventa
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeexpmodventa ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeexpmodventa = value;
            SetDirty("Cfeexpmodventa");
         }
      }

      [SoapElement(ElementName="CFEExpViaTransporte" )]
      [XmlElement(ElementName="CFEExpViaTransporte"  )]
      public short gxTpr_Cfeexpviatransporte
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeexpviatransporte ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeexpviatransporte = value;
            SetDirty("Cfeexpviatransporte");
         }
      }

      [SoapElement(ElementName="CFEFechaValor" )]
      [XmlElement(ElementName="CFEFechaValor" , IsNullable=true )]
      public string gxTpr_Cfefechavalor_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG018Entrada_Dados_Cfefechavalor == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG018Entrada_Dados_Cfefechavalor).value ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfefechavalor = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefechavalor
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfefechavalor ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfefechavalor = value;
            SetDirty("Cfefechavalor");
         }
      }

      [SoapElement(ElementName="CFEFmaPagamento" )]
      [XmlElement(ElementName="CFEFmaPagamento"  )]
      public short gxTpr_Cfefmapagamento
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfefmapagamento ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfefmapagamento = value;
            SetDirty("Cfefmapagamento");
         }
      }

      [SoapElement(ElementName="CFEIdCompra" )]
      [XmlElement(ElementName="CFEIdCompra"  )]
      public string gxTpr_Cfeidcompra
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeidcompra ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeidcompra = value;
            SetDirty("Cfeidcompra");
         }
      }

      [SoapElement(ElementName="CFEImp" )]
      [XmlElement(ElementName="CFEImp"  )]
      public string gxTpr_Cfeimp
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeimp ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeimp = value;
            SetDirty("Cfeimp");
         }
      }

      [SoapElement(ElementName="CFEImpCantidad" )]
      [XmlElement(ElementName="CFEImpCantidad"  )]
      public short gxTpr_Cfeimpcantidad
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeimpcantidad ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeimpcantidad = value;
            SetDirty("Cfeimpcantidad");
         }
      }

      [SoapElement(ElementName="CFEImpFormato" )]
      [XmlElement(ElementName="CFEImpFormato"  )]
      public short gxTpr_Cfeimpformato
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeimpformato ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeimpformato = value;
            SetDirty("Cfeimpformato");
         }
      }

      [SoapElement(ElementName="CFEImpresora" )]
      [XmlElement(ElementName="CFEImpresora"  )]
      public string gxTpr_Cfeimpresora
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeimpresora ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeimpresora = value;
            SetDirty("Cfeimpresora");
         }
      }

      [SoapElement(ElementName="CFEIndCompraME" )]
      [XmlElement(ElementName="CFEIndCompraME"  )]
      public short gxTpr_Cfeindcomprame
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeindcomprame ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeindcomprame = value;
            SetDirty("Cfeindcomprame");
         }
      }

      [SoapElement(ElementName="CFEInfAdicional" )]
      [XmlElement(ElementName="CFEInfAdicional"  )]
      public string gxTpr_Cfeinfadicional
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeinfadicional ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeinfadicional = value;
            SetDirty("Cfeinfadicional");
         }
      }

      [SoapElement(ElementName="CFEMntBruto" )]
      [XmlElement(ElementName="CFEMntBruto"  )]
      public short gxTpr_Cfemntbruto
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfemntbruto ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfemntbruto = value;
            SetDirty("Cfemntbruto");
         }
      }

      [SoapElement(ElementName="CFEMrcTerceiros" )]
      [XmlElement(ElementName="CFEMrcTerceiros"  )]
      public bool gxTpr_Cfemrcterceiros
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfemrcterceiros ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfemrcterceiros = value;
            SetDirty("Cfemrcterceiros");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="Cfenumerooriginal" )]
      [XmlElement(ElementName="Cfenumerooriginal"  )]
      public int gxTpr_Cfenumerooriginal
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfenumerooriginal ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfenumerooriginal = value;
            SetDirty("Cfenumerooriginal");
         }
      }

      [SoapElement(ElementName="CFEPagoCuentaTerceros" )]
      [XmlElement(ElementName="CFEPagoCuentaTerceros"  )]
      public short gxTpr_Cfepagocuentaterceros
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfepagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfepagocuentaterceros = value;
            SetDirty("Cfepagocuentaterceros");
         }
      }

      [SoapElement(ElementName="CFEPerDesde" )]
      [XmlElement(ElementName="CFEPerDesde" , IsNullable=true )]
      public string gxTpr_Cfeperdesde_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG018Entrada_Dados_Cfeperdesde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG018Entrada_Dados_Cfeperdesde).value ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeperdesde = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfeperdesde
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeperdesde ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeperdesde = value;
            SetDirty("Cfeperdesde");
         }
      }

      [SoapElement(ElementName="CFEPerHasta" )]
      [XmlElement(ElementName="CFEPerHasta" , IsNullable=true )]
      public string gxTpr_Cfeperhasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG018Entrada_Dados_Cfeperhasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG018Entrada_Dados_Cfeperhasta).value ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeperhasta = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfeperhasta
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeperhasta ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeperhasta = value;
            SetDirty("Cfeperhasta");
         }
      }

      [SoapElement(ElementName="CFESecretoProfesional" )]
      [XmlElement(ElementName="CFESecretoProfesional"  )]
      public string gxTpr_Cfesecretoprofesional
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfesecretoprofesional ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfesecretoprofesional = value;
            SetDirty("Cfesecretoprofesional");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="Cfeserieoriginal" )]
      [XmlElement(ElementName="Cfeserieoriginal"  )]
      public string gxTpr_Cfeserieoriginal
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfeserieoriginal ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfeserieoriginal = value;
            SetDirty("Cfeserieoriginal");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="CFETipTranslado" )]
      [XmlElement(ElementName="CFETipTranslado"  )]
      public short gxTpr_Cfetiptranslado
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfetiptranslado ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfetiptranslado = value;
            SetDirty("Cfetiptranslado");
         }
      }

      [SoapElement(ElementName="CFETpoOperacion" )]
      [XmlElement(ElementName="CFETpoOperacion"  )]
      public short gxTpr_Cfetpooperacion
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Cfetpooperacion ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Cfetpooperacion = value;
            SetDirty("Cfetpooperacion");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG018Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG018Entrada_Dados_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Sets each date to DateTime.MinValue, the value the date properties read as no date;
         // numbers and the bool keep their language defaults of 0 and false.
         gxTv_SdtSDTDIG018Entrada_Dados_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDTDIG018Entrada_Dados_Cfedtavencimento = DateTime.MinValue;
         // Strings become empty so that XmlSerializer writes empty elements instead of leaving
         // them out.
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeexpclaventa = "";
         gxTv_SdtSDTDIG018Entrada_Dados_Cfefechavalor = DateTime.MinValue;
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeidcompra = "";
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeimp = "";
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeimpresora = "";
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeinfadicional = "";
         // The period dates are reset together, so an initialized object has neither a start nor
         // an end.
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeperdesde = DateTime.MinValue;
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeperhasta = DateTime.MinValue;
         gxTv_SdtSDTDIG018Entrada_Dados_Cfesecretoprofesional = "";
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeserie = "";
         gxTv_SdtSDTDIG018Entrada_Dados_Cfeserieoriginal = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance; it is assigned only inside JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDIG018Entrada_Dados_Cfecobranzapropia ;
      /// <summary>
      /// The five DateTime fields use DateTime.MinValue to mean no date, which the _Nullable
      /// properties turn into null.
      /// </summary>
      protected DateTime gxTv_SdtSDTDIG018Entrada_Dados_Cfedatemiss ;
      protected DateTime gxTv_SdtSDTDIG018Entrada_Dados_Cfedtavencimento ;
      protected string gxTv_SdtSDTDIG018Entrada_Dados_Cfeexpclaventa ;
      protected short gxTv_SdtSDTDIG018Entrada_Dados_Cfeexpmodventa ;
      protected short gxTv_SdtSDTDIG018Entrada_Dados_Cfeexpviatransporte ;
      protected DateTime gxTv_SdtSDTDIG018Entrada_Dados_Cfefechavalor ;
      protected short gxTv_SdtSDTDIG018Entrada_Dados_Cfefmapagamento ;
      protected string gxTv_SdtSDTDIG018Entrada_Dados_Cfeidcompra ;
      protected string gxTv_SdtSDTDIG018Entrada_Dados_Cfeimp ;
      protected short gxTv_SdtSDTDIG018Entrada_Dados_Cfeimpcantidad ;
      protected short gxTv_SdtSDTDIG018Entrada_Dados_Cfeimpformato ;
      protected string gxTv_SdtSDTDIG018Entrada_Dados_Cfeimpresora ;
      protected short gxTv_SdtSDTDIG018Entrada_Dados_Cfeindcomprame ;
      protected string gxTv_SdtSDTDIG018Entrada_Dados_Cfeinfadicional ;
      protected short gxTv_SdtSDTDIG018Entrada_Dados_Cfemntbruto ;
      protected bool gxTv_SdtSDTDIG018Entrada_Dados_Cfemrcterceiros ;
      protected int gxTv_SdtSDTDIG018Entrada_Dados_Cfenumero ;
      protected int gxTv_SdtSDTDIG018Entrada_Dados_Cfenumerooriginal ;
      protected short gxTv_SdtSDTDIG018Entrada_Dados_Cfepagocuentaterceros ;
      protected DateTime gxTv_SdtSDTDIG018Entrada_Dados_Cfeperdesde ;
      protected DateTime gxTv_SdtSDTDIG018Entrada_Dados_Cfeperhasta ;
      protected string gxTv_SdtSDTDIG018Entrada_Dados_Cfesecretoprofesional ;
      protected string gxTv_SdtSDTDIG018Entrada_Dados_Cfeserie ;
      protected string gxTv_SdtSDTDIG018Entrada_Dados_Cfeserieoriginal ;
      protected short gxTv_SdtSDTDIG018Entrada_Dados_Cfetipo ;
      protected short gxTv_SdtSDTDIG018Entrada_Dados_Cfetiptranslado ;
      protected short gxTv_SdtSDTDIG018Entrada_Dados_Cfetpooperacion ;
      protected long gxTv_SdtSDTDIG018Entrada_Dados_Empcodigo ;
      #endregion
   }
}
