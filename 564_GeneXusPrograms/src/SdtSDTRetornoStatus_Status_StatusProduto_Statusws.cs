/*
 * Holds one status report made of a short Status code and an optional alert list. The getter
 * creates the list with the stored context on first read. ToJSON writes Status every time but
 * writes Alertas only when the list field is non-null. Setters mark changes dirty on the
 * GxUserType base.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoStatus.Status.StatusProduto.Statusws")]
   [XmlType(TypeName="SDTRetornoStatus.Status.StatusProduto.Statusws" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoStatus_Status_StatusProduto_Statusws : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer. It sets no fields and assigns no context, since Status
      /// defaults to 0 and the list to null.
      /// </summary>
      public SdtSDTRetornoStatus_Status_StatusProduto_Statusws( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The stored context is what a later gxTpr_Alertas read passes to the new collection.
      /// </summary>
      public SdtSDTRetornoStatus_Status_StatusProduto_Statusws( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shared static table that begins empty and receives no entries here, so every lookup yields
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
      /// The includeState flag is ignored. A default instance serializes to just Status 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Checking the field avoids the getter's lazy creation, so an untouched list is left out
         // of the JSON.
         if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws_Alertas != null )
         {
            AddObjectProperty("Alertas", gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws_Alertas, false);
         }
         AddObjectProperty("Status", gxTpr_Status, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Alertas" )]
      [XmlArray(ElementName="Alertas"  )]
      [XmlArrayItemAttribute(ElementName="SDTMonitorAlerta" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMonitorAlerta> gxTpr_Alertas
      {
         get {
            // Creates an empty alert collection on first read, so this property never returns null
            // to callers.
            if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws_Alertas == null )
            {
               gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws_Alertas = new GXBaseCollection<SdtSDTMonitorAlerta>( context, "SDTMonitorAlerta", "");
            }
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws_Alertas ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws_Alertas = value;
            SetDirty("Alertas");
         }
      }

      /// <summary>
      /// A short, defaulting to 0.
      /// </summary>
      [SoapElement(ElementName="Status" )]
      [XmlElement(ElementName="Status"  )]
      public short gxTpr_Status
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws_Status ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws_Status = value;
            SetDirty("Status");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset, since this type has no string fields.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTMonitorAlerta> gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws_Alertas=null ;
      protected short gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws_Status ;
      #endregion
   }
}
