/*
 * Holds the request body of a partner query, a single ClaveSocio string. That string is serialized
 * under the same name to XML, SOAP and JSON and starts as an empty string under either
 * constructor.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaSocio.Datos")]
   [XmlType(TypeName="SDTConsultaSocio.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaSocio_Datos : GxUserType
   {
      public SdtSDTConsultaSocio_Datos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaSocio_Datos_Clavesocio = "";
      }

      /// <summary>
      /// Keeps the context and calls initialize, which sets ClaveSocio to "".
      /// </summary>
      public SdtSDTConsultaSocio_Datos( IGxContext context )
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

      /// <summary>
      /// ClaveSocio is always written, even when empty, and includeState is not consulted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ClaveSocio", gxTpr_Clavesocio, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ClaveSocio" )]
      [XmlElement(ElementName="ClaveSocio"  )]
      public string gxTpr_Clavesocio
      {
         get {
            return gxTv_SdtSDTConsultaSocio_Datos_Clavesocio ;
         }
         // The value is stored as given; it is not trimmed or checked, and a null assignment is
         // kept.
         set {
            gxTv_SdtSDTConsultaSocio_Datos_Clavesocio = value;
            SetDirty("Clavesocio");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTConsultaSocio_Datos_Clavesocio = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared across instances and never populated here, so JsonMap returns null.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTConsultaSocio_Datos_Clavesocio ;
      #endregion
   }
}
