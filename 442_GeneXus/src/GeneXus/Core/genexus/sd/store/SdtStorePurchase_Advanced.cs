/*
 * Holds the extra details of a store purchase and converts them to and from JSON, XML and a REST
 * data contract. The details are a consumed flag, a quantity, an auto-renew flag, a cancel reason,
 * a trial flag, an optional original purchase and an optional acknowledgement state.
 * SdtStorePurchase_Advanced keeps these values in protected fields, calls SetDirty with the
 * property name on each assignment, and writes JSON in ToJSON.
 * SdtStorePurchase_Advanced_RESTInterface wraps one instance and forwards every property to it.
 * The two optional members are emitted only when present: the original purchase when its reference
 * is non-null, and the acknowledgement state when its _N flag is false.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Mime;
namespace GeneXus.Core.genexus.sd.store{
	[XmlRoot(ElementName="StorePurchase.Advanced")]
	[XmlType(TypeName="StorePurchase.Advanced" , Namespace="GeneXus" )]
	[Serializable]
	[XmlSerializerFormat]
	[GxJsonName("advanced")]
	public class SdtStorePurchase_Advanced : GxUserType
	{
		/// <summary>
		/// Parameterless constructor used by serializers. It sets the same absent flags as
		/// initialize but assigns no context, so a SdtPurchaseResult created later by
		/// gxTpr_Originalpurchase receives whatever context the object has.
		/// </summary>
		public SdtStorePurchase_Advanced( )
		{
			/* Constructor for serialization */
			gxTv_SdtStorePurchase_Advanced_Originalpurchase_N = true;
			gxTv_SdtStorePurchase_Advanced_Acknowledgementstate_N = true;
		}

		public SdtStorePurchase_Advanced(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// Translates a JSON key to the matching property name suffix, for example "qty" gives
		/// "Quantity". A key not in the table gives null, since a Hashtable returns null for a
		/// missing key. The table is static, so it is shared by all instances and built on the
		/// first call.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["consumed"] = "Consumed";
				mapper["qty"] = "Quantity";
				mapper["willRenew"] = "Subscriptionwillautorenew";
				mapper["cancelReason"] = "Cancelreason";
				mapper["isTrial"] = "Istrialperiod";
				mapper["originalPurchase"] = "Originalpurchase";
				mapper["acknowledgementState"] = "Acknowledgementstate";
			}

			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Always writes the five plain members. The two optional members are written only when
		/// they count as present.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("consumed", gxTpr_Consumed, false);



			AddObjectProperty("qty", gxTpr_Quantity, false);



			AddObjectProperty("willRenew", gxTpr_Subscriptionwillautorenew, false);



			AddObjectProperty("cancelReason", gxTpr_Cancelreason, false);



			AddObjectProperty("isTrial", gxTpr_Istrialperiod, false);


			// Tests the field rather than gxTpr_Originalpurchase, because that getter would create
			// an empty SdtPurchaseResult and this check would then always pass.
			if ( gxTv_SdtStorePurchase_Advanced_Originalpurchase != null)
			{
				AddObjectProperty("originalPurchase", gxTv_SdtStorePurchase_Advanced_Originalpurchase, false);
			}
			// Emitted only after the setter has cleared the _N flag. An explicitly set 0 is
			// written, but the default 0 left by the constructors is not.
			if (ShouldSerializegxTpr_Acknowledgementstate_Json())
			{
				AddObjectProperty("acknowledgementState", gxTpr_Acknowledgementstate, false);
			}
			return;
		}
		#region Json
		[SoapElement(ElementName="Consumed")]
		[XmlElement(ElementName="Consumed")]
		public bool gxTpr_Consumed
		{
			get {
				return gxTv_SdtStorePurchase_Advanced_Consumed;
			}
			set {
				gxTv_SdtStorePurchase_Advanced_Consumed = value;
				SetDirty("Consumed");
			}
		}




		[SoapElement(ElementName="Quantity")]
		[XmlElement(ElementName="Quantity")]
		public short gxTpr_Quantity
		{
			get {
				return gxTv_SdtStorePurchase_Advanced_Quantity;
			}
			set {
				gxTv_SdtStorePurchase_Advanced_Quantity = value;
				SetDirty("Quantity");
			}
		}




		[SoapElement(ElementName="SubscriptionWillAutoRenew")]
		[XmlElement(ElementName="SubscriptionWillAutoRenew")]
		public bool gxTpr_Subscriptionwillautorenew
		{
			get {
				return gxTv_SdtStorePurchase_Advanced_Subscriptionwillautorenew;
			}
			set {
				gxTv_SdtStorePurchase_Advanced_Subscriptionwillautorenew = value;
				SetDirty("Subscriptionwillautorenew");
			}
		}




		[SoapElement(ElementName="CancelReason")]
		[XmlElement(ElementName="CancelReason")]
		public short gxTpr_Cancelreason
		{
			get {
				return gxTv_SdtStorePurchase_Advanced_Cancelreason;
			}
			set {
				gxTv_SdtStorePurchase_Advanced_Cancelreason = value;
				SetDirty("Cancelreason");
			}
		}




		[SoapElement(ElementName="IsTrialPeriod")]
		[XmlElement(ElementName="IsTrialPeriod")]
		public bool gxTpr_Istrialperiod
		{
			get {
				return gxTv_SdtStorePurchase_Advanced_Istrialperiod;
			}
			set {
				gxTv_SdtStorePurchase_Advanced_Istrialperiod = value;
				SetDirty("Istrialperiod");
			}
		}




		[SoapElement(ElementName="OriginalPurchase")]
		[XmlElement(ElementName="OriginalPurchase")]
		public SdtPurchaseResult gxTpr_Originalpurchase
		{
			// On first read this creates an empty SdtPurchaseResult and marks it changed. Merely
			// reading the property therefore makes ShouldSerializegxTpr_Originalpurchase_Json
			// return true, and ToJSON then emits the object.
			get {
				if ( gxTv_SdtStorePurchase_Advanced_Originalpurchase == null )
				{
					gxTv_SdtStorePurchase_Advanced_Originalpurchase = new SdtPurchaseResult(context);
					SetDirty("Originalpurchase");
				}
				return gxTv_SdtStorePurchase_Advanced_Originalpurchase;
			}
			set {
				gxTv_SdtStorePurchase_Advanced_Originalpurchase = value;
				SetDirty("Originalpurchase");
			}
		}


		/// <summary>
		/// Clears both the flag and the reference. The serialization checks in this class test only
		/// the reference.
		/// </summary>
		public void gxTv_SdtStorePurchase_Advanced_Originalpurchase_SetNull()
		{
			gxTv_SdtStorePurchase_Advanced_Originalpurchase_N = true;
			gxTv_SdtStorePurchase_Advanced_Originalpurchase = null;
			return  ;
		}
		public bool gxTv_SdtStorePurchase_Advanced_Originalpurchase_IsNull()
		{
			return (gxTv_SdtStorePurchase_Advanced_Originalpurchase==null) ;
		}
		/// <summary>
		/// The REST wrapper calls this to decide whether originalPurchase appears in its output.
		/// </summary>
		public bool ShouldSerializegxTpr_Originalpurchase_Json()
		{
			return gxTv_SdtStorePurchase_Advanced_Originalpurchase != null ;
		}
		[SoapElement(ElementName="AcknowledgementState")]
		[XmlElement(ElementName="AcknowledgementState")]
		public short gxTpr_Acknowledgementstate
		{
			get {
				return gxTv_SdtStorePurchase_Advanced_Acknowledgementstate;
			}
			set {
				// Clearing the flag is what makes the state count as present for JSON output,
				// whatever value is stored.
				gxTv_SdtStorePurchase_Advanced_Acknowledgementstate_N = false;
				gxTv_SdtStorePurchase_Advanced_Acknowledgementstate = value;
				SetDirty("Acknowledgementstate");
			}
		}



		public bool ShouldSerializegxTpr_Acknowledgementstate_Json()
		{
			return ( gxTv_SdtStorePurchase_Advanced_Acknowledgementstate_N == false )  ;
		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return (true);
		}



		#region Declaration
		/// <summary>
		/// Backed by a static field, so type info assigned through any instance is shared by every
		/// instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps ; }
			set { _typeProps = value ; }
		}

		/// <summary>
		/// Called by the context constructor. It marks both optional members as absent, so neither
		/// appears in JSON until assigned.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtStorePurchase_Advanced_Originalpurchase_N = true;
			gxTv_SdtStorePurchase_Advanced_Acknowledgementstate_N = true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps = null;
		protected bool gxTv_SdtStorePurchase_Advanced_Consumed  ;
		protected short gxTv_SdtStorePurchase_Advanced_Quantity  ;
		protected bool gxTv_SdtStorePurchase_Advanced_Subscriptionwillautorenew  ;
		protected short gxTv_SdtStorePurchase_Advanced_Cancelreason  ;
		protected bool gxTv_SdtStorePurchase_Advanced_Istrialperiod  ;
		protected SdtPurchaseResult gxTv_SdtStorePurchase_Advanced_Originalpurchase=null ;
		protected bool gxTv_SdtStorePurchase_Advanced_Originalpurchase_N  ;
		protected short gxTv_SdtStorePurchase_Advanced_Acknowledgementstate  ;
		protected bool gxTv_SdtStorePurchase_Advanced_Acknowledgementstate_N  ;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Data contract view of SdtStorePurchase_Advanced. Each property reads and writes through sdt,
	/// so every change lands on the wrapped object and goes through its SetDirty calls.
	/// </summary>
	[DataContract(Name=@"StorePurchase.Advanced", Namespace="GeneXus")]
	[GxJsonName("advanced")]
	[GxJsonSerialization("default")]
	public class SdtStorePurchase_Advanced_RESTInterface : GxGenericCollectionItem<GeneXus.Core.genexus.sd.store.SdtStorePurchase_Advanced>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtStorePurchase_Advanced_RESTInterface( ) : base()
		{	
		}

		public SdtStorePurchase_Advanced_RESTInterface(GeneXus.Core.genexus.sd.store.SdtStorePurchase_Advanced psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="consumed", Order=0)]
		public bool gxTpr_Consumed
		{
			get { 
				return sdt.gxTpr_Consumed;
			}
			set { 
				sdt.gxTpr_Consumed = value;
			}
		}

		[DataMember(Name="qty", Order=1)]
		public short gxTpr_Quantity
		{
			get { 
				return sdt.gxTpr_Quantity;
			}
			set { 
				sdt.gxTpr_Quantity = value;
			}
		}

		[DataMember(Name="willRenew", Order=2)]
		public bool gxTpr_Subscriptionwillautorenew
		{
			get { 
				return sdt.gxTpr_Subscriptionwillautorenew;
			}
			set { 
				sdt.gxTpr_Subscriptionwillautorenew = value;
			}
		}

		[DataMember(Name="cancelReason", Order=3)]
		public short gxTpr_Cancelreason
		{
			get { 
				return sdt.gxTpr_Cancelreason;
			}
			set { 
				sdt.gxTpr_Cancelreason = value;
			}
		}

		[DataMember(Name="isTrial", Order=4)]
		public bool gxTpr_Istrialperiod
		{
			get { 
				return sdt.gxTpr_Istrialperiod;
			}
			set { 
				sdt.gxTpr_Istrialperiod = value;
			}
		}

		/// <summary>
		/// When the wrapped object has no original purchase, the getter returns null and
		/// EmitDefaultValue=false omits the member. Otherwise each read builds a new wrapper around
		/// the same SdtPurchaseResult.
		/// </summary>
		[DataMember(Name="originalPurchase", Order=5 , EmitDefaultValue=false)]
		public  SdtPurchaseResult_RESTInterface gxTpr_Originalpurchase
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Originalpurchase_Json())
					return  new SdtPurchaseResult_RESTInterface(sdt.gxTpr_Originalpurchase) ;
				else
					return null;
			}
			set { 
				 sdt.gxTpr_Originalpurchase = value.sdt;
			}
		}

		/// <summary>
		/// Typed as short? so that an unset state can be returned as null and omitted. An explicit
		/// null on input is stored as 0, and through the setter it clears the _N flag, so the state
		/// is emitted as 0 afterwards.
		/// </summary>
		[DataMember(Name="acknowledgementState", Order=6 , EmitDefaultValue=false)]
		public short? gxTpr_Acknowledgementstate
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Acknowledgementstate_Json())
					return sdt.gxTpr_Acknowledgementstate;
				else
					return null;
			}
			set { 
				sdt.gxTpr_Acknowledgementstate = (short)(value.HasValue ? value.Value : 0);
			}
		}
		#endregion

		/// <summary>
		/// Typed view of the base Sdt property. The cast assumes the base holds a
		/// SdtStorePurchase_Advanced.
		/// </summary>
		public SdtStorePurchase_Advanced sdt
		{
			get { 
				return (SdtStorePurchase_Advanced)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are deserialized, when no constructor of this wrapper has run. It
		/// creates an empty wrapped object so the property setters have something to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtStorePurchase_Advanced() ;
			}
		}
	}
	#endregion
}
