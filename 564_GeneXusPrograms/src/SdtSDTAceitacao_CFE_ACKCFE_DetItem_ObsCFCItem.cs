/*
 * Holds three text values, Detalle, Glosa and Motivo, for one observation item. It writes them as
 * XML or SOAP elements of the same names, or as JSON properties. Each setter stores its value and
 * passes the name to SetDirty, and ToJSON reads the values back through the getters.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAceitacao.CFE.ACKCFE.DetItem.ObsCFCItem")]
   [XmlType(TypeName="SDTAceitacao.CFE.ACKCFE.DetItem.ObsCFCItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem : GxUserType
   {
      /// <summary>
      /// The XML serializer needs a parameterless constructor. Here the strings start empty rather
      /// than null, and no context is assigned.
      /// </summary>
      public SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Detalle = "";
         gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Glosa = "";
         gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Motivo = "";
      }

      /// <summary>
      /// Keeps the given context and resets the three strings through initialize, so both
      /// constructors leave the same empty state.
      /// </summary>
      public SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static and shared by every instance, and nothing in this class adds to it, so
      /// every lookup returns null. A null key makes the Hashtable indexer throw.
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
      /// includeState is not read. All three properties are always written, empty strings included.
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
            return gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Detalle ;
         }
         set {
            gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Detalle = value;
            // The name given to SetDirty is spelled exactly like the JSON and XML element name.
            SetDirty("Detalle");
         }
      }

      [SoapElement(ElementName="Glosa" )]
      [XmlElement(ElementName="Glosa"  )]
      public string gxTpr_Glosa
      {
         get {
            return gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Glosa ;
         }
         set {
            gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Glosa = value;
            SetDirty("Glosa");
         }
      }

      [SoapElement(ElementName="Motivo" )]
      [XmlElement(ElementName="Motivo"  )]
      public string gxTpr_Motivo
      {
         get {
            return gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Motivo ;
         }
         set {
            gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Motivo = value;
            SetDirty("Motivo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the context constructor calls this. The parameterless constructor repeats the same
      /// assignments inline.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Detalle = "";
         gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Glosa = "";
         gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Motivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Detalle ;
      protected string gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Glosa ;
      protected string gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem_Motivo ;
      #endregion
   }
}
