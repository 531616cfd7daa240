/*
 * Holds the outcome of a purchase (success flag, purchase id, platform code, product identifier
 * and transaction data) as a GxUserType that GeneXus can write out as JSON, XML or SOAP. Each
 * gxTpr_ property reads or writes a protected gxTv_ field and passes its name to SetDirty, and
 * ToJSON adds the five properties in a fixed order. SdtPurchaseResult_RESTInterface wraps one
 * instance for DataContract serialization, right-trimming strings when they are read and passing
 * the bool and short through unchanged.
 */
using GeneXus.Utils;
using System;
using System.Runtime.Serialization;

namespace GeneXus.Core.genexus.sd.store {
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "PurchaseResult", Namespace = "GeneXus")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName = "PurchaseResult")]
	public class SdtPurchaseResult : GeneXus.Utils.GxUserType {
		static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			// The table starts empty on first use, and a Hashtable lookup returns null for any
			// name it does not contain.
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// No formatting is applied here because there are no dates; each value goes out as stored.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Success", gxTpr_Success, false);

			AddObjectProperty("PurchaseId", gxTpr_Purchaseid, false);

			AddObjectProperty("PurchasePlatform", gxTpr_Purchaseplatform, false);

			AddObjectProperty("ProductIdentifier", gxTpr_Productidentifier, false);

			AddObjectProperty("TransactionData", gxTpr_Transactiondata, false);
			return;
		}

		[System.Xml.Serialization.SoapElement(ElementName = "Success")]
		[System.Xml.Serialization.XmlElement(ElementName = "Success")]
		public bool gxTpr_Success
		{
			get {
				return gxTv_SdtPurchaseResult_Success ;
			}

			set {
				gxTv_SdtPurchaseResult_Success = value;
				SetDirty("Success");
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName = "PurchaseId")]
		[System.Xml.Serialization.XmlElement(ElementName = "PurchaseId")]
		public string gxTpr_Purchaseid
		{
			get {
				return gxTv_SdtPurchaseResult_Purchaseid ;
			}

			set {
				gxTv_SdtPurchaseResult_Purchaseid = value;
				SetDirty("Purchaseid");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "PurchasePlatform")]
		[System.Xml.Serialization.SoapElement(ElementName = "PurchasePlatform")]
		public short gxTpr_Purchaseplatform
		{
			get {
				return gxTv_SdtPurchaseResult_Purchaseplatform ;
			}

			set {
				gxTv_SdtPurchaseResult_Purchaseplatform = value;
				SetDirty("Purchaseplatform");
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName = "ProductIdentifier")]
		[System.Xml.Serialization.XmlElement(ElementName = "ProductIdentifier")]
		public string gxTpr_Productidentifier
		{
			get {
				return gxTv_SdtPurchaseResult_Productidentifier ;
			}

			set {
				gxTv_SdtPurchaseResult_Productidentifier = value;
				SetDirty("Productidentifier");
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName = "TransactionData")]
		[System.Xml.Serialization.XmlElement(ElementName = "TransactionData")]
		public string gxTpr_Transactiondata
		{
			get {
				return gxTv_SdtPurchaseResult_Transactiondata ;
			}

			set {
				gxTv_SdtPurchaseResult_Transactiondata = value;
				SetDirty("Transactiondata");
			}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Generic XML serialization methods
		/// <summary>
		/// Static, so one GXTypeInfo is shared by all SdtPurchaseResult instances.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps ;
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value ;
			}
		}

		#endregion
		/// <summary>
		/// Strings start as ""; Success and PurchasePlatform keep their defaults, false and 0, and
		/// initialize also leaves them unchanged.
		/// </summary>
		public SdtPurchaseResult()
		{
			gxTv_SdtPurchaseResult_Purchaseid = "";

			gxTv_SdtPurchaseResult_Productidentifier = "";

			gxTv_SdtPurchaseResult_Transactiondata = "";

		}

		/// <summary>
		/// Stores the context before initialize resets the three strings.
		/// </summary>
		public SdtPurchaseResult(GeneXus.Application.IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Declaration

		protected bool gxTv_SdtPurchaseResult_Success ;
		protected string gxTv_SdtPurchaseResult_Purchaseid ;
		protected short gxTv_SdtPurchaseResult_Purchaseplatform ;
		protected string gxTv_SdtPurchaseResult_Productidentifier ;
		protected string gxTv_SdtPurchaseResult_Transactiondata ;
		#endregion

		public void initialize()
		{
			gxTv_SdtPurchaseResult_Purchaseid = "";
			gxTv_SdtPurchaseResult_Productidentifier = "";
			gxTv_SdtPurchaseResult_Transactiondata = "";
			return  ;
		}

	}
	#region REST interface
	[DataContract(Name = @"PurchaseResult", Namespace = "GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtPurchaseResult_RESTInterface : GxGenericCollectionItem<SdtPurchaseResult>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPurchaseResult_RESTInterface() : base()
		{
		}

		public SdtPurchaseResult_RESTInterface( SdtPurchaseResult psdt ) : base(psdt)
		{
		}
		#region Rest serialization methods
		[DataMember(Name="Success", Order=0)]
		public  bool gxTpr_Success
		{
			get {
				return sdt.gxTpr_Success ;
			}

			set {
				sdt.gxTpr_Success = value;
			}

		}

		[DataMember(Name="PurchaseId", Order=1)]
		public  string gxTpr_Purchaseid
		{
			get {
				// RTrim applies only when reading; written values are stored as given.
				return StringUtil.RTrim( sdt.gxTpr_Purchaseid);
			}

			set {
				sdt.gxTpr_Purchaseid = (string)(value);
			}

		}

		[DataMember(Name="PurchasePlatform", Order=2)]
		public  short gxTpr_Purchaseplatform
		{
			get {
				return sdt.gxTpr_Purchaseplatform ;
			}

			set {
				sdt.gxTpr_Purchaseplatform = (short)(value);
			}

		}

		[DataMember(Name="ProductIdentifier", Order=3)]
		public  string gxTpr_Productidentifier
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Productidentifier);
			}

			set {
				sdt.gxTpr_Productidentifier = (string)(value);
			}

		}

		[DataMember(Name="TransactionData", Order=4)]
		public  string gxTpr_Transactiondata
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Transactiondata);
			}

			set {
				sdt.gxTpr_Transactiondata = (string)(value);
			}

		}

		#endregion

		public SdtPurchaseResult sdt
		{
			get { 
				return (SdtPurchaseResult)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// DataContract deserialization skips constructors, so this runs first and supplies a
		/// default SdtPurchaseResult for the DataMember setters to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPurchaseResult() ;
			}
		}
	}
	#endregion
}
