/*
 * Builds a line geometry from a list of points, and defines the XML, SOAP and JSON data types for
 * a directions response and its routes. The procedure class stores the input collection in a field
 * and walks the points in order. It appends each point as a "longitude latitude" pair to WKT
 * LINESTRING text and then builds the output Geospatial from that text. The data types keep their
 * values in protected fields, record changes through SetDirty, and create their collections on
 * first read. Each companion REST interface class wraps one data type instance for data contract
 * serialization; it trims strings and leaves out empty collections.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Core.genexus.common
{
	/// <summary>
	/// Runs as a GXProcedure. The result is produced by ExecutePrivate and read back from
	/// AV10GeoLine once it finishes.
	/// </summary>
	public class geopointcollectiontogeoline : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates and owns its own context, so IsMain is true and
		/// cleanup later closes that context's connections.
		/// </summary>
		public geopointcollectiontogeoline( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true;
			 context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Nested call: reuses the caller's context and sets IsMain to false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public geopointcollectiontogeoline( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous path: store the input, reset the working fields through initialize, build
		/// the line, then copy AV10GeoLine to the out parameter.
		/// </summary>
		public void execute( GxSimpleCollection<GeneXus.Utils.Geospatial> aP0_GeoPointCollection ,
							 out GeneXus.Utils.Geospatial aP1_GeoLine )
		{
			this.AV9GeoPointCollection = aP0_GeoPointCollection;
			this.AV10GeoLine = new GeneXus.Utils.Geospatial() ;
			initialize();
			ExecutePrivate();
			aP1_GeoLine=this.AV10GeoLine;
		}

		/// <summary>
		/// Function-style wrapper. It passes the aP1_GeoLine field as the out target and returns
		/// AV10GeoLine, which holds the same line after execute.
		/// </summary>
		public GeneXus.Utils.Geospatial executeUdp( GxSimpleCollection<GeneXus.Utils.Geospatial> aP0_GeoPointCollection )
		{
			execute(aP0_GeoPointCollection, out aP1_GeoLine);
			return AV10GeoLine ;
		}

		/// <summary>
		/// Runs through SubmitImpl rather than calling initialize and ExecutePrivate directly. The
		/// out parameter receives whatever AV10GeoLine holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( GxSimpleCollection<GeneXus.Utils.Geospatial> aP0_GeoPointCollection ,
								   out GeneXus.Utils.Geospatial aP1_GeoLine )
		{
			this.AV9GeoPointCollection = aP0_GeoPointCollection;
			this.AV10GeoLine = new GeneXus.Utils.Geospatial() ;
			SubmitImpl();
			aP1_GeoLine=this.AV10GeoLine;
		}

		/// <summary>
		/// Example with two points, latitude 10 longitude 20 and latitude 30 longitude 40: the text
		/// becomes "LINESTRING (20.00000 10.00000,40.00000 30.00000)", longitude before latitude.
		/// An empty collection gives "LINESTRING (EMPTY)".
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV15WKT = "LINESTRING (";
			// Collection indices are 1-based here, so the first point is read with
			// GetGeospatial(1).
			if ( AV9GeoPointCollection.Count > 0 )
			{
				// The first point is written without a leading comma, which is why it is handled
				// before the loop.
				AV8geoPoint = AV9GeoPointCollection.GetGeospatial(1);
				/* Execute user subroutine: 'WKT' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// Removing the first point from AV9GeoPointCollection shifts the rest down. The
				// loop can then start again at index 1 with the former second point, and every
				// later point gets a comma in front of it.
				AV9GeoPointCollection.RemoveItem(1);
				AV16GXV1 = 1;
				// Count is read again on each pass. A single-point collection is empty after the
				// removal, so the loop body never runs and the result holds one coordinate pair.
				while ( AV16GXV1 <= AV9GeoPointCollection.Count )
				{
					AV8geoPoint = AV9GeoPointCollection.GetGeospatial(AV16GXV1);
					AV15WKT = AV15WKT + ",";
					/* Execute user subroutine: 'WKT' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16GXV1 = (int)(AV16GXV1+1);
				}
			}
			else
			{
				// With no points, the literal EMPTY is placed inside the parentheses instead of
				// coordinates.
				AV15WKT = AV15WKT + "EMPTY";
			}
			AV15WKT = AV15WKT + ")";
			// Builds the output geometry from the finished WKT text; AV10GeoLine is what execute
			// and executeUdp return.
			AV10GeoLine = new GeneXus.Utils.Geospatial(AV15WKT) ;
			cleanup();
		}

		/// <summary>
		/// Appends the coordinates of the current AV8geoPoint to AV15WKT. The caller must add any
		/// separating comma first.
		/// </summary>
		protected void S111( )
		{
			/* 'WKT' Routine */
			returnInSub = false;
			// The coordinate is converted through double to decimal because StringUtil.Str takes a
			// decimal and formats it with the fixed width and decimals shown below.
			AV11latitude = (decimal)(double)(AV8geoPoint.Latitude);
			AV13longitude = (decimal)(double)(AV8geoPoint.Longitude);
			// Str(value, 9, 5) right-aligns the value in 9 characters with 5 decimals (the longitude, up to
			// -180, takes 10). For
			// example, 12.5 becomes " 12.50000" and -34.9 becomes "-34.90000". LTrim strips the
			// padding so that no extra spaces enter the WKT.
			AV12latitudeStr = StringUtil.LTrim( StringUtil.Str( AV11latitude, 9, 5));
			AV14longitudeStr = StringUtil.LTrim( StringUtil.Str( AV13longitude, 10, 5));
			// Longitude goes first, then one space, then latitude. Trim removes padding on both
			// sides, so each pair looks like "20.00000 10.00000".
			AV15WKT = AV15WKT + StringUtil.Trim( AV14longitudeStr) + " " + StringUtil.Trim( AV12latitudeStr);
		}

		/// <summary>
		/// Closes cursors on every run. Connections are closed only when this instance created its
		/// own context, then ExitApp ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the output, the WKT text, the current point and both coordinate strings, so a
		/// reused instance does not carry over values from a previous run.
		/// </summary>
		public override void initialize( )
		{
			AV10GeoLine = new GeneXus.Utils.Geospatial() ;
			AV15WKT = "";
			AV8geoPoint = new GeneXus.Utils.Geospatial() ;
			AV12latitudeStr = "";
			AV14longitudeStr = "";
		}

		/// <summary>
		/// 1-based loop index over the points that remain after the first one is removed.
		/// </summary>
		private int AV16GXV1 ;
		private decimal AV11latitude ;
		private decimal AV13longitude ;
		private String AV15WKT ;
		private String AV12latitudeStr ;
		private String AV14longitudeStr ;
		private bool returnInSub;
		private GeneXus.Utils.Geospatial AV8geoPoint ;
		private GeneXus.Utils.Geospatial AV10GeoLine ;
		private GeneXus.Utils.GxSimpleCollection<GeneXus.Utils.Geospatial> AV9GeoPointCollection ;
		private GeneXus.Utils.Geospatial aP1_GeoLine ;
	}

}
namespace GeneXus.Core.genexus.common
{
	/// <summary>
	/// Serializable data type for a directions response: status text, an error message and an
	/// optional list of routes. The attributes give its XML and SOAP names.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="GoogleDirectionsServiceResponse")]
	[XmlType(TypeName="GoogleDirectionsServiceResponse" , Namespace="GeneXus")]
	[Serializable]
	public class SdtGoogleDirectionsServiceResponse : GxUserType
	{
		/// <summary>
		/// Sets only the two strings. The routes null flag keeps its default false here, unlike the
		/// context constructor, which calls initialize and sets it to true.
		/// </summary>
		public SdtGoogleDirectionsServiceResponse( )
		{
			gxTv_SdtGoogleDirectionsServiceResponse_Status = "";
			gxTv_SdtGoogleDirectionsServiceResponse_Error_message = "";
		}

		public SdtGoogleDirectionsServiceResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// mapper is private and static, and nothing in this class adds entries. After the table is
		/// created on the first call, the lookup returns null for every name.
		/// </summary>
		public override String JsonMap( String value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)(mapper[value]);
		}

		public override void ToJSON( )
		{
			ToJSON(true);
			return  ;
		}

		/// <summary>
		/// includeState is not used. Status and error_message are always written; routes is written
		/// only when the list exists, even if empty, and any read of gxTpr_Routes creates it.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("status", gxTpr_Status, false);
			AddObjectProperty("error_message", gxTpr_Error_message, false);
			if ( gxTv_SdtGoogleDirectionsServiceResponse_Routes != null )
			{
				AddObjectProperty("routes", gxTv_SdtGoogleDirectionsServiceResponse_Routes, false);
			}
			return  ;
		}

		[  XmlElement(ElementName="status")   ]
		[  SoapElement(ElementName="status")  ]
		public String gxTpr_Status
		{
			get {
				return gxTv_SdtGoogleDirectionsServiceResponse_Status ;
			}

			set {
				gxTv_SdtGoogleDirectionsServiceResponse_Status = value;
				SetDirty("Status");
			}

		}

		[  SoapElement(ElementName="error_message")  ]
		[  XmlElement(ElementName="error_message")  ]
		public String gxTpr_Error_message
		{
			get {
				return gxTv_SdtGoogleDirectionsServiceResponse_Error_message ;
			}

			set {
				gxTv_SdtGoogleDirectionsServiceResponse_Error_message = value;
				SetDirty("Error_message");
			}

		}

		[  SoapElement(ElementName="routes" )]
		[  XmlArray(ElementName="routes"  )]
		[  XmlArrayItemAttribute(ElementName="route" , IsNullable=false )]
		public GXBaseCollection<SdtGoogleDirectionsServiceResponse_route> gxTpr_Routes
		{
			// Even a read creates an empty collection and marks Routes dirty. After any read,
			// ToJSON includes routes.
			get {
				if ( gxTv_SdtGoogleDirectionsServiceResponse_Routes == null )
				{
					gxTv_SdtGoogleDirectionsServiceResponse_Routes = new GXBaseCollection<SdtGoogleDirectionsServiceResponse_route>(context, "GoogleDirectionsServiceResponse.route", "");
				}
				SetDirty("Routes");
				return gxTv_SdtGoogleDirectionsServiceResponse_Routes ;
			}

			// Assigning clears the null flag even when the value assigned is null, so the flag and
			// the reference can disagree.
			set {
				gxTv_SdtGoogleDirectionsServiceResponse_Routes_N = false;
				gxTv_SdtGoogleDirectionsServiceResponse_Routes = value;
				SetDirty("Routes");
			}

		}

		/// <summary>
		/// Sets the flag and drops the reference together, so both agree that routes are absent.
		/// </summary>
		public void gxTv_SdtGoogleDirectionsServiceResponse_Routes_SetNull( )
		{
			gxTv_SdtGoogleDirectionsServiceResponse_Routes_N = true;
			gxTv_SdtGoogleDirectionsServiceResponse_Routes = null;
		}

		/// <summary>
		/// Checks only the reference, not the _N flag.
		/// </summary>
		public bool gxTv_SdtGoogleDirectionsServiceResponse_Routes_IsNull( )
		{
			return (gxTv_SdtGoogleDirectionsServiceResponse_Routes==null) ;
		}

		/// <summary>
		/// True only for a non-null list with at least one route. The REST wrapper uses this to
		/// return null for an empty list.
		/// </summary>
		public bool ShouldSerializegxTpr_Routes_GxSimpleCollection_Json( )
		{
			return gxTv_SdtGoogleDirectionsServiceResponse_Routes != null && gxTv_SdtGoogleDirectionsServiceResponse_Routes.Count > 0 ;
		}

		public override bool ShouldSerializeSdtJson( )
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value ;}
		}

		/// <summary>
		/// Resets both strings and marks routes as null, but leaves any existing routes collection
		/// in place.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGoogleDirectionsServiceResponse_Status = "";
			gxTv_SdtGoogleDirectionsServiceResponse_Error_message = "";
			gxTv_SdtGoogleDirectionsServiceResponse_Routes_N = true;
			return  ;
		}

		/// <summary>
		/// Static, so one table is shared by every instance of this type.
		/// </summary>
		private static Hashtable mapper ;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
		protected String gxTv_SdtGoogleDirectionsServiceResponse_Status ;
		protected String gxTv_SdtGoogleDirectionsServiceResponse_Error_message ;
		protected bool gxTv_SdtGoogleDirectionsServiceResponse_Routes_N ;
		protected GXBaseCollection<SdtGoogleDirectionsServiceResponse_route> gxTv_SdtGoogleDirectionsServiceResponse_Routes=null ;
	}

	/// <summary>
	/// Data contract view of one response object. Reads and writes pass through to the wrapped sdt,
	/// and the Order values fix the member order in the output.
	/// </summary>
	[DataContract(Name="GoogleDirectionsServiceResponse", Namespace="GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtGoogleDirectionsServiceResponse_RESTInterface : GxGenericCollectionItem<SdtGoogleDirectionsServiceResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGoogleDirectionsServiceResponse_RESTInterface( ) : base()
		{
		}

		public SdtGoogleDirectionsServiceResponse_RESTInterface( SdtGoogleDirectionsServiceResponse psdt ) : base(psdt)
		{
		}

		[DataMember( Name="status", Order=0 )]
		public String gxTpr_Status
		{
			// RTrim strips trailing spaces, so padded text is sent without them.
			get {
				return StringUtil.RTrim( sdt.gxTpr_Status) ;
			}

			set {
				sdt.gxTpr_Status = value;
			}

		}

		[DataMember( Name="error_message", Order=1 )]
		public String gxTpr_Error_message
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Error_message) ;
			}

			set {
				sdt.gxTpr_Error_message = value;
			}

		}

		[DataMember( Name="routes", Order=2, EmitDefaultValue=false )]
		public GxGenericCollection<SdtGoogleDirectionsServiceResponse_route_RESTInterface> gxTpr_Routes
		{
			// Builds a new wrapper collection on every read. A missing or empty list returns null,
			// so EmitDefaultValue=false leaves routes out of the output.
			get {
				if ( sdt.ShouldSerializegxTpr_Routes_GxSimpleCollection_Json())
					return  new GxGenericCollection<SdtGoogleDirectionsServiceResponse_route_RESTInterface>(sdt.gxTpr_Routes) ;
				else
					return null ;
			}

			// Loads the incoming items into the wrapped object's routes list, which gxTpr_Routes
			// creates if needed.
			set {
				value.LoadCollection(sdt.gxTpr_Routes);
			}

		}

		/// <summary>
		/// Typed access to the base class's Sdt, cast to the response type.
		/// </summary>
		public SdtGoogleDirectionsServiceResponse sdt
		{
			get {
				return (SdtGoogleDirectionsServiceResponse)Sdt ;
			}

			set {
				Sdt = value ;
			}

		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so this creates the wrapped
		/// object before the property setters write into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGoogleDirectionsServiceResponse() ;
			}
		}

	}

	[XmlSerializerFormat]
	[XmlRoot(ElementName="GoogleDirectionsServiceResponse.route")]
	[XmlType(TypeName="GoogleDirectionsServiceResponse.route" , Namespace="GeneXus")]
	[Serializable]
	public class SdtGoogleDirectionsServiceResponse_route : GxUserType
	{
		/// <summary>
		/// Like the response type, this constructor leaves both null flags false; only the context
		/// constructor runs initialize.
		/// </summary>
		public SdtGoogleDirectionsServiceResponse_route( )
		{
			gxTv_SdtGoogleDirectionsServiceResponse_route_Summary = "";
			gxTv_SdtGoogleDirectionsServiceResponse_route_Copyrights = "";
		}

		public SdtGoogleDirectionsServiceResponse_route(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap( String value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)(mapper[value]);
		}

		public override void ToJSON( )
		{
			ToJSON(true);
			return  ;
		}

		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("summary", gxTpr_Summary, false);
			if ( gxTv_SdtGoogleDirectionsServiceResponse_route_Legs != null )
			{
				AddObjectProperty("legs", gxTv_SdtGoogleDirectionsServiceResponse_route_Legs, false);
			}
			if ( gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings != null )
			{
				AddObjectProperty("warnings", gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings, false);
			}
			AddObjectProperty("copyrights", gxTpr_Copyrights, false);
			return  ;
		}

		[  SoapElement(ElementName="summary")  ]
		[  XmlElement(ElementName="summary")  ]
		public String gxTpr_Summary
		{
			get {
				return gxTv_SdtGoogleDirectionsServiceResponse_route_Summary ;
			}

			set {
				gxTv_SdtGoogleDirectionsServiceResponse_route_Summary = value;
				SetDirty("Summary");
			}

		}

		[  SoapElement(ElementName="legs" )]
		[  XmlArray(ElementName="legs"  )]
		[  XmlArrayItemAttribute(ElementName="leg" , IsNullable=false )]
		public GXBaseCollection<SdtGoogleDirectionsServiceResponse_route_leg> gxTpr_Legs
		{
			// Any read creates the legs list and marks Legs dirty.
			get {
				if ( gxTv_SdtGoogleDirectionsServiceResponse_route_Legs == null )
				{
					gxTv_SdtGoogleDirectionsServiceResponse_route_Legs = new GXBaseCollection<SdtGoogleDirectionsServiceResponse_route_leg>(context, "GoogleDirectionsServiceResponse.route.leg", "");
				}
				SetDirty("Legs");
				return gxTv_SdtGoogleDirectionsServiceResponse_route_Legs ;
			}

			set {
				gxTv_SdtGoogleDirectionsServiceResponse_route_Legs_N = false;
				gxTv_SdtGoogleDirectionsServiceResponse_route_Legs = value;
				SetDirty("Legs");
			}

		}

		public void gxTv_SdtGoogleDirectionsServiceResponse_route_Legs_SetNull( )
		{
			gxTv_SdtGoogleDirectionsServiceResponse_route_Legs_N = true;
			gxTv_SdtGoogleDirectionsServiceResponse_route_Legs = null;
		}

		public bool gxTv_SdtGoogleDirectionsServiceResponse_route_Legs_IsNull( )
		{
			return (gxTv_SdtGoogleDirectionsServiceResponse_route_Legs==null) ;
		}

		public bool ShouldSerializegxTpr_Legs_GxSimpleCollection_Json( )
		{
			return gxTv_SdtGoogleDirectionsServiceResponse_route_Legs != null && gxTv_SdtGoogleDirectionsServiceResponse_route_Legs.Count > 0 ;
		}

		/// <summary>
		/// XML and SOAP view of the warnings list. It shares its backing field with gxTpr_Warnings,
		/// but its getter neither marks the list dirty nor clears the null flag.
		/// </summary>
		[  SoapElement(ElementName="warnings" )]
		[  XmlArray(ElementName="warnings"  )]
		[  XmlArrayItemAttribute(ElementName="warning" , IsNullable=false )]
		public GxSimpleCollection<String> gxTpr_Warnings_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings == null )
				{
					gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings = new GxSimpleCollection<String>();
				}
				return gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings ;
			}

			set {
				gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings_N = false;
				gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings = value;
			}

		}

		/// <summary>
		/// Hidden from XML and SOAP. Reading creates the list, clears the null flag and marks
		/// Warnings dirty, so a read alone counts as a change.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<String> gxTpr_Warnings
		{
			get {
				if ( gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings == null )
				{
					gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings = new GxSimpleCollection<String>();
				}
				gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings_N = false;
				SetDirty("Warnings");
				return gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings ;
			}

			set {
				gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings_N = false;
				gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings = value;
				SetDirty("Warnings");
			}
		}

		public void gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings_SetNull( )
		{
			gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings_N = true;
			gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings = null;
		}

		public bool gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings_IsNull( )
		{
			return (gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings==null) ;
		}

		/// <summary>
		/// True only when the warnings list exists and holds at least one string.
		/// </summary>
		public bool ShouldSerializegxTpr_Warnings_GxSimpleCollection_Json( )
		{
			return gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings != null && gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings.Count > 0 ;
		}

		[  SoapElement(ElementName="copyrights")  ]
		[  XmlElement(ElementName="copyrights")  ]
		public String gxTpr_Copyrights
		{
			get {
				return gxTv_SdtGoogleDirectionsServiceResponse_route_Copyrights ;
			}

			set {
				gxTv_SdtGoogleDirectionsServiceResponse_route_Copyrights = value;
				SetDirty("Copyrights");
			}

		}

		public override bool ShouldSerializeSdtJson( )
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value ;}
		}

		/// <summary>
		/// Resets both strings and marks legs and warnings as null; existing lists are kept.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGoogleDirectionsServiceResponse_route_Summary = "";
			gxTv_SdtGoogleDirectionsServiceResponse_route_Legs_N = true;
			gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings_N = true;
			gxTv_SdtGoogleDirectionsServiceResponse_route_Copyrights = "";
			return  ;
		}

		private static Hashtable mapper ;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
		protected String gxTv_SdtGoogleDirectionsServiceResponse_route_Summary ;
		protected String gxTv_SdtGoogleDirectionsServiceResponse_route_Copyrights ;
		protected bool gxTv_SdtGoogleDirectionsServiceResponse_route_Legs_N ;
		protected bool gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings_N ;
		protected GXBaseCollection<SdtGoogleDirectionsServiceResponse_route_leg> gxTv_SdtGoogleDirectionsServiceResponse_route_Legs=null ;
		protected GxSimpleCollection<String> gxTv_SdtGoogleDirectionsServiceResponse_route_Warnings=null ;
	}

	/// <summary>
	/// Data contract view of one route, marked with the "wrapped" JSON serialization setting rather
	/// than the "default" one used by the response wrapper.
	/// </summary>
	[DataContract(Name="GoogleDirectionsServiceResponse.route", Namespace="GeneXus")]
	[GxJsonSerialization("wrapped")]
	public class SdtGoogleDirectionsServiceResponse_route_RESTInterface : GxGenericCollectionItem<SdtGoogleDirectionsServiceResponse_route>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGoogleDirectionsServiceResponse_route_RESTInterface( ) : base()
		{
		}

		public SdtGoogleDirectionsServiceResponse_route_RESTInterface( SdtGoogleDirectionsServiceResponse_route psdt ) : base(psdt)
		{
		}

		[DataMember( Name="summary", Order=0 )]
		public String gxTpr_Summary
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Summary) ;
			}

			set {
				sdt.gxTpr_Summary = value;
			}

		}

		[DataMember( Name="legs", Order=1, EmitDefaultValue=false )]
		public GxGenericCollection<SdtGoogleDirectionsServiceResponse_route_leg_RESTInterface> gxTpr_Legs
		{
			get {
				// Returns null for a missing or empty legs list, so the legs member is omitted;
				// otherwise it wraps the list in a new collection on each read.
				if ( sdt.ShouldSerializegxTpr_Legs_GxSimpleCollection_Json())
					return  new GxGenericCollection<SdtGoogleDirectionsServiceResponse_route_leg_RESTInterface>(sdt.gxTpr_Legs) ;
				else
					return null ;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Legs);
			}

		}

		[DataMember( Name="warnings", Order=2, EmitDefaultValue=false )]
		public GxSimpleCollection<String> gxTpr_Warnings
		{
			// Returns the wrapped object's own list rather than a new wrapper. Reading it through
			// gxTpr_Warnings also marks Warnings dirty.
			get {
				if ( sdt.ShouldSerializegxTpr_Warnings_GxSimpleCollection_Json())
					return  sdt.gxTpr_Warnings ;
				else
					return null ;
			}

			// Replaces the whole list on the wrapped object, whereas legs are loaded item by item
			// into the existing list.
			set {
				sdt.gxTpr_Warnings = value;
			}

		}

		[DataMember( Name="copyrights", Order=3 )]
		public String gxTpr_Copyrights
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Copyrights) ;
			}

			set {
				sdt.gxTpr_Copyrights = value;
			}

		}

		public SdtGoogleDirectionsServiceResponse_route sdt
		{
			get {
				return (SdtGoogleDirectionsServiceResponse_route)Sdt ;
			}

			set {
				Sdt = value ;
			}

		}

		/// <summary>
		/// Makes sure a wrapped route exists before deserialization sets members, as in the
		/// response wrapper.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGoogleDirectionsServiceResponse_route() ;
			}
		}

	}

}
