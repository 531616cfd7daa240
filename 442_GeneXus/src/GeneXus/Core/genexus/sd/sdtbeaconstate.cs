/*
 * Defines BeaconState, a reading for one beacon made up of its BeaconInfo, a proximity code, a
 * decimal distance and an integer signal, plus a REST wrapper. SdtBeaconState keeps values in
 * protected fields, marks changes with SetDirty, and emits JSON through AddObjectProperty, leaving
 * out the beacon when its field is null. Distance has two faces: the decimal gxTpr_Distance, used
 * in code and JSON, and the string gxTpr_Distance_double, used by XML and SOAP serialization.
 * SdtBeaconState_RESTInterface forwards to a wrapped instance and carries Distance and Signal as
 * formatted strings rather than numbers.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Notifications;
using GeneXus.IO;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml;
using System.Xml.Xsl;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.Types;
namespace GeneXus.Core.genexus.sd
{
   [XmlRoot(ElementName="BeaconState")]
   [XmlType(TypeName="BeaconState" , Namespace="GeneXus" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtBeaconState : GxUserType
   {
      /// <summary>
      /// Raises the beacon's null flag. The numeric fields keep their zero defaults.
      /// </summary>
      public SdtBeaconState( )
      {
         /* Constructor for serialization */
         gxTv_SdtBeaconState_Beacon_N = true;

      }

      public SdtBeaconState(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// Static and created empty on first use. A key without an entry returns null.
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

      public override void ToJSON(bool includeState)
      {
         // Tests the field so that serializing never creates an empty beacon through the lazy
         // getter. Proximity, distance and signal are written in every case.
         if ( gxTv_SdtBeaconState_Beacon != null )
         {
            AddObjectProperty("Beacon", gxTv_SdtBeaconState_Beacon, false);
         }
         AddObjectProperty("Proximity", gxTpr_Proximity, false);


         AddObjectProperty("Distance", gxTpr_Distance, false);


         AddObjectProperty("Signal", gxTpr_Signal, false);
         return;
      }
      #endregion

      #region Properties


      [SoapElement(ElementName="Beacon")]
      [XmlElement(ElementName="Beacon")]
      public SdtBeaconInfo gxTpr_Beacon
      {
         // A missing beacon is created with this object's context and marked dirty, so a read
         // alone alters state.
         get {
            if ( gxTv_SdtBeaconState_Beacon == null )
            {
               gxTv_SdtBeaconState_Beacon = new SdtBeaconInfo(context);
               SetDirty("Beacon");
            }
            return gxTv_SdtBeaconState_Beacon ;
         }

         set {
            gxTv_SdtBeaconState_Beacon = value;
            SetDirty("Beacon");
         }

      }

      public void gxTv_SdtBeaconState_Beacon_SetNull()
      {
         gxTv_SdtBeaconState_Beacon_N = true;
         gxTv_SdtBeaconState_Beacon = null;
      }

      public bool gxTv_SdtBeaconState_Beacon_IsNull()
      {
         return (gxTv_SdtBeaconState_Beacon == null) ;
      }

      /// <summary>
      /// Lets the REST wrapper skip the beacon without causing lazy creation.
      /// </summary>
      public bool ShouldSerializegxTpr_Beacon_Json()
      {
         return (gxTv_SdtBeaconState_Beacon != null) ;
      }

      [SoapElement(ElementName="Proximity")]
      [XmlElement(ElementName="Proximity")]
      public short gxTpr_Proximity
      {
         get {
            return gxTv_SdtBeaconState_Proximity ;
         }

         set {
            gxTv_SdtBeaconState_Proximity = value;
            SetDirty("Proximity");
         }

      }

      /// <summary>
      /// Uses the invariant culture so the text always has a dot separator. For example, 1.25m
      /// becomes "1.25" even where the current culture writes "1,25".
      /// </summary>
      [SoapElement(ElementName="Distance")]
      [XmlElement(ElementName="Distance")]
      public string gxTpr_Distance_double
      {
         get {
            return Convert.ToString( gxTv_SdtBeaconState_Distance, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         // Parses through NumberUtil.Val and writes the field directly, so unlike gxTpr_Distance
         // it does not call SetDirty.
         set {
            gxTv_SdtBeaconState_Distance =  (decimal)(NumberUtil.Val(value));
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP, which use the string form above instead.
      /// </summary>
      [SoapIgnore()]
      [XmlIgnore()]
      public decimal gxTpr_Distance
      {
         get {
            return gxTv_SdtBeaconState_Distance ;
         }

         set {
            gxTv_SdtBeaconState_Distance = value;
            SetDirty("Distance");
         }

      }

      [SoapElement(ElementName="Signal")]
      [XmlElement(ElementName="Signal")]
      public int gxTpr_Signal
      {
         get {
            return gxTv_SdtBeaconState_Signal ;
         }

         set {
            gxTv_SdtBeaconState_Signal = value;
            SetDirty("Signal");
         }

      }
      #endregion

      #region Initialization


      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }



      /// <summary>
      /// Backed by a static field that all instances of the class share.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get{
               return _typeProps;
              }
         set{
               _typeProps= value;
            }
      }

      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;

      public void initialize( )
      {
         gxTv_SdtBeaconState_Beacon_N = true;
         return  ;
      }

      #endregion

      #region Declaration

      protected bool gxTv_SdtBeaconState_Beacon_N ;
      protected short gxTv_SdtBeaconState_Proximity ;
      protected decimal gxTv_SdtBeaconState_Distance ;
      protected int gxTv_SdtBeaconState_Signal ;
      protected SdtBeaconInfo gxTv_SdtBeaconState_Beacon=null ;
      #endregion
   }

   #region Rest interface
   [GeneXus.Utils.GxJsonSerialization("default")]
   [DataContract(Name=@"BeaconState", Namespace="GeneXus")]
   public class SdtBeaconState_RESTInterface : GxGenericCollectionItem<SdtBeaconState>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtBeaconState_RESTInterface() : base()
      {
      }

      public SdtBeaconState_RESTInterface( SdtBeaconState psdt ) : base(psdt)
      {
      }

      #region Rest Properties


      /// <summary>
      /// Null when there is no beacon, and EmitDefaultValue=false then omits the member.
      /// </summary>
      [DataMember(Name="Beacon", Order=0, EmitDefaultValue=false)]
      public GeneXus.Core.genexus.sd.SdtBeaconInfo_RESTInterface gxTpr_Beacon
      {
         get {
            
            if (sdt.ShouldSerializegxTpr_Beacon_Json())
               return new GeneXus.Core.genexus.sd.SdtBeaconInfo_RESTInterface(sdt.gxTpr_Beacon);
            else
               return null;
            
         }

         // Requires a non-null wrapper, because its sdt becomes the beacon.
         set {
            sdt.gxTpr_Beacon = value.sdt;
         }

      }

      [DataMember(Name="Proximity", Order=1)]
      public short gxTpr_Proximity
      {
         get {
            return sdt.gxTpr_Proximity ;
         }

         set {
            sdt.gxTpr_Proximity = value;
         }

      }

      /// <summary>
      /// Formats with StringUtil.Str using length 8 and 3 decimals, and LTrim then drops the
      /// leading padding. The setter parses with "." as the decimal separator.
      /// </summary>
      [DataMember(Name="Distance", Order=2)]
      public string gxTpr_Distance
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Distance, 8, 3)) ;
         }

         set {
            sdt.gxTpr_Distance = (decimal)NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// The int is widened to decimal for StringUtil.Str with no decimals and then left-trimmed.
      /// On input, the int cast discards any fractional part parsed from the text, so "7.9" stores
      /// 7.
      /// </summary>
      [DataMember(Name="Signal", Order=3)]
      public string gxTpr_Signal
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Signal), 8, 0)) ;
         }

         set {
            sdt.gxTpr_Signal = (int)NumberUtil.Val( value, ".");
         }

      }
      #endregion

      public SdtBeaconState sdt
      {
         get {
            return (SdtBeaconState)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the wrapped object before members are read, since data-contract deserialization
      /// bypasses constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtBeaconState() ;
         }
      }
   }
   #endregion
}
