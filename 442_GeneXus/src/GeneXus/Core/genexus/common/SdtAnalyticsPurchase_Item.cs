/*
 * Holds one purchase line (id, name, category, price, quantity and currency code) for the Items
 * list of SdtAnalyticsPurchase, which names its collection AnalyticsPurchase.Item, the same name
 * as XmlRoot here. It follows the same pattern as its parent: typed setters call SetDirty, the
 * string twins of Price and Quantity give XML and SOAP invariant-culture text without calling
 * SetDirty, and ToJSON writes both amounts as two-decimal text.
 */
using System;
using System.Collections;
using System.ComponentModel;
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
/// SdtAnalyticsPurchase_Item
/// </summary>
[XmlSerializerFormat]
[XmlRoot(ElementName="AnalyticsPurchase.Item")]
[XmlType(TypeName="AnalyticsPurchase.Item", Namespace="GeneXus")]
[Serializable]
public class SdtAnalyticsPurchase_Item : GxUserType
{
	/// <summary>
	/// Serializer constructor: the strings start empty, but initialize is not called, so context
	/// stays unset.
	/// </summary>
	public SdtAnalyticsPurchase_Item( )
	{
		/* Constructor for serialization */
		gxTv_SdtAnalyticsPurchase_Item_Id = "";

		gxTv_SdtAnalyticsPurchase_Item_Name = "";

		gxTv_SdtAnalyticsPurchase_Item_Category = "";

		gxTv_SdtAnalyticsPurchase_Item_Currencycode = "";

	}

	public SdtAnalyticsPurchase_Item(IGxContext context)
	{
		this.context = context;
		initialize();
	}

	#region Json
	/// <summary>
	/// Static and created empty, so JsonMap returns null for every name.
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
	/// All six fields are added every time, and includeState is not read. Quantity is a decimal and
	/// is formatted exactly like Price, with 2 decimals, then left-trimmed.
	/// </summary>
	public override void ToJSON(bool includeState)
	{
		AddObjectProperty("Id", gxTpr_Id, false);



		AddObjectProperty("Name", gxTpr_Name, false);



		AddObjectProperty("Category", gxTpr_Category, false);



		AddObjectProperty("Price", StringUtil.LTrim( StringUtil.Str( gxTpr_Price, 18, 2)), false);



		AddObjectProperty("Quantity", StringUtil.LTrim( StringUtil.Str( gxTpr_Quantity, 18, 2)), false);



		AddObjectProperty("CurrencyCode", gxTpr_Currencycode, false);

		return;
	}
	#endregion

	#region Properties

	[ SoapElement(ElementName="Id" )]
	[XmlElement(ElementName="Id"   )]
	public string gxTpr_Id
	{
		get { 
			return gxTv_SdtAnalyticsPurchase_Item_Id; 
		}
		set { 
			gxTv_SdtAnalyticsPurchase_Item_Id = (string)(value);
			SetDirty("Id");
		}
	}

	[ SoapElement(ElementName="Name" )]
	[XmlElement(ElementName="Name"   )]
	public string gxTpr_Name
	{
		get { 
			return gxTv_SdtAnalyticsPurchase_Item_Name; 
		}
		set { 
			gxTv_SdtAnalyticsPurchase_Item_Name = (string)(value);
			SetDirty("Name");
		}
	}

	[ SoapElement(ElementName="Category" )]
	[XmlElement(ElementName="Category"   )]
	public string gxTpr_Category
	{
		get { 
			return gxTv_SdtAnalyticsPurchase_Item_Category; 
		}
		set { 
			gxTv_SdtAnalyticsPurchase_Item_Category = (string)(value);
			SetDirty("Category");
		}
	}

	/// <summary>
	/// Invariant-culture text for XML and SOAP; the setter parses with NumberUtil.Val and does not
	/// call SetDirty.
	/// </summary>
	[XmlElement(ElementName="Price")]
	[SoapElement(ElementName="Price")]
	public string gxTpr_Price_double
	{
		get {
			return Convert.ToString(gxTv_SdtAnalyticsPurchase_Item_Price, System.Globalization.CultureInfo.InvariantCulture);
		}
		set {
			gxTv_SdtAnalyticsPurchase_Item_Price =NumberUtil.Val( value);
		}
	}

	[SoapIgnore]
	[XmlIgnore]
	public decimal gxTpr_Price
	{
		get { 
			return gxTv_SdtAnalyticsPurchase_Item_Price; 
		}
		set { 
			gxTv_SdtAnalyticsPurchase_Item_Price = (decimal)(value);
			SetDirty("Price");
		}
	}

	/// <summary>
	/// Because Quantity is decimal, text such as "2.5" parses to a fractional quantity. This setter
	/// also skips SetDirty.
	/// </summary>
	[XmlElement(ElementName="Quantity")]
	[SoapElement(ElementName="Quantity")]
	public string gxTpr_Quantity_double
	{
		get {
			return Convert.ToString(gxTv_SdtAnalyticsPurchase_Item_Quantity, System.Globalization.CultureInfo.InvariantCulture);
		}
		set {
			gxTv_SdtAnalyticsPurchase_Item_Quantity =NumberUtil.Val( value);
		}
	}

	[SoapIgnore]
	[XmlIgnore]
	public decimal gxTpr_Quantity
	{
		get { 
			return gxTv_SdtAnalyticsPurchase_Item_Quantity; 
		}
		set { 
			gxTv_SdtAnalyticsPurchase_Item_Quantity = (decimal)(value);
			SetDirty("Quantity");
		}
	}

	[ SoapElement(ElementName="CurrencyCode" )]
	[XmlElement(ElementName="CurrencyCode"   )]
	public string gxTpr_Currencycode
	{
		get { 
			return gxTv_SdtAnalyticsPurchase_Item_Currencycode; 
		}
		set { 
			gxTv_SdtAnalyticsPurchase_Item_Currencycode = (string)(value);
			SetDirty("Currencycode");
		}
	}










	public override bool ShouldSerializeSdtJson()
	{
		bool ret;
		ret = true;
		return ret ;
	}



	#endregion

	#region Declaration
	protected string gxTv_SdtAnalyticsPurchase_Item_Id;
	protected string gxTv_SdtAnalyticsPurchase_Item_Name;
	protected string gxTv_SdtAnalyticsPurchase_Item_Category;
	protected decimal gxTv_SdtAnalyticsPurchase_Item_Price;
	protected decimal gxTv_SdtAnalyticsPurchase_Item_Quantity;
	protected string gxTv_SdtAnalyticsPurchase_Item_Currencycode;
	#endregion
	/// <summary>
	/// Static, so one GXTypeInfo is shared by every item instance.
	/// </summary>
	[ XmlIgnore]
	[SoapIgnore]
	static GXTypeInfo _typeProps;
	protected override  GXTypeInfo TypeInfo
	{
		get{ return _typeProps;}
		set{ _typeProps = value;}
	}

	/// <summary>
	/// Resets only the four strings; Price and Quantity keep their current values.
	/// </summary>
	public void initialize( )
	{
		gxTv_SdtAnalyticsPurchase_Item_Id = "";
		gxTv_SdtAnalyticsPurchase_Item_Name = "";
		gxTv_SdtAnalyticsPurchase_Item_Category = "";
		gxTv_SdtAnalyticsPurchase_Item_Currencycode = "";
		return  ;
	}
}
}
