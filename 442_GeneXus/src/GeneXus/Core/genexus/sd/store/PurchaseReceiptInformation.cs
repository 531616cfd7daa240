/*
 * Holds one purchase receipt (validity flag, quantity, product and transaction ids, purchase and
 * original purchase dates, application-items id) as a GxUserType that GeneXus can write out as
 * JSON, XML or SOAP. Each typed gxTpr_ property reads or writes a protected gxTv_ field and passes
 * a name to SetDirty. ToJSON reads the same properties in a fixed order and builds the text of
 * both dates by hand. Each DateTime field also has a string _Nullable twin that XML uses in its
 * place, and that twin maps DateTime.MinValue to a null element.
 * SdtPurchaseReceiptInformation_RESTInterface wraps one instance for DataContract serialization,
 * trimming strings and turning the quantity and both dates into text.
 */
using GeneXus.Utils;
using System;
using System.Runtime.Serialization;

namespace GeneXus.Core.genexus.sd.store {
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "PurchaseReceiptInformation", Namespace = "GeneXus")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName = "PurchaseReceiptInformation")]
	public class SdtPurchaseReceiptInformation : GeneXus.Utils.GxUserType {
		/// <summary>
		/// Static, so one table is shared by every instance; it is created on the first JsonMap
		/// call.
		/// </summary>
		static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			// A Hashtable indexer returns null for a key it lacks, so a name with no entry yields
			// null rather than throwing.
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			// Forwards to the overload below with includeState set to true.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Properties are added in this order, with each date placed right after its
			// transaction id.
			AddObjectProperty("Valid", gxTpr_Valid, false);

			AddObjectProperty("Quantity", gxTpr_Quantity, false);

			AddObjectProperty("ProductId", gxTpr_Productid, false);

			AddObjectProperty("TransactionId", gxTpr_Transactionid, false);
			// The date is copied into the scratch field datetime_STZ and sDateCnv is cleared
			// before the parts are appended. The same scratch fields are reused for the original
			// purchase date below, so the two blocks must run one after the other.
			datetime_STZ = gxTpr_Purchasedate;
			sDateCnv = "";
			// Each part is printed with Str at width 10 and no decimals, trimmed, then left-padded
			// with zeros. A year of 987 trims to "987" (length 3), so Substring("0000", 1, 1) adds
			// one "0" and gives "0987"; a four-digit year adds nothing.
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			// Month, day, hour, minute and second use the two-character "00" pad the same way, so
			// 3 becomes "03" and 12 stays "12".
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			// The text has the shape yyyy-mm-ddThh:mm:ss with no zone or fraction.
			// DateTime.MinValue is not special-cased here, unlike in the _Nullable getters, so an
			// unset date is still written as text.
			AddObjectProperty("PurchaseDate", sDateCnv, false);

			AddObjectProperty("OriginalTransactionId", gxTpr_Originaltransactionid, false);
			// Same padding steps applied to the original purchase date; sDateCnv is cleared first
			// so nothing from PurchaseDate carries over.
			datetime_STZ = gxTpr_Originalpurchasedate;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("OriginalPurchaseDate", sDateCnv, false);

			AddObjectProperty("ApplicationItemsId", gxTpr_Applicationitemsid, false);
			return;
		}

		/// <summary>
		/// Each typed setter stores the value and passes SetDirty the property suffix, for example
		/// "Productid", whose case differs from the JSON and XML key "ProductId".
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "Valid")]
		[System.Xml.Serialization.SoapElement(ElementName = "Valid")]
		public bool gxTpr_Valid
		{
			get {
				return gxTv_SdtPurchaseReceiptInformation_Valid ;
			}

			set {
				gxTv_SdtPurchaseReceiptInformation_Valid = value;
				SetDirty("Valid");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "Quantity")]
		[System.Xml.Serialization.SoapElement(ElementName = "Quantity")]
		public int gxTpr_Quantity
		{
			get {
				return gxTv_SdtPurchaseReceiptInformation_Quantity ;
			}

			set {
				gxTv_SdtPurchaseReceiptInformation_Quantity = value;
				SetDirty("Quantity");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "ProductId")]

		[System.Xml.Serialization.SoapElement(ElementName = "ProductId")]
		public string gxTpr_Productid
		{
			get {
				return gxTv_SdtPurchaseReceiptInformation_Productid ;
			}

			set {
				gxTv_SdtPurchaseReceiptInformation_Productid = value;
				SetDirty("Productid");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "TransactionId")]
		[System.Xml.Serialization.SoapElement(ElementName = "TransactionId")]
		public string gxTpr_Transactionid
		{
			get {
				return gxTv_SdtPurchaseReceiptInformation_Transactionid ;
			}

			set {
				gxTv_SdtPurchaseReceiptInformation_Transactionid = value;
				SetDirty("Transactionid");
			}
		}

		/// <summary>
		/// XmlSerializer reads and writes this string for PurchaseDate, because the DateTime
		/// property below is marked XmlIgnore.
		/// </summary>
		[System.Xml.Serialization.SoapElement(ElementName = "PurchaseDate")]
		[System.Xml.Serialization.XmlElement(ElementName = "PurchaseDate", IsNullable=true)]
		public string gxTpr_Purchasedate_Nullable
		{
			get {
				// Both constructors set DateTime.MinValue as the unset value. Returning null here
				// lets IsNullable=true emit a nil element instead of a date string.
				if ( gxTv_SdtPurchaseReceiptInformation_Purchasedate == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtPurchaseReceiptInformation_Purchasedate).value ;
			}

			set {
				// Parses the text through DateTimeUtil.CToD2 and writes the field directly, so
				// unlike gxTpr_Purchasedate this path does not call SetDirty.
				gxTv_SdtPurchaseReceiptInformation_Purchasedate = GeneXus.Utils.DateTimeUtil.CToD2(value);
			}
		}

		/// <summary>
		/// Typed form used by code and by ToJSON; it is hidden from XML and SOAP, so only the
		/// string twin above is written there.
		/// </summary>
		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		public DateTime gxTpr_Purchasedate
		{
			get {
				return gxTv_SdtPurchaseReceiptInformation_Purchasedate ;
			}

			set {
				gxTv_SdtPurchaseReceiptInformation_Purchasedate = value;
				SetDirty("Purchasedate");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "OriginalTransactionId")]
		[System.Xml.Serialization.SoapElement(ElementName = "OriginalTransactionId")]
		public string gxTpr_Originaltransactionid
		{
			get {
				return gxTv_SdtPurchaseReceiptInformation_Originaltransactionid ;
			}

			set {
				gxTv_SdtPurchaseReceiptInformation_Originaltransactionid = value;
				SetDirty("Originaltransactionid");
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName = "OriginalPurchaseDate")]
		[System.Xml.Serialization.XmlElement(ElementName = "OriginalPurchaseDate", IsNullable=true)]
		public string gxTpr_Originalpurchasedate_Nullable
		{
			get {
				// Same null-for-MinValue mapping as the PurchaseDate twin, applied to the original
				// purchase date.
				if ( gxTv_SdtPurchaseReceiptInformation_Originalpurchasedate == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtPurchaseReceiptInformation_Originalpurchasedate).value ;
			}

			set {
				gxTv_SdtPurchaseReceiptInformation_Originalpurchasedate = GeneXus.Utils.DateTimeUtil.CToD2(value);
			}
		}

		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		public DateTime gxTpr_Originalpurchasedate
		{
			get {
				return gxTv_SdtPurchaseReceiptInformation_Originalpurchasedate ;
			}

			set {
				gxTv_SdtPurchaseReceiptInformation_Originalpurchasedate = value;
				SetDirty("Originalpurchasedate");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "ApplicationItemsId")]
		[System.Xml.Serialization.SoapElement(ElementName = "ApplicationItemsId")]
		public string gxTpr_Applicationitemsid
		{
			get {
				return gxTv_SdtPurchaseReceiptInformation_Applicationitemsid ;
			}

			set {
				gxTv_SdtPurchaseReceiptInformation_Applicationitemsid = value;
				SetDirty("Applicationitemsid");
			}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Generic XML serialization methods
		/// <summary>
		/// Static, so one GXTypeInfo is shared by all instances, and setting TypeInfo on any
		/// instance changes it for every one.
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
		/// Strings start as "" and dates as DateTime.MinValue, the value the _Nullable getters
		/// treat as unset; Valid and Quantity keep their defaults, false and 0. This constructor
		/// does not call initialize, so the string scratch fields stay null until ToJSON assigns
		/// them.
		/// </summary>
		public SdtPurchaseReceiptInformation()
		{
			gxTv_SdtPurchaseReceiptInformation_Productid = "";

			gxTv_SdtPurchaseReceiptInformation_Transactionid = "";

			gxTv_SdtPurchaseReceiptInformation_Purchasedate = DateTime.MinValue;
			gxTv_SdtPurchaseReceiptInformation_Originaltransactionid = "";

			gxTv_SdtPurchaseReceiptInformation_Originalpurchasedate = DateTime.MinValue;
			gxTv_SdtPurchaseReceiptInformation_Applicationitemsid = "";

		}

		/// <summary>
		/// Stores the context first, then runs initialize, which sets the same defaults plus the
		/// ToJSON scratch fields.
		/// </summary>
		public SdtPurchaseReceiptInformation(GeneXus.Application.IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Declaration

		/// <summary>
		/// Scratch state for the date formatting in ToJSON; it lives on the instance and is
		/// overwritten on each call.
		/// </summary>
		protected string sDateCnv ;
		protected string sNumToPad ;
		protected DateTime datetime_STZ ;
		protected Boolean gxTv_SdtPurchaseReceiptInformation_Valid ;
		protected int gxTv_SdtPurchaseReceiptInformation_Quantity ;
		protected string gxTv_SdtPurchaseReceiptInformation_Productid ;
		protected string gxTv_SdtPurchaseReceiptInformation_Transactionid ;
		protected DateTime gxTv_SdtPurchaseReceiptInformation_Purchasedate ;
		protected string gxTv_SdtPurchaseReceiptInformation_Originaltransactionid ;
		protected DateTime gxTv_SdtPurchaseReceiptInformation_Originalpurchasedate ;
		protected string gxTv_SdtPurchaseReceiptInformation_Applicationitemsid ;
		#endregion

		/// <summary>
		/// Resets every string and date field to its empty value. Valid and Quantity are not
		/// touched, so on an object already in use those two keep their values.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtPurchaseReceiptInformation_Productid = "";
			gxTv_SdtPurchaseReceiptInformation_Transactionid = "";
			gxTv_SdtPurchaseReceiptInformation_Purchasedate = (DateTime)(DateTime.MinValue);
			gxTv_SdtPurchaseReceiptInformation_Originaltransactionid = "";
			gxTv_SdtPurchaseReceiptInformation_Originalpurchasedate = (DateTime)(DateTime.MinValue);
			gxTv_SdtPurchaseReceiptInformation_Applicationitemsid = "";
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}

	}
	#region REST interface
	/// <summary>
	/// Wraps an SdtPurchaseReceiptInformation held in the base Sdt property and exposes each field
	/// as a DataMember in the given Order, forwarding every read and write to it.
	/// </summary>
	[DataContract(Name = @"PurchaseReceiptInformation", Namespace = "GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtPurchaseReceiptInformation_RESTInterface : GxGenericCollectionItem<SdtPurchaseReceiptInformation>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPurchaseReceiptInformation_RESTInterface() : base()
		{
		}

		public SdtPurchaseReceiptInformation_RESTInterface( SdtPurchaseReceiptInformation psdt ) : base(psdt)
		{
		}
		#region Rest serialization methods
		[DataMember(Name="Valid", Order=0)]
		public  bool gxTpr_Valid
		{
			get {
				return sdt.gxTpr_Valid ;
			}

			set {
				sdt.gxTpr_Valid = value;
			}

		}

		[DataMember(Name="Quantity", Order=1)]
		public  string gxTpr_Quantity
		{
			get {
				// Quantity travels as text: Str pads it to width 8 with no decimals and LTrim
				// removes the padding, so 42 becomes "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Quantity), 8, 0));
			}

			set {
				// Parsed with "." as the decimal separator and then cast to int, which drops any
				// fraction toward zero, so "3.7" stores 3.
				sdt.gxTpr_Quantity = (int)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name="ProductId", Order=2)]
		public  string gxTpr_Productid
		{
			get {
				// Strings are right-trimmed only when read; values written in are stored with any
				// trailing spaces.
				return StringUtil.RTrim( sdt.gxTpr_Productid);
			}

			set {
				sdt.gxTpr_Productid = (string)(value);
			}

		}

		[DataMember(Name="TransactionId", Order=3)]
		public  string gxTpr_Transactionid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Transactionid);
			}

			set {
				sdt.gxTpr_Transactionid = (string)(value);
			}

		}

		[DataMember(Name="PurchaseDate", Order=4)]
		public  String gxTpr_Purchasedate
		{
			get {
				// Dates pass through DateTimeUtil.TToC2 and CToT2 with the wrapper's context, not
				// through the hand-built pattern used by ToJSON.
				return DateTimeUtil.TToC2( sdt.gxTpr_Purchasedate, context);
			}

			set {
				sdt.gxTpr_Purchasedate = DateTimeUtil.CToT2( value, context);
			}

		}

		[DataMember(Name="OriginalTransactionId", Order=5)]
		public  string gxTpr_Originaltransactionid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Originaltransactionid);
			}

			set {
				sdt.gxTpr_Originaltransactionid = (string)(value);
			}

		}

		[DataMember(Name="OriginalPurchaseDate", Order=6)]
		public  String gxTpr_Originalpurchasedate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Originalpurchasedate, context);
			}

			set {
				sdt.gxTpr_Originalpurchasedate = DateTimeUtil.CToT2( value, context);
			}

		}

		[DataMember(Name="ApplicationItemsId", Order=7)]
		public  string gxTpr_Applicationitemsid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Applicationitemsid);
			}

			set {
				sdt.gxTpr_Applicationitemsid = (string)(value);
			}

		}

		#endregion

		public SdtPurchaseReceiptInformation sdt
		{
			get { 
				// The cast throws InvalidCastException if Sdt holds any other type.
				return (SdtPurchaseReceiptInformation)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// DataContract deserialization creates the wrapper without running its constructors.
		/// Before any DataMember setter runs, this supplies a new parameterless
		/// SdtPurchaseReceiptInformation for the setters to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPurchaseReceiptInformation() ;
			}
		}
	}
	#endregion
}
