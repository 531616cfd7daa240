/*
 * Models one step of a leg as a travel mode string plus an optional polyline child, with a null
 * flag and dirty marking on each write, and a REST wrapper that exposes the same step to
 * DataContract serialization. JSON output from the step writes travel_mode always and polyline
 * only when the field holds an object. The wrapper's polyline getter checks
 * ShouldSerializegxTpr_Polyline_Json first and returns null otherwise, so the member is omitted.
 * On input, checkSdt supplies a wrapped step before the DataContract setters copy each member into
 * it.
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
/// <summary>
/// One step of a leg: its travel mode and an encoded line of points.
/// </summary>
[XmlSerializerFormat]
[XmlRoot(ElementName="GoogleDirectionsServiceResponse.route.leg.step" )]
[XmlType(TypeName="GoogleDirectionsServiceResponse.route.leg.step" , Namespace="GeneXus" )]
[Serializable]
public class SdtGoogleDirectionsServiceResponse_route_leg_step : GxUserType
{
	/// <summary>
	/// The parameterless constructor sets only the travel mode and leaves the polyline null flag
	/// false.
	/// </summary>
	public SdtGoogleDirectionsServiceResponse_route_leg_step( )
	{
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Travel_mode = "";
	}

	/// <summary>
	/// Runs initialize(), so a step built here starts with an empty travel mode and the polyline
	/// flagged null.
	/// </summary>
	public SdtGoogleDirectionsServiceResponse_route_leg_step(IGxContext context)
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
		// Nothing adds entries to the map, so any key yields null.
		return (String)mapper[value]; ;
	}

	public override void ToJSON()
	{
		// Delegates to the overload with includeState set to true.
		ToJSON(true) ;
	}

	/// <summary>
	/// travel_mode is always written, even when empty; polyline is written only when it is not
	/// null.
	/// </summary>
	public override void ToJSON(bool includeState)
	{
		AddObjectProperty("travel_mode", gxTpr_Travel_mode, false);
		// Tests the field, not the _N flag, so a polyline created just by reading gxTpr_Polyline
		// is written too.
		if (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline != null)
		{
			AddObjectProperty("polyline", gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline, false);
		}
		return  ;
	}

	#endregion

	#region Properties


	[  SoapElement(ElementName="travel_mode" )]
	[  XmlElement(ElementName="travel_mode"   )]
	public string gxTpr_Travel_mode
	{
		get { 
			return gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Travel_mode; 
		}
		set { 
			// Stores the value as given and marks Travel_mode dirty.
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Travel_mode = value;
			SetDirty("Travel_mode");
		}
	}



	[  SoapElement(ElementName="polyline" )]
	[  XmlElement(ElementName="polyline"   )]
	public SdtGoogleDirectionsServiceResponse_route_leg_step_polyline gxTpr_Polyline
	{
		get { 
			// Reading creates an empty polyline on demand, clears the null flag and marks Polyline
			// dirty, so later serialization checks see it as present.
			if (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline == null)
			{
				gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline = new SdtGoogleDirectionsServiceResponse_route_leg_step_polyline(context);
			}
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline_N = false;
			SetDirty("Polyline");
			return gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline; 
		}
		set {
			// Assigning null clears the flag while leaving the field null; SetNull is the way to
			// flag it null.
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline_N = false;
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline = value;
			SetDirty("Polyline");
		}
	}

	public void gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline_SetNull()
	{
		// Flag and field are set together, so after this both ToJSON and the REST wrapper omit the
		// polyline.
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline_N = true; 
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline = null;
	}

	public bool gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline_IsNull()
	{
		// Checks the field rather than the _N flag, so it turns false once the getter has created
		// an object.
		return (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline==null) ; 
	}
	public bool ShouldSerializegxTpr_Polyline_Json()
	{
		// The polyline's own ShouldSerializeSdtJson returns true, so this comes down to a non-null
		// check.
		return (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline!=null && gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline.ShouldSerializeSdtJson()) ; 
	}

	/// <summary>
	/// Always true, so a step is never dropped from the output as empty.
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
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Travel_mode = "";


		// Only the polyline gets a null flag; travel mode has none and is reset to empty above.
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline_N = true;

		return  ;
	}

	protected string gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Travel_mode;
	protected bool gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline_N;
	protected SdtGoogleDirectionsServiceResponse_route_leg_step_polyline gxTv_SdtGoogleDirectionsServiceResponse_route_leg_step_Polyline=null ;
}
[DataContract(Name=@"GoogleDirectionsServiceResponse.route.leg.step", Namespace="GeneXus")]
[GxJsonSerialization("wrapped")]
public class SdtGoogleDirectionsServiceResponse_route_leg_step_RESTInterface : GxGenericCollectionItem<SdtGoogleDirectionsServiceResponse_route_leg_step>, System.Web.SessionState.IRequiresSessionState
{
	public SdtGoogleDirectionsServiceResponse_route_leg_step_RESTInterface( ) : base()
	{	
	}

	public SdtGoogleDirectionsServiceResponse_route_leg_step_RESTInterface( SdtGoogleDirectionsServiceResponse_route_leg_step psdt ) : base(psdt)
	{	
	}

	#region Json

	/// <summary>
	/// No EmitDefaultValue=false, so travel_mode is always present. Trailing spaces are trimmed on
	/// output.
	/// </summary>
	[DataMember(Name="travel_mode", Order=0)]
	public string gxTpr_Travel_mode
	{
		get {
			return StringUtil.RTrim(sdt.gxTpr_Travel_mode);
		}
		set {
			sdt.gxTpr_Travel_mode = value;
		}
	}

	[DataMember(Name="polyline", Order=1, EmitDefaultValue=false)]

	public SdtGoogleDirectionsServiceResponse_route_leg_step_polyline_RESTInterface gxTpr_Polyline
	{
		get {
			// The check runs before sdt.gxTpr_Polyline is read, so output never makes the getter
			// create an empty polyline; when it passes, the field already exists.
			if (sdt.ShouldSerializegxTpr_Polyline_Json())
				return new SdtGoogleDirectionsServiceResponse_route_leg_step_polyline_RESTInterface(sdt.gxTpr_Polyline);
			else
				return null;
		}
		// A null incoming polyline wrapper throws here.
		set {
			sdt.gxTpr_Polyline = value.sdt;
		}
	}

	#endregion

	public SdtGoogleDirectionsServiceResponse_route_leg_step sdt
	{
		get { 
			// The cast throws InvalidCastException if the base holds any other type.
			return (SdtGoogleDirectionsServiceResponse_route_leg_step)Sdt;
		}
		set { 
			Sdt = value;
		}
	}
	/// <summary>
	/// Creates the wrapped step before deserialization fills the members, since constructors are
	/// not run.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			// This step has no context and skips initialize(), so a polyline later created through
			// its getter also gets a null context.
			sdt = new SdtGoogleDirectionsServiceResponse_route_leg_step() ;
		}
	}
}
}
