/*
 * Holds one flat CFE entry: two dates, several short codes, long and int counters, a decimal total
 * and five strings. XML and SOAP use the gxTpr_ properties, and ToJSON writes JSON. Callers set
 * values through the typed properties, each of which stores its field and reports the field name
 * to SetDirty. For the two dates, the serializer goes through the string _Nullable faces instead.
 * DateTime.MinValue stands for no date throughout, and either constructor starts the five strings
 * as empty text. There is no nested collection, so every key is present in the JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="CFE")]
   [XmlType(TypeName="CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_CFE_CFE : GxUserType
   {
      /// <summary>
      /// The XML serializer uses this constructor. It sets the five strings inline because
      /// initialize is not called here, and the dates already equal DateTime.MinValue as
      /// default(DateTime).
      /// </summary>
      public SdtSDT_CFE_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_CFE_CFE_Cfeempruc = "";
         gxTv_SdtSDT_CFE_CFE_Cfercprazsocial = "";
         gxTv_SdtSDT_CFE_CFE_Cfeserie = "";
         gxTv_SdtSDT_CFE_CFE_Cfetottipmoeda = "";
         gxTv_SdtSDT_CFE_CFE_Cfetpoanulacao = "";
      }

      /// <summary>
      /// Stores the context before initialize runs, although initialize does not read it.
      /// </summary>
      public SdtSDT_CFE_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The first JsonMap call on any instance builds the shared table.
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
      /// All eighteen keys are added on every call, whether includeState is true or false. Unset
      /// numbers go out as zero and unset strings as empty text.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // JSON dates are converted by DateTimeUtil.TToC2 from the DateTime values, so the
         // MinValue-to-null rule of the XML faces is not applied on this path.
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.TToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFEDatHorAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedathorassinatura), false);
         AddObjectProperty("CFEEmpCodDGISucursal", gxTpr_Cfeempcoddgisucursal, false);
         // Keys repeat the XmlElement names exactly, including case (CFEEmpRuc, CFENSU), so
         // renaming only one side makes the JSON and XML disagree.
         AddObjectProperty("CFEEmpRuc", gxTpr_Cfeempruc, false);
         AddObjectProperty("CFEEnvIntentos", gxTpr_Cfeenvintentos, false);
         AddObjectProperty("CFENSU", gxTpr_Cfensu, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFEOrigem", gxTpr_Cfeorigem, false);
         AddObjectProperty("CFEProcessamento", gxTpr_Cfeprocessamento, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFEStatusAcuse", gxTpr_Cfestatusacuse, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETotMntGrid", gxTpr_Cfetotmntgrid, false);
         AddObjectProperty("CFETotTipMoeda", gxTpr_Cfetottipmoeda, false);
         AddObjectProperty("CFETpoAnulacao", gxTpr_Cfetpoanulacao, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            // An unset emission date (MinValue) becomes null, which XmlSerializer writes as a nil
            // element because of IsNullable=true. Other values are rendered by GxDatetimeString.
            if ( gxTv_SdtSDT_CFE_CFE_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_CFE_CFE_Cfedatemiss).value ;
         }
         set {
            // Incoming text is parsed by DateTimeUtil.CToT2 straight into the field, without the
            // SetDirty call that the DateTime property makes.
            gxTv_SdtSDT_CFE_CFE_Cfedatemiss = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP, so the date is serialized only once, under CFEDatEmiss through
      /// the string face above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfedatemiss = value;
            SetDirty("Cfedatemiss");
         }
      }

      [SoapElement(ElementName="CFEDatHorAssinatura" )]
      [XmlElement(ElementName="CFEDatHorAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedathorassinatura_Nullable
      {
         // Applies the same MinValue-to-null rule as the emission date, but to the separately
         // stored signature date-time.
         get {
            if ( gxTv_SdtSDT_CFE_CFE_Cfedathorassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_CFE_CFE_Cfedathorassinatura).value ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfedathorassinatura = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedathorassinatura
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfedathorassinatura ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfedathorassinatura = value;
            SetDirty("Cfedathorassinatura");
         }
      }

      /// <summary>
      /// This is a short field, so assigning a larger int needs a cast, and an unchecked
      /// (short)40000 wraps to -25536.
      /// </summary>
      [SoapElement(ElementName="CFEEmpCodDGISucursal" )]
      [XmlElement(ElementName="CFEEmpCodDGISucursal"  )]
      public short gxTpr_Cfeempcoddgisucursal
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfeempcoddgisucursal ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfeempcoddgisucursal = value;
            SetDirty("Cfeempcoddgisucursal");
         }
      }

      [SoapElement(ElementName="CFEEmpRuc" )]
      [XmlElement(ElementName="CFEEmpRuc"  )]
      public string gxTpr_Cfeempruc
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfeempruc ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfeempruc = value;
            SetDirty("Cfeempruc");
         }
      }

      [SoapElement(ElementName="CFEEnvIntentos" )]
      [XmlElement(ElementName="CFEEnvIntentos"  )]
      public long gxTpr_Cfeenvintentos
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfeenvintentos ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfeenvintentos = value;
            SetDirty("Cfeenvintentos");
         }
      }

      [SoapElement(ElementName="CFENSU" )]
      [XmlElement(ElementName="CFENSU"  )]
      public long gxTpr_Cfensu
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfensu ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfensu = value;
            SetDirty("Cfensu");
         }
      }

      /// <summary>
      /// CFENumero is an int while CFENSU and CFEEnvIntentos are longs, so a value of 3000000000
      /// fits those two but not this one.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFEOrigem" )]
      [XmlElement(ElementName="CFEOrigem"  )]
      public short gxTpr_Cfeorigem
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfeorigem ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfeorigem = value;
            SetDirty("Cfeorigem");
         }
      }

      [SoapElement(ElementName="CFEProcessamento" )]
      [XmlElement(ElementName="CFEProcessamento"  )]
      public short gxTpr_Cfeprocessamento
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfeprocessamento ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfeprocessamento = value;
            SetDirty("Cfeprocessamento");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// CFEStatus and CFEStatusAcuse are separate shorts with separate JSON keys and SetDirty
      /// names, so setting one does not touch the other.
      /// </summary>
      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfestatus ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFEStatusAcuse" )]
      [XmlElement(ElementName="CFEStatusAcuse"  )]
      public short gxTpr_Cfestatusacuse
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfestatusacuse ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfestatusacuse = value;
            SetDirty("Cfestatusacuse");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// Held as a decimal, so a total such as 1234.56 is stored exactly, which a binary double
      /// cannot do.
      /// </summary>
      [SoapElement(ElementName="CFETotMntGrid" )]
      [XmlElement(ElementName="CFETotMntGrid"  )]
      public decimal gxTpr_Cfetotmntgrid
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfetotmntgrid ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfetotmntgrid = value;
            SetDirty("Cfetotmntgrid");
         }
      }

      /// <summary>
      /// The string setters store whatever they are given, null included; only the constructors and
      /// initialize make the strings empty text.
      /// </summary>
      [SoapElement(ElementName="CFETotTipMoeda" )]
      [XmlElement(ElementName="CFETotTipMoeda"  )]
      public string gxTpr_Cfetottipmoeda
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfetottipmoeda ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfetottipmoeda = value;
            SetDirty("Cfetottipmoeda");
         }
      }

      [SoapElement(ElementName="CFETpoAnulacao" )]
      [XmlElement(ElementName="CFETpoAnulacao"  )]
      public string gxTpr_Cfetpoanulacao
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Cfetpoanulacao ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Cfetpoanulacao = value;
            SetDirty("Cfetpoanulacao");
         }
      }

      /// <summary>
      /// The SetDirty name here is Empcodigo, the field suffix, as in every setter of this class,
      /// not the XML element name.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDT_CFE_CFE_Empcodigo ;
         }
         set {
            gxTv_SdtSDT_CFE_CFE_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the two dates to the no-date marker and the five strings to empty text, while the
      /// numeric fields keep their zero defaults.
      /// </summary>
      public void initialize( )
      {
         // The _Nullable getters compare against exactly this value, so an unset date goes to XML
         // as nil rather than as a year-one date.
         gxTv_SdtSDT_CFE_CFE_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDT_CFE_CFE_Cfedathorassinatura = DateTime.MinValue;
         gxTv_SdtSDT_CFE_CFE_Cfeempruc = "";
         gxTv_SdtSDT_CFE_CFE_Cfercprazsocial = "";
         gxTv_SdtSDT_CFE_CFE_Cfeserie = "";
         gxTv_SdtSDT_CFE_CFE_Cfetottipmoeda = "";
         gxTv_SdtSDT_CFE_CFE_Cfetpoanulacao = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance shares one table. Because this class only creates it empty,
      /// JsonMap returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Single backing store for both the DateTime face and the string face of the emission date.
      /// </summary>
      protected DateTime gxTv_SdtSDT_CFE_CFE_Cfedatemiss ;
      protected DateTime gxTv_SdtSDT_CFE_CFE_Cfedathorassinatura ;
      protected short gxTv_SdtSDT_CFE_CFE_Cfeempcoddgisucursal ;
      /// <summary>
      /// The fields are protected, so a subclass can write them directly and bypass the setters and
      /// their SetDirty calls.
      /// </summary>
      protected string gxTv_SdtSDT_CFE_CFE_Cfeempruc ;
      protected long gxTv_SdtSDT_CFE_CFE_Cfeenvintentos ;
      protected long gxTv_SdtSDT_CFE_CFE_Cfensu ;
      protected int gxTv_SdtSDT_CFE_CFE_Cfenumero ;
      protected short gxTv_SdtSDT_CFE_CFE_Cfeorigem ;
      protected short gxTv_SdtSDT_CFE_CFE_Cfeprocessamento ;
      protected string gxTv_SdtSDT_CFE_CFE_Cfercprazsocial ;
      protected string gxTv_SdtSDT_CFE_CFE_Cfeserie ;
      protected short gxTv_SdtSDT_CFE_CFE_Cfestatus ;
      protected short gxTv_SdtSDT_CFE_CFE_Cfestatusacuse ;
      protected short gxTv_SdtSDT_CFE_CFE_Cfetipo ;
      protected decimal gxTv_SdtSDT_CFE_CFE_Cfetotmntgrid ;
      protected string gxTv_SdtSDT_CFE_CFE_Cfetottipmoeda ;
      protected string gxTv_SdtSDT_CFE_CFE_Cfetpoanulacao ;
      protected long gxTv_SdtSDT_CFE_CFE_Empcodigo ;
      #endregion
   }
}
