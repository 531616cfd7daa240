using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.PUPD099.OrigemCFE.Item")]
   [XmlType(TypeName="SDT.PUPD099.OrigemCFE.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_PUPD099_OrigemCFE_Item : GxUserType
   {
      public SdtSDT_PUPD099_OrigemCFE_Item( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_PUPD099_OrigemCFE_Item( IGxContext context )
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
         AddObjectProperty("isExisteCFEOrigemCBD", gxTpr_Isexistecfeorigemcbd, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="isExisteCFEOrigemCBD" )]
      [XmlElement(ElementName="isExisteCFEOrigemCBD"  )]
      public bool gxTpr_Isexistecfeorigemcbd
      {
         get {
            return gxTv_SdtSDT_PUPD099_OrigemCFE_Item_Isexistecfeorigemcbd ;
         }
         set {
            gxTv_SdtSDT_PUPD099_OrigemCFE_Item_Isexistecfeorigemcbd = value;
            SetDirty("Isexistecfeorigemcbd");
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
      protected bool gxTv_SdtSDT_PUPD099_OrigemCFE_Item_Isexistecfeorigemcbd ;
      #endregion
   }
}
