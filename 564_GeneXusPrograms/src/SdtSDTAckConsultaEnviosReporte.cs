/*
 * Wraps a Colecciondatosreporte list of SdtSDTAckConsultaEnviosReporte_DatosReporte items for XML,
 * SOAP and JSON output. The list is created on its first read through gxTpr_Colecciondatosreporte,
 * and only assigning it through the setter calls SetDirty. ToJSON writes the list only when it
 * already exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAckConsultaEnviosReporte")]
   [XmlType(TypeName="SDTAckConsultaEnviosReporte" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAckConsultaEnviosReporte : GxUserType
   {
      /// <summary>
      /// No fields are touched here, so the list stays null until it is read or assigned.
      /// </summary>
      public SdtSDTAckConsultaEnviosReporte( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTAckConsultaEnviosReporte( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper is never filled in this class, so every name maps to null.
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
      /// Nothing is written when the list was never read or set, so a newly constructed instance
      /// produces an object with no properties.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTAckConsultaEnviosReporte_Colecciondatosreporte != null )
         {
            AddObjectProperty("Colecciondatosreporte", gxTv_SdtSDTAckConsultaEnviosReporte_Colecciondatosreporte, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Colecciondatosreporte" )]
      [XmlArray(ElementName="Colecciondatosreporte"  )]
      [XmlArrayItemAttribute(ElementName="DatosReporte" , IsNullable=false )]
      public GXBaseCollection<SdtSDTAckConsultaEnviosReporte_DatosReporte> gxTpr_Colecciondatosreporte
      {
         // The first read builds an empty collection and keeps it, which also makes the next
         // ToJSON emit it.
         get {
            if ( gxTv_SdtSDTAckConsultaEnviosReporte_Colecciondatosreporte == null )
            {
               gxTv_SdtSDTAckConsultaEnviosReporte_Colecciondatosreporte = new GXBaseCollection<SdtSDTAckConsultaEnviosReporte_DatosReporte>( context, "SDTAckConsultaEnviosReporte.DatosReporte", "");
            }
            return gxTv_SdtSDTAckConsultaEnviosReporte_Colecciondatosreporte ;
         }
         // A null assigned here is held until the next get replaces it with an empty collection.
         set {
            gxTv_SdtSDTAckConsultaEnviosReporte_Colecciondatosreporte = value;
            SetDirty("Colecciondatosreporte");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing needs initializing, because the list is created on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTAckConsultaEnviosReporte_DatosReporte> gxTv_SdtSDTAckConsultaEnviosReporte_Colecciondatosreporte=null ;
      #endregion
   }
}
