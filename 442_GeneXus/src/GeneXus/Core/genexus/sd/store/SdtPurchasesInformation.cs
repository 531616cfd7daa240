/*
 * Carries purchase results from a store: a lazily created collection of SdtPurchaseResult, a
 * receipt string and a short platform code. Two properties expose the same collection field. The
 * XML one only creates the collection, while the other also clears the null flag and marks
 * Purchases dirty. ToJSON emits Purchases whenever the field exists, even when empty, but
 * ShouldSerializegxTpr_Purchases_GXBaseCollection_Json, used by the REST wrapper, requires at
 * least one item.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GxClasses.Web;
using GeneXus.XML;

namespace GeneXus.Core.genexus.sd.store
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="PurchasesInformation")]
	[XmlType(TypeName="PurchasesInformation" , Namespace="GeneXus" )]
	[Serializable]
	public class SdtPurchasesInformation : GxUserType
	{
		/// <summary>
		/// Sets only the receipt; the null flag keeps its default of false and the platform code
		/// starts at 0.
		/// </summary>
		public SdtPurchasesInformation( )
		{
			/* Constructor for default property values */
			gxTv_SdtPurchasesInformation_Receipt = "";
		}

		public SdtPurchasesInformation(IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Creates the shared map on first call; a name with no entry yields null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		public override void ToJSON(bool includeState)
		{
			// Reads the field rather than gxTpr_Purchases, whose getter would create an empty
			// collection and mark it dirty.
			if (gxTv_SdtPurchasesInformation_Purchases != null)
			{
				AddObjectProperty("Purchases", gxTv_SdtPurchasesInformation_Purchases, false);
			}
			AddObjectProperty("Receipt", gxTpr_Receipt, false);
			AddObjectProperty("PurchasePlatform", gxTpr_Purchaseplatform, false);
		}

		[SoapElement(ElementName="Purchases" )]
		[XmlArray(ElementName="Purchases"  )]
		[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
		public GXBaseCollection<SdtPurchaseResult> gxTpr_Purchases_GXBaseCollection
		{
			get {
				// Creates the collection with the context and the item type name, but leaves the
				// null flag and dirty state alone, so access through this property does not
				// register a change.
				if ( gxTv_SdtPurchasesInformation_Purchases == null )
				{
					gxTv_SdtPurchasesInformation_Purchases = new GXBaseCollection<SdtPurchaseResult>( context, "PurchaseResult", "");
				}
				return gxTv_SdtPurchasesInformation_Purchases;
			}
			set {
				gxTv_SdtPurchasesInformation_Purchases_N = false;
				gxTv_SdtPurchasesInformation_Purchases = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtPurchaseResult> gxTpr_Purchases
		{
			get {
				// Any read through this property creates the collection if it is missing and
				// counts as a change, because Purchases is marked dirty.
				if ( gxTv_SdtPurchasesInformation_Purchases == null )
				{
					gxTv_SdtPurchasesInformation_Purchases = new GXBaseCollection<SdtPurchaseResult>( context, "PurchaseResult", "");
				}
				gxTv_SdtPurchasesInformation_Purchases_N = false;
				SetDirty("Purchases");
				return gxTv_SdtPurchasesInformation_Purchases;
			}
			set {
				gxTv_SdtPurchasesInformation_Purchases_N = false;
				gxTv_SdtPurchasesInformation_Purchases = value;
				SetDirty("Purchases");
			}
		}
		public void gxTv_SdtPurchasesInformation_Purchases_SetNull()
		{
			gxTv_SdtPurchasesInformation_Purchases_N = true;
			gxTv_SdtPurchasesInformation_Purchases = null;
		}

		public bool gxTv_SdtPurchasesInformation_Purchases_IsNull()
		{
			// Tests only the reference; the _N flag is not consulted.
			return (gxTv_SdtPurchasesInformation_Purchases == null) ;
		}
		public bool ShouldSerializegxTpr_Purchases_GXBaseCollection_Json()
		{
			// An existing but empty collection returns false, so zero purchases and no purchases
			// look the same to the REST output.
			return gxTv_SdtPurchasesInformation_Purchases != null && gxTv_SdtPurchasesInformation_Purchases.Count > 0  ;
		}

		[XmlElement(ElementName="Receipt")]
		[SoapElement(ElementName="Receipt" )]
		public string gxTpr_Receipt
		{
			get {
				return gxTv_SdtPurchasesInformation_Receipt ;
			}

			set {
				gxTv_SdtPurchasesInformation_Receipt = value;
				SetDirty("Receipt");
			}
		}

		[XmlElement(ElementName="PurchasePlatform")]
		[SoapElement(ElementName="PurchasePlatform" )]
		public short gxTpr_Purchaseplatform
		{
			get {
				return gxTv_SdtPurchasesInformation_Purchaseplatform ;
			}

			set {
				gxTv_SdtPurchasesInformation_Purchaseplatform = value;
				// The dirty name is Purchaseplatform, matching the property rather than the JSON
				// key PurchasePlatform.
				SetDirty("Purchaseplatform");
			}
		}

		public override bool ShouldSerializeSdtJson(){
			return true;
		}
		#endregion
		#region Static type members
		[NonSerialized]
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}
		#endregion

		#region Instance fields
		protected bool gxTv_SdtPurchasesInformation_Purchases_N;
		protected string gxTv_SdtPurchasesInformation_Receipt;

		protected GXBaseCollection<SdtPurchaseResult> gxTv_SdtPurchasesInformation_Purchases = null;

		protected short gxTv_SdtPurchasesInformation_Purchaseplatform;

		/// <summary>
		/// Marks Purchases as null and empties the receipt; the platform code is left at its
		/// current value.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtPurchasesInformation_Purchases_N=true;
			gxTv_SdtPurchasesInformation_Receipt="";
			return  ;
		}
		#endregion
	}
}
