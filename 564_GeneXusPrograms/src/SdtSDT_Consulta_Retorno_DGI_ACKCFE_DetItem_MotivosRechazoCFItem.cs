/*
 * Carries three text values, Detalle, Glosa and Motivo, as one record for XML, SOAP and JSON
 * exchange. Each gxTpr_ property wraps a protected gxTv_ field and reports its name to SetDirty on
 * every assignment, even when the new value equals the old one. ToJSON reads the properties back
 * in a fixed order. Both constructors start all three strings as empty rather than null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML type and root names come from these attributes, not from the class name, and they use
   /// no namespace.
   /// </summary>
   [XmlRoot(ElementName="SDT.Consulta.Retorno.DGI.ACKCFE.DetItem.MotivosRechazoCFItem")]
   [XmlType(TypeName="SDT.Consulta.Retorno.DGI.ACKCFE.DetItem.MotivosRechazoCFItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem : GxUserType
   {
      /// <summary>
      /// Sets the strings directly because this path skips initialize. A field left out here would
      /// start as null and would differ from what the context constructor produces.
      /// </summary>
      public SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Detalle = "";
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Glosa = "";
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Motivo = "";
      }

      public SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lookups go to a static map that nothing in this class fills, so any non-null key returns
      /// null.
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
      /// Adds the three strings under their XML element names. includeState is ignored, and a null
      /// assigned through a setter is passed to AddObjectProperty as it is.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Detalle", gxTpr_Detalle, false);
         AddObjectProperty("Glosa", gxTpr_Glosa, false);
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
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Detalle ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Detalle = value;
            SetDirty("Detalle");
         }
      }

      [SoapElement(ElementName="Glosa" )]
      [XmlElement(ElementName="Glosa"  )]
      public string gxTpr_Glosa
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Glosa ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Glosa = value;
            SetDirty("Glosa");
         }
      }

      [SoapElement(ElementName="Motivo" )]
      [XmlElement(ElementName="Motivo"  )]
      public string gxTpr_Motivo
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Motivo ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Motivo = value;
            SetDirty("Motivo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Writes the fields directly, so calling it later clears the values without any SetDirty
      /// call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Detalle = "";
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Glosa = "";
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Motivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Detalle ;
      protected string gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Glosa ;
      protected string gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem_Motivo ;
      #endregion
   }
}
