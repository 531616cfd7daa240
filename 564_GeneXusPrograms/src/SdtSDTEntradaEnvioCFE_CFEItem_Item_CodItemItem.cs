/*
 * Holds one code entry of two text fields, and is the element type of the parent line item's
 * CodItem collection. Setters store the value and record its name with SetDirty, and ToJSON always
 * writes both fields. The REST wrapper forwards both DataContract members to a wrapped instance,
 * which it creates before deserialization fills it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Item.CodItemItem")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Item.CodItemItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem : GxUserType
   {
      /// <summary>
      /// Both fields start as "" so that getters and ToJSON never see null unless a caller assigns
      /// it.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_Itecodicod = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_Itecoditpocod = "";
      }

      /// <summary>
      /// Stores the context first, then initialize sets the same empty-string defaults.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses this class's own static mapper, separate from the parent item's table. A key with no
      /// entry returns null.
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
      /// Has no null checks or collections, so both keys appear in every output, with "" for values
      /// never set, and the includeState flag is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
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
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_Itecodicod ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_Itecodicod = value;
            SetDirty("Itecodicod");
         }
      }

      [SoapElement(ElementName="IteCodiTpoCod" )]
      [XmlElement(ElementName="IteCodiTpoCod"  )]
      public string gxTpr_Itecoditpocod
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_Itecoditpocod ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_Itecoditpocod = value;
            SetDirty("Itecoditpocod");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets both fields to "" without calling SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_Itecodicod = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_Itecoditpocod = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_Itecodicod ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_Itecoditpocod ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Serves as the element type that the parent wrapper's CodItem collection uses. Order 0 and 1
   /// keep IteCodiCod ahead of IteCodiTpoCod.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Item.CodItemItem" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="IteCodiCod", Order=0 )]
      public string gxTpr_Itecodicod
      {
         get {
            return sdt.gxTpr_Itecodicod ;
         }

         set {
            sdt.gxTpr_Itecodicod = value;
         }
      }

      [DataMember( Name="IteCodiTpoCod", Order=1 )]
      public string gxTpr_Itecoditpocod
      {
         get {
            return sdt.gxTpr_Itecoditpocod ;
         }

         set {
            sdt.gxTpr_Itecoditpocod = value;
         }
      }

      /// <summary>
      /// The typed view of the base Sdt slot that both members forward through.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The DataContract serializer skips constructors, so this creates a default entry before the
      /// two setters forward values into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem() ;
         }
      }
      #endregion
   }
   #endregion
}
