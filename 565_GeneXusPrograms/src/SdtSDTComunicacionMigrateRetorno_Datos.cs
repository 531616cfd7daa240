using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTComunicacionMigrateRetorno.Datos")]
   [XmlType(TypeName="SDTComunicacionMigrateRetorno.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTComunicacionMigrateRetorno_Datos : GxUserType
   {
      public SdtSDTComunicacionMigrateRetorno_Datos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Receptoreselectronicos = "";
      }

      public SdtSDTComunicacionMigrateRetorno_Datos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Isultimolotedereceptores", gxTpr_Isultimolotedereceptores, false);
         AddObjectProperty("ParStatusDGI", gxTpr_Parstatusdgi, false);
         AddObjectProperty("ParUICotizacion", gxTpr_Paruicotizacion, false);
         AddObjectProperty("Receptoreselectronicos", gxTpr_Receptoreselectronicos, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Isultimolotedereceptores" )]
      [XmlElement(ElementName="Isultimolotedereceptores"  )]
      public bool gxTpr_Isultimolotedereceptores
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Isultimolotedereceptores ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Isultimolotedereceptores = value;
            SetDirty("Isultimolotedereceptores");
         }
      }

      [SoapElement(ElementName="ParStatusDGI" )]
      [XmlElement(ElementName="ParStatusDGI"  )]
      public short gxTpr_Parstatusdgi
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parstatusdgi ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parstatusdgi = value;
            SetDirty("Parstatusdgi");
         }
      }

      [SoapElement(ElementName="ParUICotizacion" )]
      [XmlElement(ElementName="ParUICotizacion"  )]
      public decimal gxTpr_Paruicotizacion
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Paruicotizacion ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Paruicotizacion = value;
            SetDirty("Paruicotizacion");
         }
      }

      [SoapElement(ElementName="Receptoreselectronicos" )]
      [XmlElement(ElementName="Receptoreselectronicos"  )]
      public string gxTpr_Receptoreselectronicos
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Receptoreselectronicos ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Receptoreselectronicos = value;
            SetDirty("Receptoreselectronicos");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Receptoreselectronicos = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Isultimolotedereceptores ;
      protected short gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parstatusdgi ;
      protected decimal gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Paruicotizacion ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Receptoreselectronicos ;
      #endregion
   }
}
