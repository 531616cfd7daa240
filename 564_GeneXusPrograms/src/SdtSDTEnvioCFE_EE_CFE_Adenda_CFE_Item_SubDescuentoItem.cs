/*
 * Holds one sub-discount entry of an item as a short DescTipo and a decimal DescVal. It is the
 * element type of the item's SubDescuento collection. Each setter stores its value and calls
 * SetDirty with the field name, and ToJSON writes both values under the XML element names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Item.SubDescuentoItem")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Item.SubDescuentoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem : GxUserType
   {
      /// <summary>
      /// This type has no string fields, so the serializer constructor sets nothing and both values
      /// start at 0.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem( IGxContext context )
      {
         // The context is stored before initialize is called. Here initialize has nothing to
         // reset.
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is static and created empty on the first call. Nothing in this class fills it,
         // so lookups return null.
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
         // Both values are always written, zeros included.
         AddObjectProperty("DescTipo", gxTpr_Desctipo, false);
         AddObjectProperty("DescVal", gxTpr_Descval, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DescTipo" )]
      [XmlElement(ElementName="DescTipo"  )]
      public short gxTpr_Desctipo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem_Desctipo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem_Desctipo = value;
            SetDirty("Desctipo");
         }
      }

      [SoapElement(ElementName="DescVal" )]
      [XmlElement(ElementName="DescVal"  )]
      public decimal gxTpr_Descval
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem_Descval ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem_Descval = value;
            SetDirty("Descval");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Left empty, because both fields are value types whose defaults are already 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem_Desctipo ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem_Descval ;
      #endregion
   }
}
