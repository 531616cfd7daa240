/*
 * Holds one code entry of an item as a pair of strings, Cod and TpoCod. It is the element type of
 * the item's CodItem collection. Each setter stores its value and calls SetDirty with the field
 * name. ToJSON writes both strings under the same names the XML and SOAP attributes use.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Item.CodItemItem")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Item.CodItemItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem : GxUserType
   {
      /// <summary>
      /// Both strings start empty, so neither getter returns null unless null is assigned later.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem_Cod = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem_Tpocod = "";
      }

      /// <summary>
      /// Stores the context first, then calls initialize, which repeats the empty-string reset.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // Static map created empty on first use. Nothing in this class adds to it, so lookups
         // return null.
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
         // Both values are always written, empty strings included, because there is no null or
         // empty test here.
         AddObjectProperty("Cod", gxTpr_Cod, false);
         AddObjectProperty("TpoCod", gxTpr_Tpocod, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Cod" )]
      [XmlElement(ElementName="Cod"  )]
      public string gxTpr_Cod
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem_Cod ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem_Cod = value;
            SetDirty("Cod");
         }
      }

      [SoapElement(ElementName="TpoCod" )]
      [XmlElement(ElementName="TpoCod"  )]
      public string gxTpr_Tpocod
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem_Tpocod ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem_Tpocod = value;
            // The dirty key Tpocod is cased differently from the TpoCod element name.
            SetDirty("Tpocod");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets both strings to empty text, matching the parameterless constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem_Cod = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem_Tpocod = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem_Cod ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem_Tpocod ;
      #endregion
   }
}
