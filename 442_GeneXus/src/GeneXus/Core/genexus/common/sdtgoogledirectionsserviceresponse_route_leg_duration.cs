/*
 * Holds a single long duration value for a route leg. It is written as an XML element and in
 * ToJSON, and a REST wrapper carries it as a string. The value always counts as serializable, so a
 * parent leg checks only that the duration object is non-null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.ServiceModel;
namespace GeneXus.Core.genexus.common {
[XmlSerializerFormat]
[XmlRoot(ElementName="GoogleDirectionsServiceResponse.route.leg.duration" )]
[XmlType(TypeName="GoogleDirectionsServiceResponse.route.leg.duration" , Namespace="GeneXus" )]
[Serializable]
public class SdtGoogleDirectionsServiceResponse_route_leg_duration : GxUserType
{
	public SdtGoogleDirectionsServiceResponse_route_leg_duration( )
	{
	}

	public SdtGoogleDirectionsServiceResponse_route_leg_duration(IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	#region Json
	private static Hashtable mapper;
	public override String JsonMap(String value)
	{
		if (mapper == null)
		{
			mapper = new Hashtable();
		}
		return (String)mapper[value]; ;
	}

	public override void ToJSON()
	{
		ToJSON(true) ;
	}

	public override void ToJSON(bool includeState)
	{
		// Written without any condition, so a duration of 0 is still emitted.
		AddObjectProperty("value", gxTpr_Value, false);
		return  ;
	}

	#endregion

	#region Properties


	/// <summary>
	/// Unlike distance, this long is mapped straight to XML with no string adapter property.
	/// </summary>
	[  SoapElement(ElementName="value" )]
	[  XmlElement(ElementName="value"   )]
	public long gxTpr_Value
	{
		get { 
			return gxTv_SdtGoogleDirectionsServiceResponse_route_leg_duration_Value; 
		}
		set { 
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_duration_Value = value;
			SetDirty("Value");
		}
	}

	public override bool ShouldSerializeSdtJson()
	{
		// Constant true, which reduces the parent's ShouldSerializegxTpr_Duration_Json to a null
		// check.
		return true ;
	}
	#endregion

	#region Get Metadata based methods

	protected override GXTypeInfo TypeInfo
	{
		get
		{
			return _typeProps ;
		}
		set
		{
			_typeProps = value ;
		}
	}

	[SoapIgnore]
	[XmlIgnore]
	private static GXTypeInfo _typeProps;

	#endregion

	public void initialize( )
	{
		return  ;
	}

	protected long gxTv_SdtGoogleDirectionsServiceResponse_route_leg_duration_Value;
}
[DataContract(Name=@"GoogleDirectionsServiceResponse.route.leg.duration", Namespace="GeneXus")]
[GxJsonSerialization("default")]
public class SdtGoogleDirectionsServiceResponse_route_leg_duration_RESTInterface : GxGenericCollectionItem<SdtGoogleDirectionsServiceResponse_route_leg_duration>, System.Web.SessionState.IRequiresSessionState
{
	public SdtGoogleDirectionsServiceResponse_route_leg_duration_RESTInterface( ) : base()
	{	
	}

	public SdtGoogleDirectionsServiceResponse_route_leg_duration_RESTInterface( SdtGoogleDirectionsServiceResponse_route_leg_duration psdt ) : base(psdt)
	{	
	}

	#region Json

	[DataMember(Name="value", Order=0)]
	public string gxTpr_Value
	{
		get {
			// Widens to decimal to fit StringUtil.Str and passes 0 as the last argument, then
			// trims the left side, so the member is whole-number text.
			return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Value), 10, 0));
		}
		set {
			// The cast to long drops any fractional part, so a parsed 90.7 is stored as 90. The
			// typed setter also marks Value dirty.
			sdt.gxTpr_Value =  (long)(NumberUtil.Val( value, "."));
		}
	}

	#endregion

	public SdtGoogleDirectionsServiceResponse_route_leg_duration sdt
	{
		get { 
			return (SdtGoogleDirectionsServiceResponse_route_leg_duration)Sdt;
		}
		set { 
			Sdt = value;
		}
	}
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		// Needed because DataContractSerializer bypasses constructors; without it, setting "value"
		// would dereference a null sdt.
		if ( sdt == null )
		{
			sdt = new SdtGoogleDirectionsServiceResponse_route_leg_duration() ;
		}
	}
}
}
