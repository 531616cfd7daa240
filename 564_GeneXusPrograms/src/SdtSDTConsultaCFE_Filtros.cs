/*
 * Holds the filter set for a document query. It contains numeric flags and codes, a series, an
 * error string, a start and end date, a list of specific entries and a number range. Scalar
 * setters store the value and then pass the field name to SetDirty. The getters for the list and
 * the range create them on demand with the current context, while ToJSON reads the backing fields
 * directly so that untouched ones are left out. Dates use DateTime.MinValue to mean empty: XML and
 * SOAP see them through string properties that turn MinValue into null, and ToJSON formats them
 * with DateTimeUtil.TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaCFE.Filtros")]
   [XmlType(TypeName="SDTConsultaCFE.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaCFE_Filtros : GxUserType
   {
      /// <summary>
      /// Dates are not touched here, yet they still start at DateTime.MinValue because that is the
      /// default DateTime value. This is the same state initialize sets explicitly.
      /// </summary>
      public SdtSDTConsultaCFE_Filtros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaCFE_Filtros_Cfeserie = "";
         gxTv_SdtSDTConsultaCFE_Filtros_Cfetodoserrores = "";
      }

      /// <summary>
      /// initialize sets both strings to empty and both dates to MinValue. The list and range stay
      /// null until first read.
      /// </summary>
      public SdtSDTConsultaCFE_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is never filled in this class, so every name maps to null.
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
         ToJSON( true) ;
      }

      /// <summary>
      /// Output follows alphabetical property order, not declaration order; includeState is not
      /// used.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         AddObjectProperty("CFEDatosAvanzados", gxTpr_Cfedatosavanzados, false);
         AddObjectProperty("CFEImpFormato", gxTpr_Cfeimpformato, false);
         AddObjectProperty("CFEOrigem", gxTpr_Cfeorigem, false);
         AddObjectProperty("CFEPagoCuentaTerceros", gxTpr_Cfepagocuentaterceros, false);
         AddObjectProperty("CFEQrCode", gxTpr_Cfeqrcode, false);
         AddObjectProperty("CFERepImpresa", gxTpr_Cferepimpresa, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         // Checks the field rather than gxTpr_Cfesespecificos, because that getter would create an
         // empty collection and the JSON would then always carry a CFEsEspecificos entry.
         if ( gxTv_SdtSDTConsultaCFE_Filtros_Cfesespecificos != null )
         {
            AddObjectProperty("CFEsEspecificos", gxTv_SdtSDTConsultaCFE_Filtros_Cfesespecificos, false);
         }
         // Same reasoning for the range: reading gxTpr_Cfesfaixa would create a range object with
         // both bounds at 0.
         if ( gxTv_SdtSDTConsultaCFE_Filtros_Cfesfaixa != null )
         {
            AddObjectProperty("Cfesfaixa", gxTv_SdtSDTConsultaCFE_Filtros_Cfesfaixa, false);
         }
         AddObjectProperty("CFEStatusAcuse", gxTpr_Cfestatusacuse, false);
         AddObjectProperty("CFETodosErrores", gxTpr_Cfetodoserrores, false);
         // Converts the DateTime to text with TToC2. An unset date reaches that helper as
         // MinValue.
         AddObjectProperty("FechaFin", DateTimeUtil.TToC2( gxTpr_Fechafin), false);
         AddObjectProperty("FechaIni", DateTimeUtil.TToC2( gxTpr_Fechaini), false);
         AddObjectProperty("Status", gxTpr_Status, false);
         AddObjectProperty("TipoCFE", gxTpr_Tipocfe, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The short fields from here on are stored as given. This class applies no range check, so
      /// any value from -32768 to 32767 is kept and serialized unchanged.
      /// </summary>
      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      [SoapElement(ElementName="CFEDatosAvanzados" )]
      [XmlElement(ElementName="CFEDatosAvanzados"  )]
      public short gxTpr_Cfedatosavanzados
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Cfedatosavanzados ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Cfedatosavanzados = value;
            SetDirty("Cfedatosavanzados");
         }
      }

      [SoapElement(ElementName="CFEImpFormato" )]
      [XmlElement(ElementName="CFEImpFormato"  )]
      public short gxTpr_Cfeimpformato
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Cfeimpformato ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Cfeimpformato = value;
            SetDirty("Cfeimpformato");
         }
      }

      [SoapElement(ElementName="CFEOrigem" )]
      [XmlElement(ElementName="CFEOrigem"  )]
      public short gxTpr_Cfeorigem
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Cfeorigem ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Cfeorigem = value;
            SetDirty("Cfeorigem");
         }
      }

      [SoapElement(ElementName="CFEPagoCuentaTerceros" )]
      [XmlElement(ElementName="CFEPagoCuentaTerceros"  )]
      public short gxTpr_Cfepagocuentaterceros
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Cfepagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Cfepagocuentaterceros = value;
            SetDirty("Cfepagocuentaterceros");
         }
      }

      [SoapElement(ElementName="CFEQrCode" )]
      [XmlElement(ElementName="CFEQrCode"  )]
      public short gxTpr_Cfeqrcode
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Cfeqrcode ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Cfeqrcode = value;
            SetDirty("Cfeqrcode");
         }
      }

      [SoapElement(ElementName="CFERepImpresa" )]
      [XmlElement(ElementName="CFERepImpresa"  )]
      public short gxTpr_Cferepimpresa
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Cferepimpresa ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Cferepimpresa = value;
            SetDirty("Cferepimpresa");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Cfeserie ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEsEspecificos" )]
      [XmlArray(ElementName="CFEsEspecificos"  )]
      [XmlArrayItemAttribute(ElementName="CFEsEspecificosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem> gxTpr_Cfesespecificos
      {
         // Reading this property never returns null, but it changes state. The field becomes
         // non-null, so every later ToJSON call includes the list even if it is empty.
         get {
            if ( gxTv_SdtSDTConsultaCFE_Filtros_Cfesespecificos == null )
            {
               gxTv_SdtSDTConsultaCFE_Filtros_Cfesespecificos = new GXBaseCollection<SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem>( context, "SDTConsultaCFE.Filtros.CFEsEspecificosItem", "");
            }
            return gxTv_SdtSDTConsultaCFE_Filtros_Cfesespecificos ;
         }
         // Assigning null is accepted; the next read then builds a fresh empty collection.
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Cfesespecificos = value;
            SetDirty("Cfesespecificos");
         }
      }

      [SoapElement(ElementName="Cfesfaixa" )]
      [XmlElement(ElementName="Cfesfaixa"  )]
      public SdtSDTConsultaCFE_Filtros_Cfesfaixa gxTpr_Cfesfaixa
      {
         // Same lazy pattern as the list. The first read creates the range with this object's
         // context, and from then on ToJSON includes it.
         get {
            if ( gxTv_SdtSDTConsultaCFE_Filtros_Cfesfaixa == null )
            {
               gxTv_SdtSDTConsultaCFE_Filtros_Cfesfaixa = new SdtSDTConsultaCFE_Filtros_Cfesfaixa(context);
            }
            return gxTv_SdtSDTConsultaCFE_Filtros_Cfesfaixa ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Cfesfaixa = value;
            SetDirty("Cfesfaixa");
         }
      }

      [SoapElement(ElementName="CFEStatusAcuse" )]
      [XmlElement(ElementName="CFEStatusAcuse"  )]
      public short gxTpr_Cfestatusacuse
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Cfestatusacuse ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Cfestatusacuse = value;
            SetDirty("Cfestatusacuse");
         }
      }

      [SoapElement(ElementName="CFETodosErrores" )]
      [XmlElement(ElementName="CFETodosErrores"  )]
      public string gxTpr_Cfetodoserrores
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Cfetodoserrores ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Cfetodoserrores = value;
            SetDirty("Cfetodoserrores");
         }
      }

      /// <summary>
      /// XML-facing view of the end date. MinValue becomes null, which with IsNullable=true is
      /// written as a nil element instead of a date.
      /// </summary>
      [SoapElement(ElementName="FechaFin" )]
      [XmlElement(ElementName="FechaFin" , IsNullable=true )]
      public string gxTpr_Fechafin_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaCFE_Filtros_Fechafin == DateTime.MinValue)
               return null;
            // Non-empty dates are formatted through GxDatetimeString.
            return new GxDatetimeString(gxTv_SdtSDTConsultaCFE_Filtros_Fechafin).value ;
         }
         // Parses the text with CToT2. Unlike gxTpr_Fechafin, this setter makes no SetDirty call.
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Fechafin = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date is serialized only once, through the string property
      /// above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechafin
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Fechafin ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Fechafin = value;
            SetDirty("Fechafin");
         }
      }

      /// <summary>
      /// Start-date counterpart of the end-date string property, with the same MinValue-to-null
      /// rule.
      /// </summary>
      [SoapElement(ElementName="FechaIni" )]
      [XmlElement(ElementName="FechaIni" , IsNullable=true )]
      public string gxTpr_Fechaini_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaCFE_Filtros_Fechaini == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaCFE_Filtros_Fechaini).value ;
         }
         // Parses with CToT2. The SetDirty call that gxTpr_Fechaini makes is not made here.
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Fechaini = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechaini
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Fechaini ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Fechaini = value;
            SetDirty("Fechaini");
         }
      }

      [SoapElement(ElementName="Status" )]
      [XmlElement(ElementName="Status"  )]
      public short gxTpr_Status
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Status ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Status = value;
            SetDirty("Status");
         }
      }

      [SoapElement(ElementName="TipoCFE" )]
      [XmlElement(ElementName="TipoCFE"  )]
      public short gxTpr_Tipocfe
      {
         get {
            return gxTv_SdtSDTConsultaCFE_Filtros_Tipocfe ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros_Tipocfe = value;
            SetDirty("Tipocfe");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Every short field stays at 0 and the list and range stay null; only the strings and dates
      /// get explicit values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaCFE_Filtros_Cfeserie = "";
         gxTv_SdtSDTConsultaCFE_Filtros_Cfetodoserrores = "";
         // The explicit reset to MinValue means the string properties report both dates as null
         // until new ones are set.
         gxTv_SdtSDTConsultaCFE_Filtros_Fechafin = DateTime.MinValue;
         gxTv_SdtSDTConsultaCFE_Filtros_Fechaini = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTConsultaCFE_Filtros_Cfecobranzapropia ;
      protected short gxTv_SdtSDTConsultaCFE_Filtros_Cfedatosavanzados ;
      protected short gxTv_SdtSDTConsultaCFE_Filtros_Cfeimpformato ;
      protected short gxTv_SdtSDTConsultaCFE_Filtros_Cfeorigem ;
      protected short gxTv_SdtSDTConsultaCFE_Filtros_Cfepagocuentaterceros ;
      protected short gxTv_SdtSDTConsultaCFE_Filtros_Cfeqrcode ;
      protected short gxTv_SdtSDTConsultaCFE_Filtros_Cferepimpresa ;
      protected string gxTv_SdtSDTConsultaCFE_Filtros_Cfeserie ;
      /// <summary>
      /// Null means the list was never read or assigned, and ToJSON relies on that to omit it.
      /// </summary>
      protected GXBaseCollection<SdtSDTConsultaCFE_Filtros_CFEsEspecificosItem> gxTv_SdtSDTConsultaCFE_Filtros_Cfesespecificos=null ;
      /// <summary>
      /// Same null convention as the list: ToJSON omits the range while this is null.
      /// </summary>
      protected SdtSDTConsultaCFE_Filtros_Cfesfaixa gxTv_SdtSDTConsultaCFE_Filtros_Cfesfaixa=null ;
      protected short gxTv_SdtSDTConsultaCFE_Filtros_Cfestatusacuse ;
      protected string gxTv_SdtSDTConsultaCFE_Filtros_Cfetodoserrores ;
      /// <summary>
      /// MinValue stands for no end date, and the string property maps it to null.
      /// </summary>
      protected DateTime gxTv_SdtSDTConsultaCFE_Filtros_Fechafin ;
      protected DateTime gxTv_SdtSDTConsultaCFE_Filtros_Fechaini ;
      protected short gxTv_SdtSDTConsultaCFE_Filtros_Status ;
      protected short gxTv_SdtSDTConsultaCFE_Filtros_Tipocfe ;
      #endregion
   }
}
