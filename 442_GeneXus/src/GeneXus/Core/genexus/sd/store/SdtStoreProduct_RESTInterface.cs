/*
 * Exposes a store product to data-contract serialization, with each member read from or written to
 * the SdtStoreProduct held by the base class. The four string members are right-trimmed when read
 * but stored unchanged when written, so trailing spaces sent in are kept in the wrapped object.
 * Order fixes the member sequence in the output, and the boolean Purchased passes through both
 * ways.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GxClasses.Web;
using GeneXus.XML;
namespace GeneXus.Core.genexus.sd.store {
   [DataContract(Name=@"StoreProduct", Namespace="GeneXus")]
   [GxJsonSerialization("default")]
   public class SdtStoreProduct_RESTInterface : GxGenericCollectionItem<SdtStoreProduct>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtStoreProduct_RESTInterface( ) : base()
      {
      }

      public SdtStoreProduct_RESTInterface( SdtStoreProduct psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="LocalizedDescription" , Order=0 )]
      public  string gxTpr_Localizeddescription
      {
         get {
            // RTrim removes only trailing spaces; leading spaces stay.
            return StringUtil.RTrim( sdt.gxTpr_Localizeddescription) ;
         }

         set {
            sdt.gxTpr_Localizeddescription = value;
         }

      }

      [DataMember( Name="LocalizedTitle" , Order=1 )]
      public  string gxTpr_Localizedtitle
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Localizedtitle) ;
         }

         set {
            sdt.gxTpr_Localizedtitle = value;
         }

      }

      [DataMember( Name="LocalizedPriceAsString" , Order=2 )]
      public  string gxTpr_Localizedpriceasstring
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Localizedpriceasstring) ;
         }

         set {
            sdt.gxTpr_Localizedpriceasstring = value;
         }

      }

      [DataMember( Name="Identifier" , Order=3 )]
      public  string gxTpr_Identifier
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Identifier) ;
         }

         set {
            sdt.gxTpr_Identifier = value;
         }

      }

      [DataMember( Name="Purchased" , Order=4 )]
      public bool gxTpr_Purchased
      {
         get {
            return sdt.gxTpr_Purchased ;
         }

         set {
            sdt.gxTpr_Purchased = value;
         }

      }

      #endregion

      #region Native Properties
      #pragma warning disable CS1591
      public SdtStoreProduct sdt
      #pragma warning restore CS1591
      {
         get {
            // Typed view of the base class's Sdt; every member above reads and writes through it.
            return (SdtStoreProduct)Sdt ;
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
            sdt = new SdtStoreProduct() ;
         }
      }
      #endregion
   }
}
