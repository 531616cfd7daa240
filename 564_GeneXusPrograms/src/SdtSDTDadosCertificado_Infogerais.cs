/*
 * Holds the general data of one certificate: Algorithm, Friendlyname, SerialNumberHex and
 * X509Certificate as text, two expiration dates, the Hasprivatekey flag and a long Keylength.
 * Dates are kept as DateTime, with DateTime.MinValue meaning unset. XML reaches them through
 * string _Nullable properties that turn MinValue into a nil element and parse incoming text with
 * DateTimeUtil.CToT2. Program code uses the DateTime properties, whose setters, like all the
 * others, pass a name to SetDirty. ToJSON emits all eight values on every call.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDadosCertificado.Infogerais")]
   [XmlType(TypeName="SDTDadosCertificado.Infogerais" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosCertificado_Infogerais : GxUserType
   {
      /// <summary>
      /// Sets the four strings but not the dates. Those start at default(DateTime), which equals
      /// DateTime.MinValue, so they read as unset just as they do after initialize.
      /// </summary>
      public SdtSDTDadosCertificado_Infogerais( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosCertificado_Infogerais_Algorithm = "";
         gxTv_SdtSDTDadosCertificado_Infogerais_Friendlyname = "";
         gxTv_SdtSDTDadosCertificado_Infogerais_Serialnumberhex = "";
         gxTv_SdtSDTDadosCertificado_Infogerais_X509certificate = "";
      }

      /// <summary>
      /// SdtSDTDadosCertificado uses this constructor when its Infogerais getter creates the part;
      /// it passes the parent's context.
      /// </summary>
      public SdtSDTDadosCertificado_Infogerais( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private map is never filled in this class, so every lookup returns null.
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
      /// Both dates pass through DateTimeUtil.TToC2 even when they hold DateTime.MinValue. The keys
      /// use the XML spelling, such as "SerialNumberHex", while SetDirty receives
      /// "Serialnumberhex", so the two name sets differ in case.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Algorithm", gxTpr_Algorithm, false);
         AddObjectProperty("Expirationdateafter", DateTimeUtil.TToC2( gxTpr_Expirationdateafter), false);
         AddObjectProperty("Expirationdatebefore", DateTimeUtil.TToC2( gxTpr_Expirationdatebefore), false);
         AddObjectProperty("Friendlyname", gxTpr_Friendlyname, false);
         AddObjectProperty("Hasprivatekey", gxTpr_Hasprivatekey, false);
         AddObjectProperty("Keylength", gxTpr_Keylength, false);
         AddObjectProperty("SerialNumberHex", gxTpr_Serialnumberhex, false);
         AddObjectProperty("X509Certificate", gxTpr_X509certificate, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Algorithm" )]
      [XmlElement(ElementName="Algorithm"  )]
      public string gxTpr_Algorithm
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Infogerais_Algorithm ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Infogerais_Algorithm = value;
            SetDirty("Algorithm");
         }
      }

      /// <summary>
      /// Worked example: after initialize the field holds DateTime.MinValue, so the getter returns
      /// null and, with IsNullable=true, XmlSerializer writes the element as nil. Any other value
      /// is written as the text that GxDatetimeString produces.
      /// </summary>
      [SoapElement(ElementName="Expirationdateafter" )]
      [XmlElement(ElementName="Expirationdateafter" , IsNullable=true )]
      public string gxTpr_Expirationdateafter_Nullable
      {
         get {
            if ( gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdateafter == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdateafter).value ;
         }
         // Parses through DateTimeUtil.CToT2 and writes the field without calling SetDirty, unlike
         // gxTpr_Expirationdateafter.
         set {
            gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdateafter = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Expirationdateafter
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdateafter ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdateafter = value;
            SetDirty("Expirationdateafter");
         }
      }

      /// <summary>
      /// Applies the same MinValue-to-null rule as Expirationdateafter, here to the other
      /// expiration date.
      /// </summary>
      [SoapElement(ElementName="Expirationdatebefore" )]
      [XmlElement(ElementName="Expirationdatebefore" , IsNullable=true )]
      public string gxTpr_Expirationdatebefore_Nullable
      {
         get {
            if ( gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdatebefore == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdatebefore).value ;
         }
         // Like the other date setter, this writes the parsed value directly and skips SetDirty.
         set {
            gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdatebefore = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Expirationdatebefore
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdatebefore ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdatebefore = value;
            SetDirty("Expirationdatebefore");
         }
      }

      [SoapElement(ElementName="Friendlyname" )]
      [XmlElement(ElementName="Friendlyname"  )]
      public string gxTpr_Friendlyname
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Infogerais_Friendlyname ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Infogerais_Friendlyname = value;
            SetDirty("Friendlyname");
         }
      }

      /// <summary>
      /// Starts false with either constructor, since neither one nor initialize assigns it.
      /// </summary>
      [SoapElement(ElementName="Hasprivatekey" )]
      [XmlElement(ElementName="Hasprivatekey"  )]
      public bool gxTpr_Hasprivatekey
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Infogerais_Hasprivatekey ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Infogerais_Hasprivatekey = value;
            SetDirty("Hasprivatekey");
         }
      }

      /// <summary>
      /// Starts at 0, and no code here limits its range.
      /// </summary>
      [SoapElement(ElementName="Keylength" )]
      [XmlElement(ElementName="Keylength"  )]
      public long gxTpr_Keylength
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Infogerais_Keylength ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Infogerais_Keylength = value;
            SetDirty("Keylength");
         }
      }

      [SoapElement(ElementName="SerialNumberHex" )]
      [XmlElement(ElementName="SerialNumberHex"  )]
      public string gxTpr_Serialnumberhex
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Infogerais_Serialnumberhex ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Infogerais_Serialnumberhex = value;
            SetDirty("Serialnumberhex");
         }
      }

      [SoapElement(ElementName="X509Certificate" )]
      [XmlElement(ElementName="X509Certificate"  )]
      public string gxTpr_X509certificate
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Infogerais_X509certificate ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Infogerais_X509certificate = value;
            SetDirty("X509certificate");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the four strings and marks both dates unset with DateTime.MinValue. Hasprivatekey
      /// and Keylength keep their defaults of false and 0, so calling this on a used object leaves
      /// those two unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosCertificado_Infogerais_Algorithm = "";
         gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdateafter = DateTime.MinValue;
         gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdatebefore = DateTime.MinValue;
         gxTv_SdtSDTDadosCertificado_Infogerais_Friendlyname = "";
         gxTv_SdtSDTDadosCertificado_Infogerais_Serialnumberhex = "";
         gxTv_SdtSDTDadosCertificado_Infogerais_X509certificate = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and private: one map, created by the first JsonMap call, shared by every instance.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDadosCertificado_Infogerais_Algorithm ;
      protected DateTime gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdateafter ;
      protected DateTime gxTv_SdtSDTDadosCertificado_Infogerais_Expirationdatebefore ;
      protected string gxTv_SdtSDTDadosCertificado_Infogerais_Friendlyname ;
      protected bool gxTv_SdtSDTDadosCertificado_Infogerais_Hasprivatekey ;
      protected long gxTv_SdtSDTDadosCertificado_Infogerais_Keylength ;
      protected string gxTv_SdtSDTDadosCertificado_Infogerais_Serialnumberhex ;
      protected string gxTv_SdtSDTDadosCertificado_Infogerais_X509certificate ;
      #endregion
   }
}
