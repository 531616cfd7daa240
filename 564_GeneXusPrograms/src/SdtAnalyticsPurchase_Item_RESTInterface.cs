/*
 * Exposes an SdtAnalyticsPurchase_Item to data-contract serialization: each property reads from
 * and writes to the wrapped item held by the base class, so serializing or deserializing this
 * object goes straight through to that item. The DataMember names and orders fix the field names
 * and their sequence on the wire.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.common
{
   #region Rest interface
   /// <summary>
   /// An empty namespace keeps the contract name AnalyticsPurchase.Item unqualified.
   /// </summary>
   [DataContract(Name="AnalyticsPurchase.Item" , Namespace="")]
   public class SdtAnalyticsPurchase_Item_RESTInterface : GxGenericCollectionItem<SdtAnalyticsPurchase_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnalyticsPurchase_Item_RESTInterface( ) : base()
      {
      }

      public SdtAnalyticsPurchase_Item_RESTInterface( SdtAnalyticsPurchase_Item psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Id", Order=0 )]
      public string gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id ;
         }

         set {
            sdt.gxTpr_Id = value;
         }
      }

      [DataMember( Name="Name", Order=1 )]
      public string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }

         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember( Name="Category", Order=2 )]
      public string gxTpr_Category
      {
         get {
            return sdt.gxTpr_Category ;
         }

         set {
            sdt.gxTpr_Category = value;
         }
      }

      [DataMember( Name="Price", Order=3 )]
      public decimal gxTpr_Price
      {
         get {
            return sdt.gxTpr_Price ;
         }

         set {
            sdt.gxTpr_Price = value;
         }
      }

      [DataMember( Name="Quantity", Order=4 )]
      public decimal gxTpr_Quantity
      {
         get {
            return sdt.gxTpr_Quantity ;
         }

         set {
            sdt.gxTpr_Quantity = value;
         }
      }

      [DataMember( Name="CurrencyCode", Order=5 )]
      public string gxTpr_Currencycode
      {
         get {
            return sdt.gxTpr_Currencycode ;
         }

         set {
            sdt.gxTpr_Currencycode = value;
         }
      }

      /// <summary>
      /// Gives a typed view of the base class's Sdt slot; every property above goes through it.
      /// </summary>
      public SdtAnalyticsPurchase_Item sdt
      {
         get {
            return (SdtAnalyticsPurchase_Item)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The data-contract serializer does not run constructors, so without this callback the
      /// wrapped item could be null when the first member is set; it creates one only if none
      /// exists.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnalyticsPurchase_Item() ;
         }
      }
      #endregion
   }
   #endregion
}
