/*
 * Holds one event record, made of a Guid, a timestamp, two short codes and three strings, in the
 * forms XML/SOAP, JSON and REST serialization use. Each member has a field and a property whose
 * setter calls SetDirty. The timestamp also has a string-typed XML property that writes
 * DateTime.MinValue as nil and parses text back. ToJSON writes every member on each call and
 * builds the timestamp text itself, part by part, with zero padding and three scratch fields. The
 * REST wrapper converts the timestamp through DateTimeUtil with its context and right-trims
 * strings on read.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Http.Server;
using System.Web.SessionState;
namespace GeneXus.Core.genexus.sd.synchronization
{
   [XmlRoot(ElementName="SynchronizationEventListItem")]
   [XmlType(TypeName="SynchronizationEventListItem" , Namespace="GeneXus" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSynchronizationEventList_SynchronizationEventListItem : GxUserType
   {
      /// <summary>
      /// Sets the timestamp to DateTime.MinValue and the three strings to empty. EventId stays
      /// Guid.Empty and both short codes stay 0, and the scratch fields stay unset until ToJSON
      /// assigns them.
      /// </summary>
      public SdtSynchronizationEventList_SynchronizationEventListItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventtimestamp = (DateTime)(DateTime.MinValue);
         gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventbc = "";
         gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventdata = "";
         gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventerrors = "";
      }

      /// <summary>
      /// Runs initialize, which sets the same defaults and also resets the ToJSON scratch fields.
      /// </summary>
      public SdtSynchronizationEventList_SynchronizationEventListItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Uses a static name table created on the first call. This class adds no entries, so a key
      /// that is not found returns null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes all seven members with no condition. EventTimestamp is included even when unset,
      /// whereas the XML property turns DateTime.MinValue into nil.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("EventId", gxTpr_Eventid, false);

         // Builds the timestamp text one part at a time. Each part goes through Str with width 10
         // and no decimals, Trim strips the padding, and a prefix taken from "0000" or "00"
         // supplies the missing leading zeros. For year 987 the digits are "987" with length 3, so
         // one zero is prepended to give "0987"; month 3 becomes "03".
         datetime_STZ = gxTpr_Eventtimestamp;
         sDateCnv = "";
         // A DateTime year never has more than four digits, so 4 minus the length is never
         // negative. A four-digit year takes an empty prefix.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         // Joins date and time with T and adds no zone suffix and no fraction, so milliseconds are
         // dropped from the JSON text.
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         AddObjectProperty("EventTimestamp", sDateCnv, false);
         AddObjectProperty("EventBC", gxTpr_Eventbc, false);

         AddObjectProperty("EventAction", gxTpr_Eventaction, false);

         AddObjectProperty("EventData", gxTpr_Eventdata, false);

         AddObjectProperty("EventStatus", gxTpr_Eventstatus, false);

         AddObjectProperty("EventErrors", gxTpr_Eventerrors, false);
         return  ;
      }

      [SoapElement(ElementName="EventId")]
      [XmlElement(ElementName="EventId")]
      public Guid gxTpr_Eventid
      {
         get {
            return gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventid ;
         }

         set {
            gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventid = (Guid)(value);
            SetDirty("Eventid");
         }
      }

      /// <summary>
      /// String view of the timestamp for XML and SOAP. DateTime.MinValue, the unset value, reads
      /// as null, and IsNullable makes the serializer write it as nil. Other values are formatted
      /// by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="EventTimestamp" )]
      [XmlElement(ElementName="EventTimestamp" , IsNullable=true )]
      public string gxTpr_Eventtimestamp_Nullable
      {
         get {
                  if ( gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventtimestamp == DateTime.MinValue)
                     return null;
            return new GxDatetimeString(gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventtimestamp).value ;
         }

         // Parses incoming text with DateTimeUtil.CToD2 and stores the result directly, without
         // the SetDirty call that gxTpr_Eventtimestamp makes.
         set {
            gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventtimestamp = DateTimeUtil.CToD2( (String)(value));
         }

      }

      /// <summary>
      /// Typed timestamp for code. It is hidden from XML and SOAP, so the string view above is the
      /// only form those serializers see.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Eventtimestamp
      {
         get {
            return gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventtimestamp ;
         }

         set {
            gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventtimestamp = (DateTime)(value);
            SetDirty("Eventtimestamp");
         }
      }

      [SoapElement(ElementName="EventBC")]
      [XmlElement(ElementName="EventBC")]
      public String gxTpr_Eventbc
      {
         get {
            return gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventbc ;
         }

         set {
            gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventbc = (String)(value);
            SetDirty("Eventbc");
         }
      }

      /// <summary>
      /// Short code stored and serialized unchanged. It is 0 until set, because neither constructor
      /// assigns it; EventStatus behaves the same way.
      /// </summary>
      [SoapElement(ElementName="EventAction")]
      [XmlElement(ElementName="EventAction")]
      public short gxTpr_Eventaction
      {
         get {
            return gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventaction ;
         }

         set {
            gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventaction = (short)(value);
            SetDirty("Eventaction");
         }
      }

      [SoapElement(ElementName="EventData")]
      [XmlElement(ElementName="EventData")]
      public String gxTpr_Eventdata
      {
         get {
            return gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventdata ;
         }

         set {
            gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventdata = (String)(value);
            SetDirty("Eventdata");
         }
      }

      [SoapElement(ElementName="EventStatus")]
      [XmlElement(ElementName="EventStatus")]
      public short gxTpr_Eventstatus
      {
         get {
            return gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventstatus ;
         }

         set {
            gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventstatus = (short)(value);
            SetDirty("Eventstatus");
         }
      }

      [SoapElement(ElementName="EventErrors")]
      [XmlElement(ElementName="EventErrors")]
      public String gxTpr_Eventerrors
      {
         get {
            return gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventerrors ;
         }

         set {
            gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventerrors = (String)(value);
            SetDirty("Eventerrors");
         }
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      protected override GXTypeInfo TypeInfo
      {
      get {
         return _typeProps;
      }
      set {
         _typeProps = value;
      }
      }

      /// <summary>
      /// Sets the same defaults as the parameterless constructor and also clears datetime_STZ,
      /// sDateCnv and sNumToPad.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventtimestamp = (DateTime)(DateTime.MinValue);
         gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventbc = "";
         gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventdata = "";
         gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventerrors = "";
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";

         return  ;
      }

      static Hashtable mapper;
      protected short gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventstatus;
      protected short gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventaction;
      protected String gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventbc;
      protected String gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventdata;
      protected String gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventerrors;
      /// <summary>
      /// Working fields for ToJSON's timestamp formatting. They are instance state and are
      /// overwritten on each call.
      /// </summary>
      protected String sDateCnv;
      protected String sNumToPad;
      protected DateTime datetime_STZ;
      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;
      protected Guid gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventid;
      protected DateTime gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventtimestamp;
   }

   /// <summary>
   /// Wraps one event record for DataContract serialization with members in order 0 to 6. It uses
   /// GxJsonSerialization("wrapped"), where the other wrappers here use "default".
   /// </summary>
   [DataContract(Name=@"SynchronizationEventListItem", Namespace="GeneXus")]
   [GxJsonSerialization("wrapped")]
   public class SdtSynchronizationEventList_SynchronizationEventListItem_RESTInterface : GxGenericCollectionItem<SdtSynchronizationEventList_SynchronizationEventListItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSynchronizationEventList_SynchronizationEventListItem_RESTInterface( ) : base()
      {
      }

      public SdtSynchronizationEventList_SynchronizationEventListItem_RESTInterface( SdtSynchronizationEventList_SynchronizationEventListItem psdt ) : base(psdt)
      {
      }

      [DataMemberAttribute(Name="EventId", Order=0)]

      public  Guid gxTpr_Eventid
      {
         get {
            return sdt.gxTpr_Eventid;
         }

         set {
            sdt.gxTpr_Eventid = (Guid)(value);
         }
      }

      /// <summary>
      /// Unlike ToJSON's hand-built string, conversion here goes through DateTimeUtil.TToC2 and
      /// CToT2 with the wrapper's context. The setter stores through the tracked property, so it
      /// calls SetDirty.
      /// </summary>
      [DataMemberAttribute(Name="EventTimestamp", Order=1)]

      public  String gxTpr_Eventtimestamp
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Eventtimestamp, context);
         }

         set {
            sdt.gxTpr_Eventtimestamp = (DateTime)DateTimeUtil.CToT2( value, context);
         }
      }

      /// <summary>
      /// Strings are right-trimmed on read only; an EventBC of "x  " goes out as "x". EventData and
      /// EventErrors follow the same rule.
      /// </summary>
      [DataMemberAttribute(Name="EventBC", Order=2)]

      public  String gxTpr_Eventbc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Eventbc);
         }

         set {
            sdt.gxTpr_Eventbc = (String)(value);
         }
      }

      /// <summary>
      /// Short codes pass through unchanged in both directions.
      /// </summary>
      [DataMemberAttribute(Name="EventAction", Order=3)]

      public  short gxTpr_Eventaction
      {
         get {
            return sdt.gxTpr_Eventaction;
         }

         set {
            sdt.gxTpr_Eventaction = (short)(value);
         }
      }

      [DataMemberAttribute(Name="EventData", Order=4)]

      public  String gxTpr_Eventdata
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Eventdata);
         }

         set {
            sdt.gxTpr_Eventdata = (String)(value);
         }
      }

      [DataMemberAttribute(Name="EventStatus", Order=5)]

      public  short gxTpr_Eventstatus
      {
         get {
            return sdt.gxTpr_Eventstatus;
         }

         set {
            sdt.gxTpr_Eventstatus = (short)(value);
         }
      }

      [DataMemberAttribute(Name="EventErrors", Order=6)]

      public  String gxTpr_Eventerrors
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Eventerrors);
         }

         set {
            sdt.gxTpr_Eventerrors = (String)(value);
         }
      }

      public SdtSynchronizationEventList_SynchronizationEventListItem sdt
      {
         get {
            return (SdtSynchronizationEventList_SynchronizationEventListItem)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates the wrapped record before DataContract deserialization runs the setters, which
      /// write through sdt and would otherwise dereference null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSynchronizationEventList_SynchronizationEventListItem() ;
         }
      }
   }
}
