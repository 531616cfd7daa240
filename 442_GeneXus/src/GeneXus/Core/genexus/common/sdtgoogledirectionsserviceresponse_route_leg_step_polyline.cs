/*
 * Holds the points string of a route step's polyline as a serializable user type, together with a
 * REST wrapper that exposes it as the JSON member "points". Both constructors leave the field as
 * an empty string rather than null, so ToJSON and the wrapper have a string to work on until a
 * setter assigns one. The wrapper removes trailing spaces on output and stores incoming text
 * unchanged.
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
[XmlRoot(ElementName="GoogleDirectionsServiceResponse.route.leg.step.polyline" )]
[XmlType(TypeName="GoogleDirectionsServiceResponse.route.leg.step.polyline" , Namespace="GeneXus" )]
[Serializable]
public class SdtGoogleDirectionsServiceResponse_route_leg_step_polyline : GxUserType
{
	/// <summary>
	/// Unlike the other types here, the parameterless constructor also sets the field, so objects
	/// made during deserialization start with "" instead of null.
	/// </summary>
	public SdtGoogleDirectionsServiceResponse_route_leg_step_polyline( )
	{
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_polyline_Points = "";
	}

	public SdtGoogleDirectionsServiceResponse_route_leg_step_polyline(IGxContext context)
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
		// Always emits "points", including an empty string when nothing was assigned.
		AddObjectProperty("points", gxTpr_Points, false);
		return  ;
	}

	#endregion

	#region Properties


	/// <summary>
	/// The setter accepts any value, null included, and marks Points dirty; no trimming or
	/// validation happens here.
	/// </summary>
	[  SoapElement(ElementName="points" )]
	[  XmlElement(ElementName="points"   )]
	public string gxTpr_Points
	{
		get { 
			return gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_polyline_Points; 
		}
		set { 
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_polyline_Points = value;
			SetDirty("Points");
		}
	}

	public override bool ShouldSerializeSdtJson()
	{
		// Constant true, so a parent always treats a polyline as having content.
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
		// Repeats the default from the parameterless constructor for the context constructor,
		// which does not chain to it.
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_polyline_Points = "";


		return  ;
	}

	protected string gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_polyline_Points;
}
[DataContract(Name=@"GoogleDirectionsServiceResponse.route.leg.step.polyline", Namespace="GeneXus")]
[GxJsonSerialization("default")]
public class SdtGoogleDirectionsServiceResponse_route_leg_step_polyline_RESTInterface : GxGenericCollectionItem<SdtGoogleDirectionsServiceResponse_route_leg_step_polyline>, System.Web.SessionState.IRequiresSessionState
{
	public SdtGoogleDirectionsServiceResponse_route_leg_step_polyline_RESTInterface( ) : base()
	{	
	}

	public SdtGoogleDirectionsServiceResponse_route_leg_step_polyline_RESTInterface( SdtGoogleDirectionsServiceResponse_route_leg_step_polyline psdt ) : base(psdt)
	{	
	}

	#region Json

	[DataMember(Name="points", Order=0)]
	public string gxTpr_Points
	{
		get {
			// Only the outgoing copy loses its trailing spaces; the stored string keeps them, so
			// "abc  " is sent as "abc".
			return StringUtil.RTrim(sdt.gxTpr_Points);
		}
		set {
			// Incoming text is stored exactly as received, so a trailing space sent in would be
			// kept until the next read trims the output.
			sdt.gxTpr_Points = value;
		}
	}

	#endregion

	public SdtGoogleDirectionsServiceResponse_route_leg_step_polyline sdt
	{
		get { 
			return (SdtGoogleDirectionsServiceResponse_route_leg_step_polyline)Sdt;
		}
		set { 
			Sdt = value;
		}
	}
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			// Builds the wrapped object with the parameterless constructor, so its points start as
			// "" before the deserialized value is assigned.
			sdt = new SdtGoogleDirectionsServiceResponse_route_leg_step_polyline() ;
		}
	}
}
}
