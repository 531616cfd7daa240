/*
 * Wraps one scanned barcode string as a serializable user type named Item, with a REST wrapper
 * that exposes it as the Barcode member. The string starts empty under either constructor. The
 * setter stores it and then calls SetDirty with "Barcode", and ToJSON writes it under that name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Core.genexus.sd{
[XmlRoot(ElementName="Item")]
[XmlType(TypeName="Item" , Namespace="GeneXus" )]
[Serializable]
[XmlSerializerFormat]
public class SdtScannedBarcodes_Item : GxUserType
{
   /// <summary>
   /// Private and never filled here, so JsonMap returns null for every key.
   /// </summary>
   private static System.Collections.Hashtable mapper;
   [XmlIgnore]
   [SoapIgnore]
   private static GXTypeInfo _typeProps ;
   protected string gxTv_SdtScannedBarcodes_Item_Barcode ;

   public SdtScannedBarcodes_Item( )
   {
      /* Constructor for serialization */
      gxTv_SdtScannedBarcodes_Item_Barcode = "";
   }

   public SdtScannedBarcodes_Item(IGxContext context)
   {
      this.context = context;
      initialize();
   }

   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new System.Collections.Hashtable();
      }
      return (string)mapper[value] ;
   }

   public override void ToJSON ()
   {
      ToJSON( true) ;
      return;
   }

   /// <summary>
   /// includeState is not read; both overloads write only Barcode.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("Barcode", gxTpr_Barcode, false);
      return;
   }

   [SoapElement(ElementName="Barcode")]
   [XmlElement(ElementName="Barcode")]
   public string gxTpr_Barcode
   {
      get {
         return gxTv_SdtScannedBarcodes_Item_Barcode ;
      }

      set {
         gxTv_SdtScannedBarcodes_Item_Barcode = value;
         SetDirty("Barcode");
      }
   }


   public override bool ShouldSerializeSdtJson()
   {
      return true;
   }

   protected override GXTypeInfo TypeInfo
   {
      get {
         return _typeProps ;
      }

      set {
         _typeProps = value ;
      }
   }

   public  void initialize( )
   {
      gxTv_SdtScannedBarcodes_Item_Barcode = "";
      return  ;
   }

}
#region Rest interface
[DataContract(Name = @"Item", Namespace = "GeneXus")]
[GxJsonSerialization("wrapped")]
public class SdtScannedBarcodes_Item_RESTInterface : GxGenericCollectionItem<SdtScannedBarcodes_Item>, System.Web.SessionState.IRequiresSessionState
{
   public SdtScannedBarcodes_Item_RESTInterface( ) : base()
   {
   }

   public SdtScannedBarcodes_Item_RESTInterface( SdtScannedBarcodes_Item psdt ) : base(psdt)
   {
   }

   #region Metodos -  WCF
   #endregion
   #region Properties

   [DataMember(Name="Barcode", Order=0)]
   public  string gxTpr_Barcode
   {
      get {
         // Returns the value without trailing spaces, so "ABC123  " reads as "ABC123", while the
         // setter stores the text as given.
         return StringUtil.RTrim( sdt.gxTpr_Barcode);
      }

      set {
         sdt.gxTpr_Barcode = value;
      }
   }

   #endregion

   /// <summary>
   /// The cast throws InvalidCastException if the base Sdt holds another type.
   /// </summary>
   public SdtScannedBarcodes_Item sdt
   {
      get {
         return (SdtScannedBarcodes_Item)Sdt ;
      }

      set {
         Sdt = value;
      }
   }

   /// <summary>
   /// DataContractSerializer skips constructors, so this creates an empty item, without a context,
   /// before Barcode is set.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtScannedBarcodes_Item() ;
      }
   }
}
#endregion
}
