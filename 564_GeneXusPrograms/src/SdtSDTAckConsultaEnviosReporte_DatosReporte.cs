/*
 * Holds a single ESTADO string, used as the item type of SdtSDTAckConsultaEnviosReporte's
 * Colecciondatosreporte list, and is written as XML through its attributes and as JSON through
 * ToJSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAckConsultaEnviosReporte.DatosReporte")]
   [XmlType(TypeName="SDTAckConsultaEnviosReporte.DatosReporte" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAckConsultaEnviosReporte_DatosReporte : GxUserType
   {
      /// <summary>
      /// Starts ESTADO as empty instead of null without calling initialize, leaving context
      /// unassigned.
      /// </summary>
      public SdtSDTAckConsultaEnviosReporte_DatosReporte( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAckConsultaEnviosReporte_DatosReporte_Estado = "";
      }

      public SdtSDTAckConsultaEnviosReporte_DatosReporte( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for every name, because the static mapper is never filled.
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
      /// ESTADO is always written, as empty text when never set.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public string gxTpr_Estado
      {
         get {
            return gxTv_SdtSDTAckConsultaEnviosReporte_DatosReporte_Estado ;
         }
         set {
            gxTv_SdtSDTAckConsultaEnviosReporte_DatosReporte_Estado = value;
            // SetDirty receives Estado, while the XML and JSON name is ESTADO.
            SetDirty("Estado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Gives the context constructor the same empty starting value as the parameterless one.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAckConsultaEnviosReporte_DatosReporte_Estado = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTAckConsultaEnviosReporte_DatosReporte_Estado ;
      #endregion
   }
}
