/*
 * Holds one code entry of an item's CodItem list: two strings exposed through properties for XML,
 * SOAP and JSON, with setters reporting changes through SetDirty and ToJSON writing both values
 * every time.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Item.CodItemItem")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Item.CodItemItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Item_CodItemItem : GxUserType
   {
      /// <summary>
      /// Parameterless form for serializers; it sets both strings to empty without assigning
      /// context, so neither getter returns null on a default-built entry.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Item_CodItemItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_Item_CodItemItem_Itecodicod = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Item_CodItemItem_Itecoditpocod = "";
      }

      /// <summary>
      /// Stores the context, then initialize gives both strings the same empty values as the
      /// parameterless form.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Item_CodItemItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses its own static Hashtable, separate from the one in the parent item class; it starts
      /// empty and nothing here adds entries, so every key maps to null.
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

      public override void ToJSON( bool includeState)
      {
         // No null or empty check: an entry with blank strings still writes both keys with empty
         // values.
         AddObjectProperty("IteCodiCod", gxTpr_Itecodicod, false);
         AddObjectProperty("IteCodiTpoCod", gxTpr_Itecoditpocod, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="IteCodiCod" )]
      [XmlElement(ElementName="IteCodiCod"  )]
      public string gxTpr_Itecodicod
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Item_CodItemItem_Itecodicod ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Item_CodItemItem_Itecodicod = value;
            // The dirty name is lower-case "Itecodicod" while the JSON and XML name is
            // "IteCodiCod"; the two spellings are independent.
            SetDirty("Itecodicod");
         }
      }

      [SoapElement(ElementName="IteCodiTpoCod" )]
      [XmlElement(ElementName="IteCodiTpoCod"  )]
      public string gxTpr_Itecoditpocod
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Item_CodItemItem_Itecoditpocod ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Item_CodItemItem_Itecoditpocod = value;
            SetDirty("Itecoditpocod");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_Item_CodItemItem_Itecodicod = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Item_CodItemItem_Itecoditpocod = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Item_CodItemItem_Itecodicod ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Item_CodItemItem_Itecoditpocod ;
      #endregion
   }
}
