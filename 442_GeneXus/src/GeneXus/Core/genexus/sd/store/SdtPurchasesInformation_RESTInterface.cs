/*
 * Exposes purchase information to data-contract serialization by forwarding each member to the
 * SdtPurchasesInformation held by the base class. Purchases is wrapped item by item in
 * SdtPurchaseResult_RESTInterface objects, and Receipt is right-trimmed on output while the short
 * platform code passes through unchanged.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GxClasses.Web;
using GeneXus.XML;
namespace GeneXus.Core.genexus.sd.store {
   [DataContract(Name=@"PurchasesInformation", Namespace="GeneXus")]
   [GxJsonSerialization("default")]
   public class SdtPurchasesInformation_RESTInterface : GxGenericCollectionItem<SdtPurchasesInformation>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtPurchasesInformation_RESTInterface( ) : base()
      {
      }

      public SdtPurchasesInformation_RESTInterface( SdtPurchasesInformation psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="Purchases" , Order=0 , EmitDefaultValue=false )]
      public GxGenericCollection<SdtPurchaseResult_RESTInterface> gxTpr_Purchases
      {
         get {
            // Returns null when the collection is missing or empty, and EmitDefaultValue=false
            // then leaves Purchases out. When items are present, the gxTpr_Purchases read also
            // marks the field dirty.
            if ( sdt.ShouldSerializegxTpr_Purchases_GXBaseCollection_Json()) return new GxGenericCollection<SdtPurchaseResult_RESTInterface>( sdt.gxTpr_Purchases) ;
            else return null;
         }

         set {
            // Loads items into the existing collection; reading gxTpr_Purchases creates that
            // collection first when it is missing.
            value.LoadCollection( sdt.gxTpr_Purchases);
         }

      }

      [DataMember( Name="Receipt" , Order=1 )]
      public  string gxTpr_Receipt
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Receipt) ;
         }

         set {
            sdt.gxTpr_Receipt = value;
         }

      }

      [DataMember( Name="PurchasePlatform" , Order=2 )]
      public short gxTpr_Purchaseplatform
      {
         get {
            return sdt.gxTpr_Purchaseplatform ;
         }

         set {
            sdt.gxTpr_Purchaseplatform = value;
         }

      }

      #endregion

      #region Native Properties
      #pragma warning disable CS1591
      public SdtPurchasesInformation sdt
      #pragma warning restore CS1591
      {
         get {
            return (SdtPurchasesInformation)Sdt ;
         }

         set {
            Sdt = value;
         }
      }
      #endregion

      #region Serialization
      [ OnDeserializing ]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtPurchasesInformation() ;
         }
      }
      #endregion
   }
}
