/*
 * Carries one emitted-document record as a flat data object that is written to JSON through ToJSON
 * and to XML or SOAP through the serializer attributes on its properties. Each value lives in a
 * protected backing field. The typed gxTpr_ properties read and write those fields, and every
 * typed setter also calls SetDirty with the field's short name. The three dates also have
 * string-typed _Nullable twins for the XML serializer; these turn DateTime.MinValue into null and
 * parse text back into the same backing field. Strings start as empty text and dates as
 * DateTime.MinValue, so no string reads as null right after construction.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type are both named CFE with an empty namespace, so an instance serializes
   /// as a bare CFE element whose children take the ElementName given on each property.
   /// </summary>
   [XmlRoot(ElementName="CFE")]
   [XmlType(TypeName="CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_CFE_EMITIDOS_CFE : GxUserType
   {
      /// <summary>
      /// Serializers use this parameterless constructor. It sets only the string fields; the dates
      /// keep default(DateTime), which equals DateTime.MinValue, and the numbers keep zero, the
      /// same state initialize produces.
      /// </summary>
      public SdtSDT_CFE_EMITIDOS_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfercpemail = "";
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfercprazsocial = "";
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfeserie = "";
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfestatusdescritivo = "";
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetipodescritivo = "";
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetottipmoeda = "";
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetpoanulacao = "";
      }

      /// <summary>
      /// Stores the given context in the inherited context member, then calls initialize, which
      /// leaves strings empty and dates at DateTime.MinValue.
      /// </summary>
      public SdtSDT_CFE_EMITIDOS_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is created empty on the first call and nothing in this class adds entries, so the
      /// Hashtable lookup returns null for every key.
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
      /// includeState is not read: every call adds all nineteen properties in the same fixed order.
      /// The JSON keys equal the XML element names, including the lower-case Cfestatusdescritivo
      /// and Cfetipodescritivo.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         // The two date-only fields go through DToC2 and the inclusion timestamp through TToC2,
         // matching the date versus date-time handling of their _Nullable XML twins; JSON receives
         // formatted text, not a DateTime.
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.DToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFEDatAssinatura", DateTimeUtil.DToC2( gxTpr_Cfedatassinatura), false);
         AddObjectProperty("CFEDatInclusao", DateTimeUtil.TToC2( gxTpr_Cfedatinclusao), false);
         AddObjectProperty("CFEEnvIntentos", gxTpr_Cfeenvintentos, false);
         AddObjectProperty("CFENSU", gxTpr_Cfensu, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFEProcessamento", gxTpr_Cfeprocessamento, false);
         AddObjectProperty("CFERcpEmail", gxTpr_Cfercpemail, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("Cfestatusdescritivo", gxTpr_Cfestatusdescritivo, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("Cfetipodescritivo", gxTpr_Cfetipodescritivo, false);
         AddObjectProperty("CFETotMntGrid", gxTpr_Cfetotmntgrid, false);
         AddObjectProperty("CFETotTipMoeda", gxTpr_Cfetottipmoeda, false);
         AddObjectProperty("CFETpoAnulacao", gxTpr_Cfetpoanulacao, false);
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
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfecobranzapropia ;
         }
         // Every typed setter follows this pattern: it stores the value, then reports the short
         // field name to SetDirty, even when the new value equals the old one.
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      /// <summary>
      /// XML view of the emission date. The getter returns null while the field holds
      /// DateTime.MinValue, so with IsNullable set the serializer writes a nil element instead of a
      /// year-1 date; any other value is formatted as a date string.
      /// </summary>
      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            if ( gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatemiss).value ;
         }
         set {
            // Parses incoming text with CToD2 straight into the backing field without calling
            // SetDirty, so values loaded by the XML serializer are stored without being marked
            // dirty, unlike assignments through gxTpr_Cfedatemiss.
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatemiss = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// Typed access for code and for ToJSON. XmlIgnore and SoapIgnore keep it out of XML, so the
      /// date is written only once, through the string twin above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatemiss = value;
            SetDirty("Cfedatemiss");
         }
      }

      [SoapElement(ElementName="CFEDatAssinatura" )]
      [XmlElement(ElementName="CFEDatAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedatassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatassinatura == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatassinatura).value ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatassinatura = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatassinatura
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatassinatura ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatassinatura = value;
            SetDirty("Cfedatassinatura");
         }
      }

      /// <summary>
      /// Unlike the two dates above, this one keeps its time part: it formats with GxDatetimeString
      /// and parses with CToT2, and MinValue still maps to null.
      /// </summary>
      [SoapElement(ElementName="CFEDatInclusao" )]
      [XmlElement(ElementName="CFEDatInclusao" , IsNullable=true )]
      public string gxTpr_Cfedatinclusao_Nullable
      {
         get {
            if ( gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatinclusao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatinclusao).value ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatinclusao = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatinclusao
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatinclusao ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatinclusao = value;
            SetDirty("Cfedatinclusao");
         }
      }

      [SoapElement(ElementName="CFEEnvIntentos" )]
      [XmlElement(ElementName="CFEEnvIntentos"  )]
      public long gxTpr_Cfeenvintentos
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfeenvintentos ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfeenvintentos = value;
            SetDirty("Cfeenvintentos");
         }
      }

      [SoapElement(ElementName="CFENSU" )]
      [XmlElement(ElementName="CFENSU"  )]
      public long gxTpr_Cfensu
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfensu ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfensu = value;
            SetDirty("Cfensu");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFEProcessamento" )]
      [XmlElement(ElementName="CFEProcessamento"  )]
      public short gxTpr_Cfeprocessamento
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfeprocessamento ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfeprocessamento = value;
            SetDirty("Cfeprocessamento");
         }
      }

      [SoapElement(ElementName="CFERcpEmail" )]
      [XmlElement(ElementName="CFERcpEmail"  )]
      public string gxTpr_Cfercpemail
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfercpemail ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfercpemail = value;
            SetDirty("Cfercpemail");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfestatus ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="Cfestatusdescritivo" )]
      [XmlElement(ElementName="Cfestatusdescritivo"  )]
      public string gxTpr_Cfestatusdescritivo
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfestatusdescritivo ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfestatusdescritivo = value;
            SetDirty("Cfestatusdescritivo");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="Cfetipodescritivo" )]
      [XmlElement(ElementName="Cfetipodescritivo"  )]
      public string gxTpr_Cfetipodescritivo
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetipodescritivo ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetipodescritivo = value;
            SetDirty("Cfetipodescritivo");
         }
      }

      /// <summary>
      /// Setting the grid total marks Cfetotmntgrid dirty; the decimal goes to JSON and XML as
      /// stored, with no rounding in this class.
      /// </summary>
      [SoapElement(ElementName="CFETotMntGrid" )]
      [XmlElement(ElementName="CFETotMntGrid"  )]
      public decimal gxTpr_Cfetotmntgrid
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetotmntgrid ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetotmntgrid = value;
            SetDirty("Cfetotmntgrid");
         }
      }

      [SoapElement(ElementName="CFETotTipMoeda" )]
      [XmlElement(ElementName="CFETotTipMoeda"  )]
      public string gxTpr_Cfetottipmoeda
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetottipmoeda ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetottipmoeda = value;
            SetDirty("Cfetottipmoeda");
         }
      }

      [SoapElement(ElementName="CFETpoAnulacao" )]
      [XmlElement(ElementName="CFETpoAnulacao"  )]
      public string gxTpr_Cfetpoanulacao
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetpoanulacao ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetpoanulacao = value;
            SetDirty("Cfetpoanulacao");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDT_CFE_EMITIDOS_CFE_Empcodigo ;
         }
         set {
            gxTv_SdtSDT_CFE_EMITIDOS_CFE_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets strings to empty and dates to DateTime.MinValue, the value the _Nullable getters
      /// treat as no date. Numeric fields are not touched, so calling this on a filled instance
      /// leaves them as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatassinatura = DateTime.MinValue;
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatinclusao = DateTime.MinValue;
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfercpemail = "";
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfercprazsocial = "";
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfeserie = "";
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfestatusdescritivo = "";
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetipodescritivo = "";
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetottipmoeda = "";
         gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetpoanulacao = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one JSON name map is shared by every instance of this class, and it is only
      /// ever created empty.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfecobranzapropia ;
      /// <summary>
      /// A date field holding DateTime.MinValue means no date; any other value, even midnight of a
      /// real day, is serialized as a date.
      /// </summary>
      protected DateTime gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatemiss ;
      protected DateTime gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatassinatura ;
      protected DateTime gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfedatinclusao ;
      protected long gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfeenvintentos ;
      protected long gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfensu ;
      protected int gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfenumero ;
      protected short gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfeprocessamento ;
      /// <summary>
      /// String fields start as empty text from either constructor, so ToJSON sends an empty string
      /// rather than null unless a caller assigns null.
      /// </summary>
      protected string gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfercpemail ;
      protected string gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfercprazsocial ;
      protected string gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfeserie ;
      protected short gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfestatus ;
      protected string gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfestatusdescritivo ;
      protected short gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetipo ;
      protected string gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetipodescritivo ;
      protected decimal gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetotmntgrid ;
      protected string gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetottipmoeda ;
      protected string gxTv_SdtSDT_CFE_EMITIDOS_CFE_Cfetpoanulacao ;
      protected long gxTv_SdtSDT_CFE_EMITIDOS_CFE_Empcodigo ;
      #endregion
   }
}
