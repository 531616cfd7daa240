/*
 * Holds one route (name, optional advisory notices, distance, expected travel time, transport type
 * and a geographic line) and exposes it three ways: through XML/SOAP-attributed properties,
 * through ToJSON for the framework's JSON writer, and through SdtRoute_RESTInterface, a
 * DataContract wrapper over a wrapped SdtRoute. The typed property setters call SetDirty with the
 * field name. The string-typed XML properties for the two decimals convert values without marking
 * them dirty. The REST wrapper trims strings and formats numbers as text on output, and parses
 * text back on input, so its values round-trip through strings rather than sharing the decimal
 * form.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml;
using System.ServiceModel;
using System.Web.Services;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Core.genexus.common
{
	[XmlRoot(ElementName="Route")]
	[XmlType(TypeName="Route" , Namespace="GeneXus" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtRoute : GxUserType
	{
		/// <summary>
		/// Sets every field directly and leaves context unset; the context constructor instead goes
		/// through initialize, which also sets the advisory-notice null flag to true.
		/// </summary>
		public SdtRoute( )
		{
			gxTv_SdtRoute_Name = "";
			gxTv_SdtRoute_Advisorynotices = null;
			gxTv_SdtRoute_Distance = (decimal)(0);
			gxTv_SdtRoute_Expectedtraveltime = (decimal)(0);
			gxTv_SdtRoute_Transporttype = "";
			gxTv_SdtRoute_Geoline = new GeneXus.Utils.Geospatial("");
		}

		public SdtRoute( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The mapper table is created lazily on first call and nothing in this class adds entries,
		/// so any lookup returns null from the Hashtable indexer.
		/// </summary>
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
		/// Writes the six members under fixed JSON names. advisoryNotices is skipped only while the
		/// collection reference is null, so a collection that a getter has created empty is still
		/// written. The includeState flag is not consulted here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("name", gxTpr_Name, false);
			if (gxTv_SdtRoute_Advisorynotices != null)
			{
				AddObjectProperty("advisoryNotices", gxTv_SdtRoute_Advisorynotices, false);
			}
			AddObjectProperty("distance", gxTpr_Distance, false);
			AddObjectProperty("expectedTravelTime", gxTpr_Expectedtraveltime, false);
			AddObjectProperty("transportType", gxTpr_Transporttype, false);
			AddObjectProperty("geoline", gxTpr_Geoline, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtRoute_Name; 
			}
			set {
				gxTv_SdtRoute_Name = value;
				SetDirty("Name");
			}
		}

		/// <summary>
		/// XML/SOAP view of the notices: reading it creates an empty collection when null but,
		/// unlike gxTpr_Advisorynotices, does not mark the field dirty.
		/// </summary>
		[SoapElement(ElementName="advisoryNotices")]
		[XmlArray(ElementName="advisoryNotices")]
		[XmlArrayItemAttribute(ElementName="advisoryNotice" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Advisorynotices_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtRoute_Advisorynotices == null )
				{
					gxTv_SdtRoute_Advisorynotices = new GxSimpleCollection<string>();
				}
				return gxTv_SdtRoute_Advisorynotices; 
			}
			set {
				
				gxTv_SdtRoute_Advisorynotices_N = false;
				gxTv_SdtRoute_Advisorynotices = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<string> gxTpr_Advisorynotices
		{
			// Even a plain read creates the collection, clears the null flag and marks the field
			// dirty, so code that only inspects the notices still changes the object's state.
			get {
				if ( gxTv_SdtRoute_Advisorynotices == null )
				{
					gxTv_SdtRoute_Advisorynotices = new GxSimpleCollection<string>();
				}
				gxTv_SdtRoute_Advisorynotices_N = false;
				SetDirty("Advisorynotices");
				return gxTv_SdtRoute_Advisorynotices; 
			}
			set {
				gxTv_SdtRoute_Advisorynotices_N = false;
				gxTv_SdtRoute_Advisorynotices = value;
				SetDirty("Advisorynotices");
			}
		}

		public void gxTv_SdtRoute_Advisorynotices_SetNull()
		{
			gxTv_SdtRoute_Advisorynotices_N = true;
			gxTv_SdtRoute_Advisorynotices = null;
		}

		/// <summary>
		/// Tests the reference, not the _N flag, so it turns false as soon as either collection
		/// getter has run.
		/// </summary>
		public bool gxTv_SdtRoute_Advisorynotices_IsNull()
		{
			return (gxTv_SdtRoute_Advisorynotices==null) ;
		}
		/// <summary>
		/// True only for a non-null, non-empty collection; the REST wrapper uses this to decide
		/// whether to emit the member at all.
		/// </summary>
		public bool ShouldSerializegxTpr_Advisorynotices_GxSimpleCollection_Json()
		{
			return (gxTv_SdtRoute_Advisorynotices != null && gxTv_SdtRoute_Advisorynotices.Count > 0) ;
		}


		/// <summary>
		/// Writes the decimal with InvariantCulture so XML always uses a dot separator; the setter
		/// parses with NumberUtil.Val and does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="distance")]
		[XmlElement(ElementName="distance")]
		public string gxTpr_Distance_double
		{
			get {
				return Convert.ToString( gxTv_SdtRoute_Distance, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtRoute_Distance = NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Distance
		{
			get {
				return gxTv_SdtRoute_Distance; 
			}
			set {
				gxTv_SdtRoute_Distance = value;
				SetDirty("Distance");
			}
		}




		[SoapElement(ElementName="expectedTravelTime")]
		[XmlElement(ElementName="expectedTravelTime")]
		public string gxTpr_Expectedtraveltime_double
		{
			get {
				return Convert.ToString( gxTv_SdtRoute_Expectedtraveltime, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtRoute_Expectedtraveltime = NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Expectedtraveltime
		{
			get {
				return gxTv_SdtRoute_Expectedtraveltime; 
			}
			set {
				gxTv_SdtRoute_Expectedtraveltime = value;
				SetDirty("Expectedtraveltime");
			}
		}




		[SoapElement(ElementName="transportType")]
		[XmlElement(ElementName="transportType")]
		public string gxTpr_Transporttype
		{
			get {
				return gxTv_SdtRoute_Transporttype; 
			}
			set {
				gxTv_SdtRoute_Transporttype = value;
				SetDirty("Transporttype");
			}
		}



		[SoapElement(ElementName="geoline")]
		[XmlElement(ElementName="geoline", IsNullable=false)]
		public GeneXus.Utils.Geospatial gxTpr_Geoline
		{
			get {
				return gxTv_SdtRoute_Geoline; 
			}
			set {
				gxTv_SdtRoute_Geoline = value;
				SetDirty("Geoline");
			}
		}


		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Initialization

		/// <summary>
		/// The two decimals keep their default of 0, the notices stay null with the _N flag set,
		/// and the geoline starts from an empty-string Geospatial.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtRoute_Name = "";
			gxTv_SdtRoute_Advisorynotices_N = true;
			gxTv_SdtRoute_Transporttype = "";
			gxTv_SdtRoute_Geoline = new GeneXus.Utils.Geospatial("");
			return  ;
		}



		#endregion

		#region Declaration

		protected string gxTv_SdtRoute_Name;
 
		protected GxSimpleCollection<string> gxTv_SdtRoute_Advisorynotices = null;
		protected bool gxTv_SdtRoute_Advisorynotices_N;
		protected decimal gxTv_SdtRoute_Distance;
 
		protected decimal gxTv_SdtRoute_Expectedtraveltime;
 
		protected string gxTv_SdtRoute_Transporttype;
		protected GeneXus.Utils.Geospatial gxTv_SdtRoute_Geoline;
		#endregion

		#region Static TypeMetadata

		/// <summary>
		/// Backed by a static field, so a single GXTypeInfo is shared by every SdtRoute instance.
		/// </summary>
		protected override GeneXus.Utils.GXTypeInfo TypeInfo {
			get {return _typeProps;}
			set {_typeProps = value;}
		}
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		#endregion
	}
	#region Rest interface
	[DataContract(Name=@"Route", Namespace="GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtRoute_RESTInterface : GxGenericCollectionItem<SdtRoute> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtRoute_RESTInterface( ) : base()
		{
		}

		public SdtRoute_RESTInterface( SdtRoute psdt ) : base(psdt)
		{
		}
		#region Rest Properties

		[DataMember(Name="name", Order=0)]
		public  string gxTpr_Name
		{
			get { return StringUtil.RTrim( sdt.gxTpr_Name); }
			
			set { sdt.gxTpr_Name = value;}
		}

		/// <summary>
		/// With EmitDefaultValue=false, returning null drops advisoryNotices from the output
		/// whenever the collection is null or empty.
		/// </summary>
		[DataMember(Name="advisoryNotices", Order=1, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Advisorynotices
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Advisorynotices_GxSimpleCollection_Json()){
					return sdt.gxTpr_Advisorynotices;}
				else {
					return null;}
			}

			set { 
				sdt.gxTpr_Advisorynotices =  value;
			}
		}

		/// <summary>
		/// Formats to two decimals in a ten-character field and strips the leading padding, so 12.5
		/// becomes "12.50"; the setter parses with "." as the decimal separator.
		/// </summary>
		[DataMember(Name="distance", Order=2)]
		public  string gxTpr_Distance
		{
			get { return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Distance, 10, 2)); }
			
			set { sdt.gxTpr_Distance = NumberUtil.Val( value, "."); }
		}

		[DataMember(Name="expectedTravelTime", Order=3)]
		public String gxTpr_Expectedtraveltime
		{
			get { return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Expectedtraveltime, 10, 2)); }
			
			set { sdt.gxTpr_Expectedtraveltime = NumberUtil.Val( value, "."); }
		}

		[DataMember(Name="transportType", Order=4)]
		public  string gxTpr_Transporttype
		{
			get { return StringUtil.RTrim( sdt.gxTpr_Transporttype); }
			
			set { sdt.gxTpr_Transporttype = value;}
		}

		/// <summary>
		/// Geoline travels as text: ToString on output, and a new Geospatial built from the string
		/// on input.
		/// </summary>
		[DataMember(Name="geoline", Order=5)]
		public String gxTpr_Geoline
		{
			get { return sdt.gxTpr_Geoline.ToString(); }
			
			set { sdt.gxTpr_Geoline = new GeneXus.Utils.Geospatial(value); }
		}

		#endregion















		/// <summary>
		/// Typed access to the base class's Sdt object, which every REST property reads and writes
		/// through.
		/// </summary>
		public SdtRoute sdt
		{
			get { 
				return (SdtRoute)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped
		/// SdtRoute before any member is set; without it every setter would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRoute() ;
			}
		}
	}
	#endregion
}
