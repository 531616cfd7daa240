using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Item.SubRecargoItem")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Item.SubRecargoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem : GxUserType
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargotipo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargoval = "";
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem( IGxContext context )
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
         AddObjectProperty("SubRecaRecargoTipo", gxTpr_Subrecarecargotipo, false);
         AddObjectProperty("SubRecaRecargoVal", gxTpr_Subrecarecargoval, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SubRecaRecargoTipo" )]
      [XmlElement(ElementName="SubRecaRecargoTipo"  )]
      public string gxTpr_Subrecarecargotipo
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargotipo ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargotipo = value;
            SetDirty("Subrecarecargotipo");
         }
      }

      [SoapElement(ElementName="SubRecaRecargoVal" )]
      [XmlElement(ElementName="SubRecaRecargoVal"  )]
      public string gxTpr_Subrecarecargoval
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargoval ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargoval = value;
            SetDirty("Subrecarecargoval");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargotipo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargoval = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargotipo ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargoval ;
      #endregion
   }
}
