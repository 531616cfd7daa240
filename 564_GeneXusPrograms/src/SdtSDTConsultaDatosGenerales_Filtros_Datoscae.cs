/*
 * Holds the filter values of the Datoscae group: two long codes, three strings, a short and a
 * date. It exposes them to XML/SOAP through attributed properties and to JSON through ToJSON, and
 * each setter stores into a protected field and passes the member name to SetDirty. The
 * Caefchvencimentohasta date is kept as a DateTime, with DateTime.MinValue meaning unset. XML sees
 * that date only through a nullable string property, while JSON gets it formatted by TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaDatosGenerales.Filtros.Datoscae")]
   [XmlType(TypeName="SDTConsultaDatosGenerales.Filtros.Datoscae" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaDatosGenerales_Filtros_Datoscae : GxUserType
   {
      /// <summary>
      /// context stays null here. The strings start empty, the longs and the short start at 0, and
      /// the date starts at DateTime.MinValue, the same values that initialize leaves.
      /// </summary>
      public SdtSDTConsultaDatosGenerales_Filtros_Datoscae( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caedatos = "";
         gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caeespecial = "";
         gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caeserie = "";
      }

      public SdtSDTConsultaDatosGenerales_Filtros_Datoscae( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static mapper is never filled in this class, so every key maps to null. The
      /// table is created on the first call and shared by all instances.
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
      /// All seven members are emitted on every call, so a member never set appears with its
      /// default of 0, an empty string or TToC2 of DateTime.MinValue. includeState is ignored. The
      /// JSON names match the XML element names, including the mixed casing of CAEEspecial and
      /// CAESerie.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Caecodcausal", gxTpr_Caecodcausal, false);
         AddObjectProperty("Caedatos", gxTpr_Caedatos, false);
         AddObjectProperty("CAEEspecial", gxTpr_Caeespecial, false);
         AddObjectProperty("Caefchvencimentohasta", DateTimeUtil.TToC2( gxTpr_Caefchvencimentohasta), false);
         AddObjectProperty("Caenroautorizacion", gxTpr_Caenroautorizacion, false);
         AddObjectProperty("CAESerie", gxTpr_Caeserie, false);
         AddObjectProperty("Caetipo", gxTpr_Caetipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Caecodcausal" )]
      [XmlElement(ElementName="Caecodcausal"  )]
      public long gxTpr_Caecodcausal
      {
         get {
            return gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caecodcausal ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caecodcausal = value;
            SetDirty("Caecodcausal");
         }
      }

      [SoapElement(ElementName="Caedatos" )]
      [XmlElement(ElementName="Caedatos"  )]
      public string gxTpr_Caedatos
      {
         get {
            return gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caedatos ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caedatos = value;
            SetDirty("Caedatos");
         }
      }

      [SoapElement(ElementName="CAEEspecial" )]
      [XmlElement(ElementName="CAEEspecial"  )]
      public string gxTpr_Caeespecial
      {
         get {
            return gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caeespecial ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caeespecial = value;
            SetDirty("Caeespecial");
         }
      }

      /// <summary>
      /// Returns null when the date is DateTime.MinValue, so with IsNullable=true the XML element
      /// is written as nil; any other value is formatted by GxDatetimeString. On input, CToT2
      /// parses the text straight into the field without calling SetDirty, unlike the typed
      /// property below.
      /// </summary>
      [SoapElement(ElementName="Caefchvencimentohasta" )]
      [XmlElement(ElementName="Caefchvencimentohasta" , IsNullable=true )]
      public string gxTpr_Caefchvencimentohasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caefchvencimentohasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caefchvencimentohasta).value ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caefchvencimentohasta = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// XmlIgnore and SoapIgnore keep the DateTime itself out of XML, so the element appears only
      /// once, through the _Nullable property above. This property's setter is the one that calls
      /// SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caefchvencimentohasta
      {
         get {
            return gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caefchvencimentohasta ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caefchvencimentohasta = value;
            SetDirty("Caefchvencimentohasta");
         }
      }

      [SoapElement(ElementName="Caenroautorizacion" )]
      [XmlElement(ElementName="Caenroautorizacion"  )]
      public long gxTpr_Caenroautorizacion
      {
         get {
            return gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caenroautorizacion ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caenroautorizacion = value;
            SetDirty("Caenroautorizacion");
         }
      }

      [SoapElement(ElementName="CAESerie" )]
      [XmlElement(ElementName="CAESerie"  )]
      public string gxTpr_Caeserie
      {
         get {
            return gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caeserie ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caeserie = value;
            SetDirty("Caeserie");
         }
      }

      [SoapElement(ElementName="Caetipo" )]
      [XmlElement(ElementName="Caetipo"  )]
      public short gxTpr_Caetipo
      {
         get {
            return gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caetipo ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caetipo = value;
            SetDirty("Caetipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings and the date. Caecodcausal, Caenroautorizacion and Caetipo keep
      /// whatever value they hold, which is 0 right after construction.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caedatos = "";
         gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caeespecial = "";
         gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caefchvencimentohasta = DateTime.MinValue;
         gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every instance; see JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caecodcausal ;
      protected string gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caedatos ;
      protected string gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caeespecial ;
      protected DateTime gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caefchvencimentohasta ;
      protected long gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caenroautorizacion ;
      protected string gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caeserie ;
      protected short gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae_Caetipo ;
      #endregion
   }
}
