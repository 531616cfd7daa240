/*
 * Holds a set of request parameters (two Geospatial points, a list of Geospatial waypoints, two
 * flags, a string and a list of SdtConfigurationProperty items) and serializes them to JSON, XML
 * and SOAP. Most members pair a value field with an _N flag that starts true and is cleared by the
 * member's setter. The ShouldSerialize methods read these flags, so ToJSON and the REST wrapper
 * leave out members that were never assigned. The REST wrapper class holds an instance in sdt and
 * exposes the same members as data-contract properties, turning Geospatial values into strings and
 * collections into wrapper collections. Deserializing the wrapper creates the inner instance
 * through checkSdt before any property setter runs.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Objects;
using GeneXus.Services;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Web.Security;
using GeneXus.Core.genexus.common.notifications;

namespace GeneXus.Core.genexus.common
{
   [XmlRoot(ElementName="DirectionsRequestParameters")]
   [XmlType(TypeName="DirectionsRequestParameters" , Namespace="GeneXus" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDirectionsRequestParameters : GxUserType
   {
      /// <summary>
      /// Shared by all instances and filled on the first JsonMap call. Only four member names are
      /// mapped, and a Hashtable lookup of a missing key gives null.
      /// </summary>
      static Hashtable mapper;
      /// <summary>
      /// Maps a JSON member name to its property suffix, for example "transportType" to
      /// "Transporttype". Names with no entry, such as "waypoints", return null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["sourceLocation"] = "Sourcelocation" ;
         mapper["destinationLocation"] = "Destinationlocation" ;
         mapper["transportType"] = "Transporttype" ;
         mapper["requestAlternateRoutes"] = "Requestalternateroutes" ;

         }
         return (string) mapper[value];
      }

      /// <summary>
      /// Delegates with includeState set to true. The overload below does not read includeState.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds members in a fixed order. Geospatial and scalar members are gated by their
      /// ShouldSerialize checks, but both collections are gated only on being non-null. An empty
      /// collection created by a lazy getter is therefore still written here, while the REST
      /// wrapper requires at least one element.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( ShouldSerializegxTpr_Sourcelocation_Json() )
         {
            AddObjectProperty("sourceLocation", gxTpr_Sourcelocation, false);

         }
         if ( ShouldSerializegxTpr_Destinationlocation_Json() )
         {
            AddObjectProperty("destinationLocation", gxTpr_Destinationlocation, false);

         }
         if ( gxTv_SdtDirectionsRequestParameters_Waypoints != null )
         {
            AddObjectProperty("waypoints", gxTv_SdtDirectionsRequestParameters_Waypoints, false);

         }
         // Has no unassigned flag, so it is always written, and an unset value appears as false.
         AddObjectProperty("optimizeWaypoints", gxTpr_Optimizewaypoints, false);
         if ( ShouldSerializegxTpr_Transporttype_Json() )
         {
            AddObjectProperty("transportType", gxTpr_Transporttype, false);

         }
         if ( ShouldSerializegxTpr_Requestalternateroutes_Json() )
         {
            AddObjectProperty("requestAlternateRoutes", gxTpr_Requestalternateroutes, false);

         }
         if ( gxTv_SdtDirectionsRequestParameters_Additionalparameters != null )
         {
            AddObjectProperty("additionalParameters", gxTv_SdtDirectionsRequestParameters_Additionalparameters, false);

         }

         return  ;
      }

      [SoapElement( ElementName = "sourceLocation" )]
      [XmlElement( ElementName = "sourceLocation"  )]
      public Geospatial gxTpr_Sourcelocation
      {
         get {
            return gxTv_SdtDirectionsRequestParameters_Sourcelocation ;
         }

         // Clearing the _N flag is what makes ShouldSerializegxTpr_Sourcelocation_Json return
         // true. SetDirty records the change under the property suffix.
         set {
            gxTv_SdtDirectionsRequestParameters_Sourcelocation_N = false;
            gxTv_SdtDirectionsRequestParameters_Sourcelocation = value;
            SetDirty("Sourcelocation");
         }

      }

      /// <summary>
      /// The constructors set the flag to true, so the empty placeholder Geospatial is left out
      /// until the setter is called.
      /// </summary>
      public bool ShouldSerializegxTpr_Sourcelocation_Json()
      {
         return  !(gxTv_SdtDirectionsRequestParameters_Sourcelocation_N)  ;
      }

      [SoapElement( ElementName = "destinationLocation" )]
      [XmlElement( ElementName = "destinationLocation"  )]
      public Geospatial gxTpr_Destinationlocation
      {
         get {
            return gxTv_SdtDirectionsRequestParameters_Destinationlocation ;
         }

         set {
            gxTv_SdtDirectionsRequestParameters_Destinationlocation_N = false;
            gxTv_SdtDirectionsRequestParameters_Destinationlocation = value;
            SetDirty("Destinationlocation");
         }

      }

      public bool ShouldSerializegxTpr_Destinationlocation_Json()
      {
         return  !(gxTv_SdtDirectionsRequestParameters_Destinationlocation_N)  ;
      }

      [SoapElement( ElementName = "waypoints" )]
      [XmlArray( ElementName = "waypoints"  )]
      [XmlArrayItemAttribute( ElementName= "waypoint" , IsNullable=false )]
      public GxSimpleCollection<Geospatial> gxTpr_Waypoints_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtDirectionsRequestParameters_Waypoints == null )
            {
               gxTv_SdtDirectionsRequestParameters_Waypoints = new GxSimpleCollection<Geospatial>();
            }
            return gxTv_SdtDirectionsRequestParameters_Waypoints ;
         }

         set {
            gxTv_SdtDirectionsRequestParameters_Waypoints_N = false;
            gxTv_SdtDirectionsRequestParameters_Waypoints = value;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public GxSimpleCollection<Geospatial> gxTpr_Waypoints
      {
         get {
            if ( gxTv_SdtDirectionsRequestParameters_Waypoints == null )
            {
               gxTv_SdtDirectionsRequestParameters_Waypoints = new GxSimpleCollection<Geospatial>();
            }
            gxTv_SdtDirectionsRequestParameters_Waypoints_N = false;
            SetDirty("Waypoints");
            return gxTv_SdtDirectionsRequestParameters_Waypoints ;
         }

         set {
            gxTv_SdtDirectionsRequestParameters_Waypoints_N = false;
            gxTv_SdtDirectionsRequestParameters_Waypoints = value;
            SetDirty("Waypoints");
         }

      }

      /// <summary>
      /// Drops the collection. The next read of either waypoints property creates a new empty one.
      /// </summary>
      public void gxTv_SdtDirectionsRequestParameters_Waypoints_SetNull()
      {
         gxTv_SdtDirectionsRequestParameters_Waypoints_N = true;
         gxTv_SdtDirectionsRequestParameters_Waypoints = null;
      }

      /// <summary>
      /// Checks only the reference, not _N. After the XML getter lazily creates the collection this
      /// returns false even though _N is still true.
      /// </summary>
      public bool gxTv_SdtDirectionsRequestParameters_Waypoints_IsNull()
      {
         return (gxTv_SdtDirectionsRequestParameters_Waypoints==null) ;
      }

      /// <summary>
      /// Needs at least one element. The REST wrapper uses this, so an empty list is left out
      /// there.
      /// </summary>
      public bool ShouldSerializegxTpr_Waypoints_GxSimpleCollection_Json()
      {
         return  (gxTv_SdtDirectionsRequestParameters_Waypoints != null && gxTv_SdtDirectionsRequestParameters_Waypoints.Count > 0)  ;
      }

      [SoapElement( ElementName = "optimizeWaypoints" )]
      [XmlElement( ElementName = "optimizeWaypoints"   )]
      public bool gxTpr_Optimizewaypoints
      {
         get {
            return gxTv_SdtDirectionsRequestParameters_Optimizewaypoints ;
         }

         set {
            gxTv_SdtDirectionsRequestParameters_Optimizewaypoints = value;
            SetDirty("Optimizewaypoints");
         }

      }

      [SoapElement( ElementName = "transportType" )]
      [XmlElement( ElementName = "transportType"   )]
      public string gxTpr_Transporttype
      {
         get {
            return gxTv_SdtDirectionsRequestParameters_Transporttype ;
         }

         set {
            gxTv_SdtDirectionsRequestParameters_Transporttype_N = false;
            gxTv_SdtDirectionsRequestParameters_Transporttype = value;
            SetDirty("Transporttype");
         }

      }

      /// <summary>
      /// Left out while unassigned, and also when the string is null or empty. For example,
      /// assigning "" clears _N, but the member is still not written.
      /// </summary>
      public bool ShouldSerializegxTpr_Transporttype_Json()
      {
         return  !(gxTv_SdtDirectionsRequestParameters_Transporttype_N || String.IsNullOrEmpty( gxTv_SdtDirectionsRequestParameters_Transporttype)) ;
      }

      [SoapElement( ElementName = "requestAlternateRoutes" )]
      [XmlElement( ElementName = "requestAlternateRoutes"   )]
      public bool gxTpr_Requestalternateroutes
      {
         get {
            return gxTv_SdtDirectionsRequestParameters_Requestalternateroutes ;
         }

         set {
            gxTv_SdtDirectionsRequestParameters_Requestalternateroutes_N = false;
            gxTv_SdtDirectionsRequestParameters_Requestalternateroutes = value;
            SetDirty("Requestalternateroutes");
         }

      }

      /// <summary>
      /// Only the flag is checked, so once assigned, false is written just like true.
      /// </summary>
      public bool ShouldSerializegxTpr_Requestalternateroutes_Json()
      {
         return  !(gxTv_SdtDirectionsRequestParameters_Requestalternateroutes_N)  ;
      }

      [SoapElement( ElementName = "additionalParameters" )]
      [XmlArray( ElementName = "additionalParameters"  )]
      [XmlArrayItemAttribute( ElementName= "parameter" , IsNullable=false )]
      public  GXBaseCollection<SdtConfigurationProperty>  gxTpr_Additionalparameters_GXBaseCollection
      {
         get {
            if ( gxTv_SdtDirectionsRequestParameters_Additionalparameters == null )
            {
               gxTv_SdtDirectionsRequestParameters_Additionalparameters = new GXBaseCollection<SdtConfigurationProperty>( context, "ConfigurationProperty", "");
            }
            return gxTv_SdtDirectionsRequestParameters_Additionalparameters ;
         }

         set {
            gxTv_SdtDirectionsRequestParameters_Additionalparameters_N = false;
            gxTv_SdtDirectionsRequestParameters_Additionalparameters = value;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<SdtConfigurationProperty> gxTpr_Additionalparameters
      {
         get {
            if ( gxTv_SdtDirectionsRequestParameters_Additionalparameters == null )
            {
               gxTv_SdtDirectionsRequestParameters_Additionalparameters = new GXBaseCollection<SdtConfigurationProperty>( context, "ConfigurationProperty", "");
            }
            gxTv_SdtDirectionsRequestParameters_Additionalparameters_N = false;
            SetDirty("Additionalparameters");
            return gxTv_SdtDirectionsRequestParameters_Additionalparameters ;
         }

         set {
            gxTv_SdtDirectionsRequestParameters_Additionalparameters_N = false;
            gxTv_SdtDirectionsRequestParameters_Additionalparameters = value;
            SetDirty("Additionalparameters");
         }

      }

      public void gxTv_SdtDirectionsRequestParameters_Additionalparameters_SetNull()
      {
         gxTv_SdtDirectionsRequestParameters_Additionalparameters_N = true;
         gxTv_SdtDirectionsRequestParameters_Additionalparameters = null;
      }

      public bool gxTv_SdtDirectionsRequestParameters_Additionalparameters_IsNull()
      {
         return (gxTv_SdtDirectionsRequestParameters_Additionalparameters==null) ;
      }

      public bool ShouldSerializegxTpr_Additionalparameters_GXBaseCollection_Json()
      {
         return  (gxTv_SdtDirectionsRequestParameters_Additionalparameters != null && gxTv_SdtDirectionsRequestParameters_Additionalparameters.Count > 0)  ;
      }

      /// <summary>
      /// The object as a whole is always serialized, even when every member is omitted.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Backed by a static field, so all instances share the same type info.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// For each member with an _N flag, true means not yet assigned. While the flag is true, the
      /// value field holds a default placeholder.
      /// </summary>
      protected Geospatial gxTv_SdtDirectionsRequestParameters_Sourcelocation;
      protected bool gxTv_SdtDirectionsRequestParameters_Sourcelocation_N;
      protected Geospatial gxTv_SdtDirectionsRequestParameters_Destinationlocation;
      protected bool gxTv_SdtDirectionsRequestParameters_Destinationlocation_N;
      protected bool gxTv_SdtDirectionsRequestParameters_Waypoints_N;

      protected bool gxTv_SdtDirectionsRequestParameters_Optimizewaypoints;

      protected string gxTv_SdtDirectionsRequestParameters_Transporttype;
      protected bool gxTv_SdtDirectionsRequestParameters_Transporttype_N;
      protected bool gxTv_SdtDirectionsRequestParameters_Requestalternateroutes;
      protected bool gxTv_SdtDirectionsRequestParameters_Requestalternateroutes_N;

      protected bool gxTv_SdtDirectionsRequestParameters_Additionalparameters_N;

      /// <summary>
      /// Both collections start null and are created by the first read of either property.
      /// </summary>
      protected GxSimpleCollection<Geospatial> gxTv_SdtDirectionsRequestParameters_Waypoints=null ;
      protected  GXBaseCollection<SdtConfigurationProperty>  gxTv_SdtDirectionsRequestParameters_Additionalparameters=null ;


      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;

      /// <summary>
      /// Sets the same defaults as initialize, except the two collection _N flags, which keep the
      /// bool default of false. No ShouldSerialize method reads those flags. Optimizewaypoints is
      /// left at false.
      /// </summary>
      public SdtDirectionsRequestParameters( )
      {
         gxTv_SdtDirectionsRequestParameters_Sourcelocation = new Geospatial("");
         gxTv_SdtDirectionsRequestParameters_Sourcelocation_N = true;
         gxTv_SdtDirectionsRequestParameters_Destinationlocation = new Geospatial("");
         gxTv_SdtDirectionsRequestParameters_Destinationlocation_N = true;
         gxTv_SdtDirectionsRequestParameters_Transporttype = "";
         gxTv_SdtDirectionsRequestParameters_Transporttype_N = true;
         gxTv_SdtDirectionsRequestParameters_Requestalternateroutes_N = true;
         /* Constructor for serialization */
      }

      public SdtDirectionsRequestParameters( IGxContext context )
      {
         // The context is stored before initialize so collections created later receive it.
         this.context = context;
         initialize();
      }



      /// <summary>
      /// Resets the Geospatial members, the transport type and all unassigned flags. It does not
      /// clear existing collection references or the two bool values, so a non-null collection is
      /// still written by ToJSON after this call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDirectionsRequestParameters_Sourcelocation = new Geospatial("");
         gxTv_SdtDirectionsRequestParameters_Sourcelocation_N = true;
         gxTv_SdtDirectionsRequestParameters_Destinationlocation = new Geospatial("");
         gxTv_SdtDirectionsRequestParameters_Destinationlocation_N = true;
         gxTv_SdtDirectionsRequestParameters_Waypoints_N = true;

         gxTv_SdtDirectionsRequestParameters_Transporttype = "";
         gxTv_SdtDirectionsRequestParameters_Transporttype_N = true;
         gxTv_SdtDirectionsRequestParameters_Requestalternateroutes_N = true;

         gxTv_SdtDirectionsRequestParameters_Additionalparameters_N = true;

         return  ;
      }

   }

   /// <summary>
   /// Data-contract wrapper used for REST JSON. Each property reads and writes through the wrapped
   /// sdt instance, and returning null together with EmitDefaultValue=false drops unassigned
   /// members from the output.
   /// </summary>
   [DataContract(Name = @"DirectionsRequestParameters", Namespace = "GeneXus")]
   [GxJsonSerialization(@"default")]
   public class SdtDirectionsRequestParameters_RESTInterface : GxGenericCollectionItem<SdtDirectionsRequestParameters>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDirectionsRequestParameters_RESTInterface( ) : base()
      {
      }

      public SdtDirectionsRequestParameters_RESTInterface( SdtDirectionsRequestParameters psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember( Name = "sourceLocation", Order = 0, EmitDefaultValue=false)]
      public string gxTpr_Sourcelocation
      {
         get {
            // Unassigned locations return null and are omitted. Assigned ones are written in the
            // Geospatial string form.
            if ( sdt.ShouldSerializegxTpr_Sourcelocation_Json())
               return sdt.gxTpr_Sourcelocation.ToString();
            else
               return null;
         }

         set {
            // Wraps the incoming text in a new Geospatial. Going through the sdt setter also
            // clears the unassigned flag.
            sdt.gxTpr_Sourcelocation = new Geospatial(value);
         }
      }

      [DataMember( Name = "destinationLocation", Order = 1, EmitDefaultValue=false)]
      public string gxTpr_Destinationlocation
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Destinationlocation_Json())
               return sdt.gxTpr_Destinationlocation.ToString();
            else
               return null;
         }

         set {
            sdt.gxTpr_Destinationlocation = new Geospatial(value);
         }
      }

      [DataMember( Name = "waypoints", Order = 2, EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Waypoints
      {
         get {
            // Reached only when the list is non-empty. It reads through the code-facing property,
            // which also marks Waypoints dirty as a side effect.
            if (  sdt.ShouldSerializegxTpr_Waypoints_GxSimpleCollection_Json())
               return sdt.gxTpr_Waypoints.ToStringCollection(10,0);
            else
               return null;
         }

         set {
            // Copies the incoming strings by converting them to JSON text and parsing that into
            // the lazily created waypoint collection.
            sdt.gxTpr_Waypoints.FromJSonString(value.ToJSonString());
         }
      }

      /// <summary>
      /// Unlike the other members, EmitDefaultValue is not disabled here, so false is always
      /// written, matching ToJSON.
      /// </summary>
      [DataMember( Name = "optimizeWaypoints", Order = 3 )]
      public bool gxTpr_Optimizewaypoints
      {
         get {
            return sdt.gxTpr_Optimizewaypoints ;
         }

         set {
            sdt.gxTpr_Optimizewaypoints = value;
         }

      }

      [DataMember( Name = "transportType", Order = 4, EmitDefaultValue=false)]
      public string gxTpr_Transporttype
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Transporttype_Json())
               return StringUtil.RTrim( sdt.gxTpr_Transporttype);
            else
               return null;
         }

         set {
            sdt.gxTpr_Transporttype = value;
         }

      }

      [DataMember( Name = "requestAlternateRoutes", Order = 5, EmitDefaultValue=false)]
      public Nullable<bool> gxTpr_Requestalternateroutes
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Requestalternateroutes_Json())
               return sdt.gxTpr_Requestalternateroutes;
            else
               return null;
         }

         set {
            // A null value is stored as false and still clears the unassigned flag. For example,
            // after receiving null, the member is later written back as false.
            sdt.gxTpr_Requestalternateroutes = value.HasValue ? value.Value : false;
         }

      }

      [DataMember( Name = "additionalParameters", Order = 6, EmitDefaultValue=false)]
      public GxGenericCollection<SdtConfigurationProperty_RESTInterface> gxTpr_Additionalparameters
      {
         get {
            // Wraps the existing items only when there is at least one.
            if (  sdt.ShouldSerializegxTpr_Additionalparameters_GXBaseCollection_Json())
               return new GxGenericCollection<SdtConfigurationProperty_RESTInterface>(sdt.gxTpr_Additionalparameters);
            else
               return null;
         }

         set {
            // Loads the received items into the collection obtained through the code-facing
            // property, which creates it if needed and marks it dirty.
            value.LoadCollection(sdt.gxTpr_Additionalparameters);
         }
      }


      #endregion

      #region Sdt
      /// <summary>
      /// Runs before the data-contract serializer calls any property setter. Without it sdt would
      /// be null and the first setter would fail.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDirectionsRequestParameters() ;
         }
      }

      public SdtDirectionsRequestParameters sdt
      {
         get {
            // The base class stores the item as Sdt. This casts it back to the concrete type.
            return (SdtDirectionsRequestParameters)Sdt;
         }

         set {
            Sdt = value;
         }

      }
      #endregion
   }
}
