/*
 * A flat record of six values: an expiry timestamp, three text fields, a short type code and the
 * certificate text. The XmlSerializer fills it through the parameterless constructor and the
 * XmlElement names. Program code uses the typed properties instead, and each of their setters also
 * calls SetDirty. ToJSON reads the same properties back out under names identical to the XML
 * element names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTComunicacionMigrateRetorno.Datos.Certificado")]
   [XmlType(TypeName="SDTComunicacionMigrateRetorno.Datos.Certificado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTComunicacionMigrateRetorno_Datos_Certificado : GxUserType
   {
      /// <summary>
      /// Needed by the XmlSerializer. The strings start as "" so their getters don't return null
      /// before an element is read. The date and the short keep their defaults, DateTime.MinValue
      /// and 0, which are the same values initialize produces.
      /// </summary>
      public SdtSDTComunicacionMigrateRetorno_Datos_Certificado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgiissuername = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgirequerentedoc = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgirequerentenome = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgix509certificate = "";
      }

      /// <summary>
      /// Stores the context on the base object, then resets the fields through initialize, so both
      /// constructors start from the same empty values.
      /// </summary>
      public SdtSDTComunicacionMigrateRetorno_Datos_Certificado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Reads from a static table that is built lazily and shared by all instances. Nothing in
      /// this class adds entries, so every key returns null. A null key makes the Hashtable indexer
      /// throw ArgumentNullException.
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
      /// The date is passed through DateTimeUtil.TToC2, so the JSON carries text rather than a
      /// DateTime. The names match the XmlElement names below, so renaming one means changing both.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CerDGIFchVencimiento", DateTimeUtil.TToC2( gxTpr_Cerdgifchvencimiento), false);
         AddObjectProperty("CerDGIIssuerName", gxTpr_Cerdgiissuername, false);
         AddObjectProperty("CerDGIRequerenteDoc", gxTpr_Cerdgirequerentedoc, false);
         AddObjectProperty("CerDGIRequerenteNome", gxTpr_Cerdgirequerentenome, false);
         AddObjectProperty("CerDGITipo", gxTpr_Cerdgitipo, false);
         AddObjectProperty("CerDGIX509Certificate", gxTpr_Cerdgix509certificate, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The XmlSerializer reads and writes the date through this string view, because the DateTime
      /// property is XmlIgnore. On a fresh instance the field is MinValue, so this returns null,
      /// and IsNullable=true emits a nil element. Any other value is formatted by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="CerDGIFchVencimiento" )]
      [XmlElement(ElementName="CerDGIFchVencimiento" , IsNullable=true )]
      public string gxTpr_Cerdgifchvencimiento_Nullable
      {
         get {
            if ( gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgifchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgifchvencimiento).value ;
         }
         // Parses through DateTimeUtil.CToT2 and writes the field directly, so unlike the DateTime
         // setter below it doesn't call SetDirty.
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgifchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date is serialized only once, through the string view
      /// above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cerdgifchvencimiento
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgifchvencimiento ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgifchvencimiento = value;
            // The dirty key is the property suffix "Cerdgifchvencimiento", not the element name
            // CerDGIFchVencimiento. The setters below follow the same pattern.
            SetDirty("Cerdgifchvencimiento");
         }
      }

      [SoapElement(ElementName="CerDGIIssuerName" )]
      [XmlElement(ElementName="CerDGIIssuerName"  )]
      public string gxTpr_Cerdgiissuername
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgiissuername ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgiissuername = value;
            SetDirty("Cerdgiissuername");
         }
      }

      [SoapElement(ElementName="CerDGIRequerenteDoc" )]
      [XmlElement(ElementName="CerDGIRequerenteDoc"  )]
      public string gxTpr_Cerdgirequerentedoc
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgirequerentedoc ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgirequerentedoc = value;
            SetDirty("Cerdgirequerentedoc");
         }
      }

      [SoapElement(ElementName="CerDGIRequerenteNome" )]
      [XmlElement(ElementName="CerDGIRequerenteNome"  )]
      public string gxTpr_Cerdgirequerentenome
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgirequerentenome ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgirequerentenome = value;
            SetDirty("Cerdgirequerentenome");
         }
      }

      [SoapElement(ElementName="CerDGITipo" )]
      [XmlElement(ElementName="CerDGITipo"  )]
      public short gxTpr_Cerdgitipo
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgitipo ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgitipo = value;
            SetDirty("Cerdgitipo");
         }
      }

      [SoapElement(ElementName="CerDGIX509Certificate" )]
      [XmlElement(ElementName="CerDGIX509Certificate"  )]
      public string gxTpr_Cerdgix509certificate
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgix509certificate ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgix509certificate = value;
            SetDirty("Cerdgix509certificate");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the date and the four strings. The short type field isn't touched, so it keeps its
      /// current value, which is 0 on a new instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgifchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgiissuername = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgirequerentedoc = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgirequerentenome = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgix509certificate = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgifchvencimiento ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgiissuername ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgirequerentedoc ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgirequerentenome ;
      protected short gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgitipo ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificado_Cerdgix509certificate ;
      #endregion
   }
}
