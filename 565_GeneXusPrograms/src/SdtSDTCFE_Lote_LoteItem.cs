using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="LoteItem")]
   [XmlType(TypeName="LoteItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE_Lote_LoteItem : GxUserType
   {
      public SdtSDTCFE_Lote_LoteItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTCFE_Lote_LoteItem( IGxContext context )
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
         if ( gxTv_SdtSDTCFE_Lote_LoteItem_Cfes != null )
         {
            AddObjectProperty("cfes", gxTv_SdtSDTCFE_Lote_LoteItem_Cfes, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="cfes" )]
      [XmlArray(ElementName="cfes"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE_Lote_LoteItem_CFEItem> gxTpr_Cfes
      {
         get {
            if ( gxTv_SdtSDTCFE_Lote_LoteItem_Cfes == null )
            {
               gxTv_SdtSDTCFE_Lote_LoteItem_Cfes = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem_CFEItem>( context, "SDTCFE.Lote.LoteItem.CFEItem", "");
            }
            return gxTv_SdtSDTCFE_Lote_LoteItem_Cfes ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_Cfes = value;
            SetDirty("Cfes");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTCFE_Lote_LoteItem_CFEItem> gxTv_SdtSDTCFE_Lote_LoteItem_Cfes=null ;
      #endregion
   }
}
