/*
 * Holds one purchase record (transaction id, affiliation, revenue, tax, shipping, currency code
 * and a list of SdtAnalyticsPurchase_Item lines) and exposes it to three serializers. XML and SOAP
 * see the money amounts through string twins that use the invariant culture. ToJSON formats the
 * amounts with StringUtil.Str. SdtAnalyticsPurchase_RESTInterface wraps an instance for
 * DataContract serialization, trimming strings and parsing amounts with a '.' separator. The typed
 * setters call SetDirty, while the string twins of the amounts write the backing field directly.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Security;
namespace GeneXus.Core.genexus.common
{
/// <summary>
/// SdtAnalyticsPurchase
/// </summary>
[XmlSerializerFormat]
[XmlRoot(ElementName="AnalyticsPurchase")]
[XmlType(TypeName="AnalyticsPurchase", Namespace="GeneXus")]
[Serializable]
public class SdtAnalyticsPurchase : GxUserType
{
	/// <summary>
	/// Serializer constructor: the strings start empty but initialize is not called, so context
	/// stays unset and the Items null flag keeps its default of false.
	/// </summary>
	public SdtAnalyticsPurchase( )
	{
		/* Constructor for serialization */
		gxTv_SdtAnalyticsPurchase_Transactionid = "";

		gxTv_SdtAnalyticsPurchase_Affiliation = "";

		gxTv_SdtAnalyticsPurchase_Currencycode = "";

	}

	public SdtAnalyticsPurchase(IGxContext context)
	{
		this.context = context;
		initialize();
	}

	#region Json
	/// <summary>
	/// Static and created empty on first use, so JsonMap returns null for any name, because a
	/// Hashtable indexer yields null for a missing key.
	/// </summary>
	private static Hashtable mapper;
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
		return;
	}

	/// <summary>
	/// includeState is not read. Amounts are written with StringUtil.Str at length 18 and 2
	/// decimals, and LTrim then drops any leading padding.
	/// </summary>
	public override void ToJSON(bool includeState)
	{
		AddObjectProperty("TransactionId", gxTpr_Transactionid, false);



		AddObjectProperty("Affiliation", gxTpr_Affiliation, false);



		AddObjectProperty("Revenue", StringUtil.LTrim( StringUtil.Str( gxTpr_Revenue, 18, 2)), false);



		AddObjectProperty("Tax", StringUtil.LTrim( StringUtil.Str( gxTpr_Tax, 18, 2)), false);



		AddObjectProperty("Shipping", StringUtil.LTrim( StringUtil.Str( gxTpr_Shipping, 18, 2)), false);



		AddObjectProperty("CurrencyCode", gxTpr_Currencycode, false);


		// An existing but empty list is still added here, whereas the REST wrapper leaves an empty
		// list out.
		if ( gxTv_SdtAnalyticsPurchase_Items != null)
		{
			AddObjectProperty("Items", gxTv_SdtAnalyticsPurchase_Items, false);
		}
		return;
	}
	#endregion

	#region Properties

	[ SoapElement(ElementName="TransactionId" )]
	[XmlElement(ElementName="TransactionId"   )]
	public string gxTpr_Transactionid
	{
		get { 
			return gxTv_SdtAnalyticsPurchase_Transactionid; 
		}
		set { 
			gxTv_SdtAnalyticsPurchase_Transactionid = (string)(value);
			SetDirty("Transactionid");
		}
	}

	[ SoapElement(ElementName="Affiliation" )]
	[XmlElement(ElementName="Affiliation"   )]
	public string gxTpr_Affiliation
	{
		get { 
			return gxTv_SdtAnalyticsPurchase_Affiliation; 
		}
		set { 
			gxTv_SdtAnalyticsPurchase_Affiliation = (string)(value);
			SetDirty("Affiliation");
		}
	}

	/// <summary>
	/// Text form used by XML and SOAP. The getter uses the invariant culture, so 1234.5m becomes
	/// "1234.5" whatever the thread culture. The setter parses with NumberUtil.Val and, unlike
	/// gxTpr_Revenue, does not call SetDirty.
	/// </summary>
	[XmlElement(ElementName="Revenue")]
	[SoapElement(ElementName="Revenue")]
	public string gxTpr_Revenue_double
	{
		get {
			return Convert.ToString(gxTv_SdtAnalyticsPurchase_Revenue, System.Globalization.CultureInfo.InvariantCulture);
		}
		set {
			gxTv_SdtAnalyticsPurchase_Revenue =NumberUtil.Val( value);
		}
	}

	/// <summary>
	/// Typed value for callers. It is hidden from XML and SOAP because gxTpr_Revenue_double already
	/// carries the Revenue element.
	/// </summary>
	[SoapIgnore]
	[XmlIgnore]
	public decimal gxTpr_Revenue
	{
		get { 
			return gxTv_SdtAnalyticsPurchase_Revenue; 
		}
		set { 
			gxTv_SdtAnalyticsPurchase_Revenue = (decimal)(value);
			SetDirty("Revenue");
		}
	}

	/// <summary>
	/// Same scheme as the Revenue pair, and this setter also skips SetDirty.
	/// </summary>
	[SoapElement(ElementName="Tax")]
	[XmlElement(ElementName="Tax")]
	public string gxTpr_Tax_double
	{
		get {
			return Convert.ToString(gxTv_SdtAnalyticsPurchase_Tax, System.Globalization.CultureInfo.InvariantCulture);
		}
		set {
			gxTv_SdtAnalyticsPurchase_Tax =NumberUtil.Val( value);
		}
	}

	[XmlIgnore]
	[SoapIgnore]
	public decimal gxTpr_Tax
	{
		get { 
			return gxTv_SdtAnalyticsPurchase_Tax; 
		}
		set { 
			gxTv_SdtAnalyticsPurchase_Tax = (decimal)(value);
			SetDirty("Tax");
		}
	}

	[XmlElement(ElementName="Shipping")]
	[SoapElement(ElementName="Shipping")]
	public string gxTpr_Shipping_double
	{
		get {
			return Convert.ToString(gxTv_SdtAnalyticsPurchase_Shipping, System.Globalization.CultureInfo.InvariantCulture);
		}
		set {
			gxTv_SdtAnalyticsPurchase_Shipping =NumberUtil.Val( value);
		}
	}

	[SoapIgnore]
	[XmlIgnore]
	public decimal gxTpr_Shipping
	{
		get { 
			return gxTv_SdtAnalyticsPurchase_Shipping; 
		}
		set { 
			gxTv_SdtAnalyticsPurchase_Shipping = (decimal)(value);
			SetDirty("Shipping");
		}
	}

	[ SoapElement(ElementName="CurrencyCode" )]
	[XmlElement(ElementName="CurrencyCode"   )]
	public string gxTpr_Currencycode
	{
		get { 
			return gxTv_SdtAnalyticsPurchase_Currencycode; 
		}
		set { 
			gxTv_SdtAnalyticsPurchase_Currencycode = (string)(value);
			SetDirty("Currencycode");
		}
	}



	[XmlArray(ElementName="Items"), XmlArrayItemAttribute(ElementName="Item", IsNullable=false)]
	[SoapElement(ElementName="Items" )]
	public GXBaseCollection<SdtAnalyticsPurchase_Item> gxTpr_Items
	{
		get { 
			// The first read builds an empty collection named AnalyticsPurchase.Item with this
			// object's context. After that, gxTv_SdtAnalyticsPurchase_Items_IsNull reports false.
			if ( gxTv_SdtAnalyticsPurchase_Items == null )
			{
				gxTv_SdtAnalyticsPurchase_Items = new GXBaseCollection<SdtAnalyticsPurchase_Item>( context, "AnalyticsPurchase.Item", "");
			}
			// Each read marks Items dirty, whether or not the caller then changes the returned
			// list.
			SetDirty("Items");
			return gxTv_SdtAnalyticsPurchase_Items; 
		}
		set {
			// Assigning null here still clears the null flag; only
			// gxTv_SdtAnalyticsPurchase_Items_SetNull sets it.
			gxTv_SdtAnalyticsPurchase_Items_N = false;
			gxTv_SdtAnalyticsPurchase_Items = value;
			SetDirty("Items");
		}
	}

	public void gxTv_SdtAnalyticsPurchase_Items_SetNull()
	{
		gxTv_SdtAnalyticsPurchase_Items_N = true;
		gxTv_SdtAnalyticsPurchase_Items = null;
		return  ;
	}

	/// <summary>
	/// Checks the reference, not gxTv_SdtAnalyticsPurchase_Items_N, so the two can disagree, for
	/// example after assigning null through the setter.
	/// </summary>
	public bool gxTv_SdtAnalyticsPurchase_Items_IsNull()
	{
		return (gxTv_SdtAnalyticsPurchase_Items==null) ;
	}

	/// <summary>
	/// True only when the list exists and holds at least one line. The REST wrapper uses it to omit
	/// a missing or empty list.
	/// </summary>
	public bool ShouldSerializegxTpr_Items_GxSimpleCollection_Json()
	{
		bool ret = false;
		if ( gxTv_SdtAnalyticsPurchase_Items != null )
		{
			ret = (gxTv_SdtAnalyticsPurchase_Items.Count>0);
		}
		return (ret);
	}
	public override bool ShouldSerializeSdtJson()
	{
		bool ret;
		ret = true;
		return ret ;
	}



	#endregion

	#region Declaration
	protected string gxTv_SdtAnalyticsPurchase_Transactionid;
	protected string gxTv_SdtAnalyticsPurchase_Affiliation;
	protected decimal gxTv_SdtAnalyticsPurchase_Revenue;
	protected decimal gxTv_SdtAnalyticsPurchase_Tax;
	protected decimal gxTv_SdtAnalyticsPurchase_Shipping;
	protected string gxTv_SdtAnalyticsPurchase_Currencycode;
	protected bool gxTv_SdtAnalyticsPurchase_Items_N;
	#endregion
	/// <summary>
	/// Static, so setting TypeInfo on any instance changes it for all of them.
	/// </summary>
	[ XmlIgnore]
	[SoapIgnore]
	static GXTypeInfo _typeProps;
	protected override  GXTypeInfo TypeInfo
	{
		get{ return _typeProps;}
		set{ _typeProps = value;}
	}
	protected GXBaseCollection<SdtAnalyticsPurchase_Item> gxTv_SdtAnalyticsPurchase_Items = null;

	/// <summary>
	/// Resets the strings and sets the Items null flag; the amounts and the list reference are left
	/// unchanged.
	/// </summary>
	public void initialize( )
	{
		gxTv_SdtAnalyticsPurchase_Transactionid = "";
		gxTv_SdtAnalyticsPurchase_Affiliation = "";
		gxTv_SdtAnalyticsPurchase_Currencycode = "";
		gxTv_SdtAnalyticsPurchase_Items_N=true;
		return  ;
	}
}
/// <summary>
/// Every property reads and writes through sdt, and Order fixes the member order from 0 to 6.
/// </summary>
[DataContract(Name="AnalyticsPurchase", Namespace = "GeneXus")]
[GxJsonSerialization("default")]
public class SdtAnalyticsPurchase_RESTInterface : GxGenericCollectionItem<SdtAnalyticsPurchase> , System.Web.SessionState.IRequiresSessionState
{

