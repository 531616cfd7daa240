/*
 * Holds four values for SDT.Modelo.CFE.Datos as a GxUserType: three strings and the short
 * ModCFETipo. XmlSerializer writes them through the attributes, and ToJSON writes them as JSON.
 * Each public gxTpr_ property reads or writes one protected backing field, and its setter also
 * calls SetDirty with the property's name. Both constructors leave the three strings empty. The
 * parameterless one does it directly for serializers, and the context one does it through
 * initialize. ModCFETipo stays at the short default of 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Modelo.CFE.Datos")]
   [XmlType(TypeName="SDT.Modelo.CFE.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Modelo_CFE_Datos : GxUserType
   {
      public SdtSDT_Modelo_CFE_Datos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Modelo_CFE_Datos_Modcfeapodo = "";
         // Strings start empty rather than null, so XML and JSON output carry empty values instead
         // of missing ones. The short field needs no line because it already defaults to 0.
         gxTv_SdtSDT_Modelo_CFE_Datos_Modcfedatos = "";
         gxTv_SdtSDT_Modelo_CFE_Datos_Modcfetipodescritivo = "";
      }

      public SdtSDT_Modelo_CFE_Datos( IGxContext context )
      {
         this.context = context;
         // initialize repeats the empty-string setup of the parameterless constructor. The
         // parameterless constructor never stores a context, so only this path leaves one set.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // mapper is static, so every instance shares one table, created on the first call. No
         // code in this class adds entries, so the lookup yields null for any key, because
         // Hashtable returns null for a missing key instead of throwing.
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

      public override void ToJSON( bool includeState)
      {
         // JSON keys match the XML element names, but SetDirty receives a differently cased name.
         // For example, the key here is ModCFEApodo, while the setter passes Modcfeapodo.
         AddObjectProperty("ModCFEApodo", gxTpr_Modcfeapodo, false);
         AddObjectProperty("ModCFEDatos", gxTpr_Modcfedatos, false);
         AddObjectProperty("ModCFETipo", gxTpr_Modcfetipo, false);
         AddObjectProperty("Modcfetipodescritivo", gxTpr_Modcfetipodescritivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ModCFEApodo" )]
      [XmlElement(ElementName="ModCFEApodo"  )]
      public string gxTpr_Modcfeapodo
      {
         get {
            return gxTv_SdtSDT_Modelo_CFE_Datos_Modcfeapodo ;
         }
         set {
            gxTv_SdtSDT_Modelo_CFE_Datos_Modcfeapodo = value;
            SetDirty("Modcfeapodo");
         }
      }

      [SoapElement(ElementName="ModCFEDatos" )]
      [XmlElement(ElementName="ModCFEDatos"  )]
      public string gxTpr_Modcfedatos
      {
         get {
            return gxTv_SdtSDT_Modelo_CFE_Datos_Modcfedatos ;
         }
         set {
            gxTv_SdtSDT_Modelo_CFE_Datos_Modcfedatos = value;
            SetDirty("Modcfedatos");
         }
      }

      [SoapElement(ElementName="ModCFETipo" )]
      [XmlElement(ElementName="ModCFETipo"  )]
      public short gxTpr_Modcfetipo
      {
         get {
            return gxTv_SdtSDT_Modelo_CFE_Datos_Modcfetipo ;
         }
         set {
            gxTv_SdtSDT_Modelo_CFE_Datos_Modcfetipo = value;
            SetDirty("Modcfetipo");
         }
      }

      [SoapElement(ElementName="Modcfetipodescritivo" )]
      [XmlElement(ElementName="Modcfetipodescritivo"  )]
      public string gxTpr_Modcfetipodescritivo
      {
         get {
            return gxTv_SdtSDT_Modelo_CFE_Datos_Modcfetipodescritivo ;
         }
         set {
            gxTv_SdtSDT_Modelo_CFE_Datos_Modcfetipodescritivo = value;
            SetDirty("Modcfetipodescritivo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_Modelo_CFE_Datos_Modcfeapodo = "";
         gxTv_SdtSDT_Modelo_CFE_Datos_Modcfedatos = "";
         gxTv_SdtSDT_Modelo_CFE_Datos_Modcfetipodescritivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_Modelo_CFE_Datos_Modcfeapodo ;
      protected string gxTv_SdtSDT_Modelo_CFE_Datos_Modcfedatos ;
      protected short gxTv_SdtSDT_Modelo_CFE_Datos_Modcfetipo ;
      protected string gxTv_SdtSDT_Modelo_CFE_Datos_Modcfetipodescritivo ;
      #endregion
   }
}
