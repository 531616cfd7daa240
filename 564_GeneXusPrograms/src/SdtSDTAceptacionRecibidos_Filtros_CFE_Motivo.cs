/*
 * Holds one rejection reason for the single CFE acceptance filter as two strings, Motivo and
 * Detalle, and is the item type of that filter's MotivosRechazo list. It is written as XML through
 * its attributes and as JSON through ToJSON, and each setter reports its property name to
 * SetDirty. Both constructors leave the strings empty rather than null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAceptacionRecibidos.Filtros.CFE.Motivo")]
   [XmlType(TypeName="SDTAceptacionRecibidos.Filtros.CFE.Motivo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo : GxUserType
   {
      /// <summary>
      /// This constructor assigns the strings to empty directly instead of calling initialize, and
      /// it leaves context unassigned.
      /// </summary>
      public SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo_Detalle = "";
         gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo_Motivo = "";
      }

      public SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Always returns null, because this class never adds entries to the static mapper.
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
      /// Both fields are always written, even when empty, and includeState has no effect.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Detalle", gxTpr_Detalle, false);
         AddObjectProperty("Motivo", gxTpr_Motivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Detalle" )]
      [XmlElement(ElementName="Detalle"  )]
      public string gxTpr_Detalle
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo_Detalle ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo_Detalle = value;
            SetDirty("Detalle");
         }
      }

      [SoapElement(ElementName="Motivo" )]
      [XmlElement(ElementName="Motivo"  )]
      public string gxTpr_Motivo
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo_Motivo ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo_Motivo = value;
            SetDirty("Motivo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// The context constructor calls this method so that both strings start as empty rather than
      /// null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo_Detalle = "";
         gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo_Motivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo_Detalle ;
      protected string gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo_Motivo ;
      #endregion
   }
}