	public SdtAnalyticsPurchase_RESTInterface ( ) : base()
	{	
	}

	public SdtAnalyticsPurchase_RESTInterface( SdtAnalyticsPurchase psdt ) : base(psdt)
	{	
	}


	#region Rest Properties
	/// <summary>
	/// Trailing blanks are trimmed on output only; the setter stores the value as given.
	/// </summary>
	[DataMember(Name="TransactionId", Order=0)]		
	public  string gxTpr_Transactionid
	{
		get { 
			return  StringUtil.RTrim( sdt.gxTpr_Transactionid) ;
		} 
		set { 
			sdt.gxTpr_Transactionid = value;;
		}
	}

	[DataMember(Name="Affiliation", Order=1)]		
	public  string gxTpr_Affiliation
	{
		get { 
			return  StringUtil.RTrim( sdt.gxTpr_Affiliation) ;
		} 
		set { 
			sdt.gxTpr_Affiliation = value;;
		}
	}

	/// <summary>
	/// Read back with NumberUtil.Val using '.' as the decimal separator, so "12.50" is accepted
	/// whatever the culture.
	/// </summary>
	[DataMember(Name="Revenue", Order=2)]	
	public  string gxTpr_Revenue
	{
		get { 
			return  StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Revenue, 18, 2)) ;
		} 
		set { 
			sdt.gxTpr_Revenue = NumberUtil.Val( value, ".");;
		}
	}

	[DataMember(Name="Tax", Order=3)]	
	public  string gxTpr_Tax
	{
		get { 
			return  StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Tax, 18, 2)) ;
		} 
		set { 
			sdt.gxTpr_Tax = NumberUtil.Val( value, ".");;
		}
	}

	[DataMember(Name="Shipping", Order=4)]	
	public  string gxTpr_Shipping
	{
		get { 
			return  StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Shipping, 18, 2)) ;
		} 
		set { 
			sdt.gxTpr_Shipping = NumberUtil.Val( value, ".");;
		}
	}

	[DataMember(Name="CurrencyCode", Order=5)]		
	public  string gxTpr_Currencycode
	{
		get { 
			return  StringUtil.RTrim( sdt.gxTpr_Currencycode) ;
		} 
		set { 
			sdt.gxTpr_Currencycode = value;;
		}
	}

	/// <summary>
	/// Returns null unless the purchase has at least one line, and EmitDefaultValue=false then
	/// drops the member. Otherwise each read wraps sdt.gxTpr_Items in a new collection.
	/// </summary>
	[DataMember(Name="Items", Order=6, EmitDefaultValue=false)]		
	public GxGenericCollection<SdtAnalyticsPurchase_Item_RESTInterface> gxTpr_Items
	{
		get {
			if (sdt.ShouldSerializegxTpr_Items_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtAnalyticsPurchase_Item_RESTInterface>(sdt.gxTpr_Items);
			else
				return null;
		}
		// Loads the incoming lines into sdt.gxTpr_Items, whose getter creates the list when it is
		// absent.
		set { 
			value.LoadCollection(sdt.gxTpr_Items);
		}
	}
	#endregion

	#region Plumbing

	public SdtAnalyticsPurchase sdt
	{
		get { 
			return (SdtAnalyticsPurchase)Sdt;
		} 
		set { 
			Sdt = value;
		}
	}
	/// <summary>
	/// Runs before members are filled, so the property setters above always have an sdt to write
	/// to. The new object comes from the parameterless constructor and therefore has no context.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtAnalyticsPurchase() ;
		}
	}
	#endregion
}
}
