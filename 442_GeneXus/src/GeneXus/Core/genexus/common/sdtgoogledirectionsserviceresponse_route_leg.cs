/*
 * Models one leg of a route in a directions response as a serializable user type that holds a
 * collection of steps, a duration object and a distance object, and pairs it with a REST wrapper
 * for data-contract JSON. The main class creates each child the first time its property getter is
 * read and marks it dirty, and ToJSON writes only the children that are currently non-null. Each
 * child has an _N flag: initialize sets all three to true, the setters clear them, and the SetNull
 * methods set the flag back and drop the reference. The REST wrapper reads and writes through the
 * wrapped sdt, and its getters return null whenever the matching ShouldSerialize method is false,
 * so EmitDefaultValue=false leaves that member out.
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
[XmlRoot(ElementName="GoogleDirectionsServiceResponse.route.leg" )]
[XmlType(TypeName="GoogleDirectionsServiceResponse.route.leg" , Namespace="GeneXus" )]
[Serializable]
public class SdtGoogleDirectionsServiceResponse_route_leg : GxUserType
{
	/// <summary>
	/// Leaves context unset and skips initialize, so the three _N flags keep the bool default false
	/// rather than true.
	/// </summary>
	public SdtGoogleDirectionsServiceResponse_route_leg( )
	{
	}

	public SdtGoogleDirectionsServiceResponse_route_leg(IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	#region Json
	/// <summary>
	/// Static, so one table is shared by every instance; it is private and nothing in this class
	/// adds entries, so every JsonMap lookup returns null.
	/// </summary>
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
		// includeState is not read by the overload below, so both entry points produce the same
		// output.
		ToJSON(true) ;
	}

	public override void ToJSON(bool includeState)
	{
		// Checks the backing fields rather than the properties, because reading a property would
		// create an empty child and mark it dirty.
		if (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps != null)
		{
			AddObjectProperty("steps", gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps, false);
		}
		if (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration != null)
		{
			AddObjectProperty("duration", gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration, false);
		}
		if (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance != null)
		{
			AddObjectProperty("distance", gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance, false);
		}
		return  ;
	}

	#endregion

	#region Properties


	[  SoapElement(ElementName="steps" )]
	[  XmlArray(ElementName="steps"  )]
	[  XmlArrayItem(ElementName="step" , IsNullable=false )]
	public GXBaseCollection<SdtGoogleDirectionsServiceResponse_route_leg_step> gxTpr_Steps
	{
		get { 
			// A read alone creates an empty collection, so afterwards IsNull reports false and
			// ToJSON emits "steps". Unlike the Duration and Distance getters, this getter leaves
			// the _N flag unchanged.
			if (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps == null)
			{
				gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps = new GXBaseCollection<SdtGoogleDirectionsServiceResponse_route_leg_step>(context, "GoogleDirectionsServiceResponse.route.leg.step", "");
			}
			SetDirty("Steps");
			return gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps;
		}
		set { 
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps_N = false; 
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps = value;
			SetDirty("Steps");
		}
	}

	/// <summary>
	/// Sets the flag and clears the reference together; the next getter read creates a fresh empty
	/// collection.
	/// </summary>
	public void gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps_SetNull()
	{
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps_N = true; 
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps = null;
	}

	public bool gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps_IsNull()
	{
		return (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps==null) ; 
	}
	/// <summary>
	/// True only for a non-null collection with at least one item, so an empty collection created
	/// by a getter read gives false and the REST wrapper omits "steps".
	/// </summary>
	public bool ShouldSerializegxTpr_Steps_GxSimpleCollection_Json()
	{
		return (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps!=null && gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps.Count>0) ; 
	}



	[  SoapElement(ElementName="duration" )]
	[  XmlElement(ElementName="duration"   )]
	public SdtGoogleDirectionsServiceResponse_route_leg_duration gxTpr_Duration
	{
		get { 
			if (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration == null)
			{
				gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration = new SdtGoogleDirectionsServiceResponse_route_leg_duration(context);
			}
			// A read counts as a value being present, so the flag is cleared even when the object
			// was only just created here.
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration_N = false;
			SetDirty("Duration");
			return gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration; 
		}
		set {
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration_N = false;
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration = value;
			SetDirty("Duration");
		}
	}

	public void gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration_SetNull()
	{
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration_N = true; 
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration = null;
	}

	public bool gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration_IsNull()
	{
		return (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration==null) ; 
	}
	public bool ShouldSerializegxTpr_Duration_Json()
	{
		// The duration type's ShouldSerializeSdtJson always returns true, so this comes down to a
		// non-null check.
		return (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration!=null && gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration.ShouldSerializeSdtJson()) ; 
	}



	[  SoapElement(ElementName="distance" )]
	[  XmlElement(ElementName="distance"   )]
	public SdtGoogleDirectionsServiceResponse_route_leg_distance gxTpr_Distance
	{
		get { 
			if (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance == null)
			{
				gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance = new SdtGoogleDirectionsServiceResponse_route_leg_distance(context);
			}
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance_N = false;
			SetDirty("Distance");
			return gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance; 
		}
		set {
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance_N = false;
			gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance = value;
			SetDirty("Distance");
		}
	}

	public void gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance_SetNull()
	{
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance_N = true; 
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance = null;
	}

	public bool gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance_IsNull()
	{
		return (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance==null) ; 
	}
	public bool ShouldSerializegxTpr_Distance_Json()
	{
		// As with duration, the distance type always returns true, so only the null check decides.
		return (gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance!=null && gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance.ShouldSerializeSdtJson()) ; 
	}

	public override bool ShouldSerializeSdtJson()
	{
		// If any one child qualifies, the whole leg counts as having content to serialize.
		return ( ShouldSerializegxTpr_Steps_GxSimpleCollection_Json() || ShouldSerializegxTpr_Duration_Json() || ShouldSerializegxTpr_Distance_Json() ) ;
	}
	#endregion

	#region Get Metadata based methods

	/// <summary>
	/// Backed by a static field, so setting it on one instance changes it for all instances of this
	/// class.
	/// </summary>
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




		// All three children start as null; the setters and the Duration and Distance getters
		// clear these flags.
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps_N = true;
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration_N = true;
		gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance_N = true;

		return  ;
	}




	protected bool gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps_N;
	protected bool gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration_N;
	protected bool gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance_N;
	/// <summary>
	/// Left null until a getter read, a setter or deserialization fills it, which keeps unused
	/// children out of ToJSON.
	/// </summary>
	protected GXBaseCollection<SdtGoogleDirectionsServiceResponse_route_leg_step> gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Steps=null ;
	protected SdtGoogleDirectionsServiceResponse_route_leg_duration gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Duration=null ;
	protected SdtGoogleDirectionsServiceResponse_route_leg_distance gxTv_SdtGoogleDirectionsServiceResponse_route_leg_Distance=null ;
}
[DataContract(Name=@"GoogleDirectionsServiceResponse.route.leg", Namespace="GeneXus")]
[GxJsonSerialization("wrapped")]
public class SdtGoogleDirectionsServiceResponse_route_leg_RESTInterface : GxGenericCollectionItem<SdtGoogleDirectionsServiceResponse_route_leg>, System.Web.SessionState.IRequiresSessionState
{
	public SdtGoogleDirectionsServiceResponse_route_leg_RESTInterface( ) : base()
	{	
	}

	public SdtGoogleDirectionsServiceResponse_route_leg_RESTInterface( SdtGoogleDirectionsServiceResponse_route_leg psdt ) : base(psdt)
	{	
	}

	#region Json

	[DataMember(Name="steps", Order=0, EmitDefaultValue=false)]

	public GxGenericCollection<SdtGoogleDirectionsServiceResponse_route_leg_step_RESTInterface> gxTpr_Steps
	{
		get {
			// Builds a new wrapper collection over the live steps on each read. The check runs
			// first so that no empty collection is created just to be serialized.
			if (sdt.ShouldSerializegxTpr_Steps_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtGoogleDirectionsServiceResponse_route_leg_step_RESTInterface>(sdt.gxTpr_Steps);
			else
				return null;
		}
		set {
			// Reading sdt.gxTpr_Steps creates the target collection if needed before the incoming
			// items are loaded into it; the incoming value must not be null, or the call throws.
			value.LoadCollection(sdt.gxTpr_Steps);
		}
	}

	[DataMember(Name="duration", Order=1, EmitDefaultValue=false)]

	public SdtGoogleDirectionsServiceResponse_route_leg_duration_RESTInterface gxTpr_Duration
	{
		get {
			if (sdt.ShouldSerializegxTpr_Duration_Json())
				return new SdtGoogleDirectionsServiceResponse_route_leg_duration_RESTInterface(sdt.gxTpr_Duration);
			else
				return null;
		}
		set {
			// Stores the incoming wrapper's inner object through the typed setter, which clears
			// the _N flag and marks Duration dirty.
			sdt.gxTpr_Duration = value.sdt;
		}
	}

	[DataMember(Name="distance", Order=2, EmitDefaultValue=false)]

	public SdtGoogleDirectionsServiceResponse_route_leg_distance_RESTInterface gxTpr_Distance
	{
		get {
			if (sdt.ShouldSerializegxTpr_Distance_Json())
				return new SdtGoogleDirectionsServiceResponse_route_leg_distance_RESTInterface(sdt.gxTpr_Distance);
			else
				return null;
		}
		set {
			sdt.gxTpr_Distance = value.sdt;
		}
	}

	#endregion

	public SdtGoogleDirectionsServiceResponse_route_leg sdt
	{
		get { 
			// The base class keeps the object untyped; this cast exposes it as the leg type to the
			// accessors above.
			return (SdtGoogleDirectionsServiceResponse_route_leg)Sdt;
		}
		set { 
			Sdt = value;
		}
	}
	/// <summary>
	/// DataContractSerializer does not run constructors, so without this hook sdt would be null
	/// when member setters run. The replacement comes from the parameterless constructor, so it has
	/// no context and its _N flags are false.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtGoogleDirectionsServiceResponse_route_leg() ;
		}
	}
}
}
