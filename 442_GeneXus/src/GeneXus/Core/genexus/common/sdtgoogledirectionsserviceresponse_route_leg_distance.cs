/*
 * Holds a single decimal distance value for a route leg. XML exposes it as an invariant-culture
 * string, and a REST wrapper exposes it as a formatted string member named "value". The value
 * always counts as serializable, so a parent leg only checks whether the distance object exists.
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
[XmlRoot(ElementName="GoogleDirectionsServiceResponse.route.leg.distance" )]
[XmlType(TypeName="GoogleDirectionsServiceResponse.route.leg.distance" , Namespace="GeneXus" )]
[Serializable]
public class SdtGoogleDirectionsServiceResponse_route_leg_distance : GxUserType
{
	public SdtGoogleDirectionsServiceResponse_route_leg_distance( )
	{
	}

	public SdtGoogleDirectionsServiceResponse_route_leg_distance(IGxContext context)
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
		// Always writes "value", so a zero distance still appears in the JSON output.
		AddObjectProperty("value", gxTpr_Value, false);
		return  ;
	}

	#endregion

	#region Properties



	/// <summary>
	/// Carries the XML element as text. The getter uses invariant culture, so 1234.5 becomes
	/// "1234.5" on every locale. The setter writes the field directly and does not call SetDirty,
	/// unlike gxTpr_Value.
	/// </summary>
	[SoapElement(ElementName="value" )]
	[XmlElement(ElementName="value"   )]
	public string gxTpr_Value_double
	{
		get { 
			return System.Convert.ToString(gxTv_SdtGoogleDirectionsServiceResponse_route_leg_distance_Value, System.Globalization.CultureInfo.InvariantCulture); 
		}
		set { 
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_distance_Value =  NumberUtil.Val(value);
		}
	}




	/// <summary>
	/// Hidden from XML so that the element is not written twice; code should use this typed decimal
	/// accessor.
	/// </summary>
	[SoapIgnore]
	[XmlIgnore]
	public  decimal gxTpr_Value
	{
		get { 
			return gxTv_SdtGoogleDirectionsServiceResponse_route_leg_distance_Value; 
		}
		set { 
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_distance_Value = value;
			SetDirty("Value");
		}
	}

	/// <summary>
	/// Constant true, which makes the parent's check for this child a plain non-null test.
	/// </summary>
	public override bool ShouldSerializeSdtJson()
	{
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

	protected decimal gxTv_SdtGoogleDirectionsServiceResponse_route_leg_distance_Value;
}
[DataContract(Name=@"GoogleDirectionsServiceResponse.route.leg.distance", Namespace="GeneXus")]
[GxJsonSerialization("default")]
public class SdtGoogleDirectionsServiceResponse_route_leg_distance_RESTInterface : GxGenericCollectionItem<SdtGoogleDirectionsServiceResponse_route_leg_distance>, System.Web.SessionState.IRequiresSessionState
{
	public SdtGoogleDirectionsServiceResponse_route_leg_distance_RESTInterface( ) : base()
	{	
	}

	public SdtGoogleDirectionsServiceResponse_route_leg_distance_RESTInterface( SdtGoogleDirectionsServiceResponse_route_leg_distance psdt ) : base(psdt)
	{	
	}

	#region Json

	[DataMember(Name="value", Order=0)]
	public string gxTpr_Value
	{
		get {
			// Sends the left-trimmed result of StringUtil.Str with 10 and 2 as arguments, so the
			// JSON member is a string, not a number.
			return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Value, 10, 2));
		}
		set {
			// Parses with "." passed as the separator argument and goes through gxTpr_Value, so
			// SetDirty("Value") runs.
			sdt.gxTpr_Value = (decimal)(NumberUtil.Val( value, "."));
		}
	}

	#endregion

	public SdtGoogleDirectionsServiceResponse_route_leg_distance sdt
	{
		get { 
			return (SdtGoogleDirectionsServiceResponse_route_leg_distance)Sdt;
		}
		set { 
			Sdt = value;
		}
	}
	/// <summary>
	/// Creates the wrapped object before members are set, because DataContractSerializer skips
	/// constructors.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtGoogleDirectionsServiceResponse_route_leg_distance() ;
		}
	}
}
}
