using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Item.SubDescuentoItem")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Item.SubDescuentoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem : GxUserType
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdesctipo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdescval = "";
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem( IGxContext context )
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
         AddObjectProperty("SubDescDescTipo", gxTpr_Subdescdesctipo, false);
         AddObjectProperty("SubDescDescVal", gxTpr_Subdescdescval, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SubDescDescTipo" )]
      [XmlElement(ElementName="SubDescDescTipo"  )]
      public string gxTpr_Subdescdesctipo
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdesctipo ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdesctipo = value;
            SetDirty("Subdescdesctipo");
         }
      }

      [SoapElement(ElementName="SubDescDescVal" )]
      [XmlElement(ElementName="SubDescDescVal"  )]
      public string gxTpr_Subdescdescval
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdescval ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdescval = value;
            SetDirty("Subdescdescval");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdesctipo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdescval = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdesctipo ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_Subdescdescval ;
      #endregion
   }
}
