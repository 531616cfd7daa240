/*
 * Defines serializable data types for a media queue, its playback state, the details reported when
 * an item finishes, and audio player settings with their custom actions. Each GxUserType subclass
 * keeps its values in protected fields and exposes them through gxTpr_ properties whose setters
 * call SetDirty. ToJSON passes each property to AddObjectProperty. Each _RESTInterface class wraps
 * one of these objects, reached through its sdt property, and maps it to a DataContract: strings
 * are trimmed and the int and long positions are turned into text. Collection members start null
 * and are created on first read, with a separate _N flag that initialize and SetNull set and the
 * setters clear.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Core.genexus.sd.media {
   /// <summary>
   /// SdtMediaQueue
   /// </summary>
   [System.Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [System.Xml.Serialization.XmlRoot(ElementName="MediaQueue")]
   [System.Xml.Serialization.XmlType(TypeName="MediaQueue" , Namespace="GeneXus" )]
   public class SdtMediaQueue : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// The parameterless constructor only sets Title to an empty string. Unlike the context
      /// constructor it leaves context unset and does not call initialize, so
      /// gxTv_SdtMediaQueue_Items_N keeps its default of false.
      /// </summary>
      public SdtMediaQueue( )
      {
         /* Constructor for serialization */
         gxTv_SdtMediaQueue_Title = "";

      }

      /// <summary>
      /// Stores the context before anything else because both Items getters later pass it to the
      /// GXBaseCollection they create.
      /// </summary>
      public SdtMediaQueue(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Looks up a JSON name in a static Hashtable shared by every SdtMediaQueue. The table is
      /// created empty on the first call and nothing in this class adds to it. Hashtable's indexer
      /// gives null for a missing key, so every lookup returns null.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]);
      }

      public override void ToJSON()
      {
         // Delegates to the overload with includeState set to true.
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // includeState is not read. Title is written on every call; Items is written only when
         // its field is non-null, so a created but empty collection is still written, while one
         // never read is skipped.
         AddObjectProperty("Title", gxTpr_Title, false);

         if (gxTv_SdtMediaQueue_Items != null)
         {
            AddObjectProperty("Items", gxTv_SdtMediaQueue_Items, false);
         }
         return;
      }

      [SoapElement(ElementName="Title")]
      [XmlElement(ElementName="Title")]
      public String gxTpr_Title
      {
         get {
            return gxTv_SdtMediaQueue_Title ;
         }

         // Every write calls SetDirty("Title"), even when the value is unchanged; reading has no
         // side effect.
         set {
            gxTv_SdtMediaQueue_Title = value;
            SetDirty("Title");
         }

      }

      /// <summary>
      /// XML and SOAP view of Items, with each element written as Item. When no collection exists
      /// the getter creates an empty one. Unlike gxTpr_Items, this getter neither clears _N nor
      /// calls SetDirty, so a read here leaves both untouched.
      /// </summary>
      [SoapElement(ElementName="Items")]
      [XmlArray(ElementName="Items")]
      [XmlArrayItem(ElementName="Item" , IsNullable=false )]
      public GeneXus.Utils.GXBaseCollection<SdtMediaItem> gxTpr_Items_GXBaseCollection
      {
         get {
            if (gxTv_SdtMediaQueue_Items == null)
            {
               // The new collection gets the item type name "MediaItem". It is stored in the same
               // field that gxTpr_Items returns, so both properties always hand out one shared
               // collection.
               gxTv_SdtMediaQueue_Items = new GeneXus.Utils.GXBaseCollection<SdtMediaItem>( context, "MediaItem", "" );
            }
            return gxTv_SdtMediaQueue_Items;
         }

         set {
            // This setter clears _N but, unlike the gxTpr_Items setter, does not call SetDirty.
            gxTv_SdtMediaQueue_Items_N = false;
            gxTv_SdtMediaQueue_Items = value;
         }

      }

      /// <summary>
      /// Program-facing view of the same field, hidden from XML and SOAP. Every read, not only the
      /// first, clears _N and calls SetDirty("Items"), so a read counts the same as a write.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public GeneXus.Utils.GXBaseCollection<SdtMediaItem> gxTpr_Items
      {
         get {
            if (gxTv_SdtMediaQueue_Items == null)
            {
               gxTv_SdtMediaQueue_Items = new GeneXus.Utils.GXBaseCollection<SdtMediaItem>( context, "MediaItem", "" );
            }
            gxTv_SdtMediaQueue_Items_N = false;
            SetDirty("Items");
            return gxTv_SdtMediaQueue_Items ;
         }

         set {
            gxTv_SdtMediaQueue_Items_N = false;
            gxTv_SdtMediaQueue_Items = value;
            SetDirty("Items");
         }

      }

      /// <summary>
      /// Sets _N and drops the collection. The next read of either Items property then creates a
      /// fresh empty one, and until then ToJSON skips Items.
      /// </summary>
      public void gxTv_SdtMediaQueue_Items_SetNull()
      {
         gxTv_SdtMediaQueue_Items_N = true;
         gxTv_SdtMediaQueue_Items = null;
      }

      /// <summary>
      /// Tests only the field, not _N. After gxTpr_Items_GXBaseCollection has created a collection
      /// this returns false, even though _N may still be true from initialize.
      /// </summary>
      public bool gxTv_SdtMediaQueue_Items_IsNull()
      {
         return (gxTv_SdtMediaQueue_Items == null) ;
      }

      /// <summary>
      /// True only when the collection exists and holds at least one item. The REST wrapper relies
      /// on this to return null for an empty list, whereas ToJSON still writes an empty created
      /// collection.
      /// </summary>
      public bool ShouldSerializegxTpr_Items_GXBaseCollection_Json()
      {
         return (gxTv_SdtMediaQueue_Items != null && gxTv_SdtMediaQueue_Items.Count > 0) ;
      }

      /// <summary>
      /// Always true, so the object is always eligible for JSON output whatever its contents.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Backed by a static field, so setting TypeInfo on any instance changes it for every
      /// SdtMediaQueue.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }


      /// <summary>
      /// The context constructor calls this. Setting _N to true marks Items as null until a setter
      /// or the gxTpr_Items getter clears the flag.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtMediaQueue_Title = "" ;
         gxTv_SdtMediaQueue_Items_N = true;
         return  ;
      }

      /// <summary>
      /// Private and static: only this class can reach it, and all instances share one table.
      /// </summary>
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      protected String gxTv_SdtMediaQueue_Title ;
      /// <summary>
      /// True marks Items as null. IsNull, ToJSON and the serialize check do not read it; they test
      /// the collection field itself.
      /// </summary>
      protected bool gxTv_SdtMediaQueue_Items_N ;
      protected GeneXus.Utils.GXBaseCollection<SdtMediaItem> gxTv_SdtMediaQueue_Items=null ;
   }

   /// <summary>
   /// DataContract wrapper that exposes an SdtMediaQueue under the contract name MediaQueue. Its
   /// properties read and write through sdt and keep no values of their own.
   /// </summary>
   [DataContractAttribute(Name="MediaQueue", Namespace="GeneXus")]
   [GxJsonSerialization("default")]
   public class SdtMediaQueue_RESTInterface : GxGenericCollectionItem<SdtMediaQueue>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMediaQueue_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing object. The parameterless form relies on checkSdt to supply one during
      /// deserialization.
      /// </summary>
      public SdtMediaQueue_RESTInterface( SdtMediaQueue psdt ) : base(psdt)
      {
      }

      [DataMemberAttribute(Name="Title", Order=0)]
      public  String gxTpr_Title
      {
         get { 
            // Trailing spaces are removed only on output; the setter stores incoming text
            // unchanged, so "Song  " is stored as given and read back as "Song".
            return StringUtil.RTrim( sdt.gxTpr_Title);
         }

         set { 
            sdt.gxTpr_Title = value;
         }

      }

      /// <summary>
      /// Because EmitDefaultValue is false, the null returned for an absent or empty list leaves
      /// Items out of the output entirely.
      /// </summary>
      [DataMemberAttribute(Name="Items", Order=1, EmitDefaultValue=false)]
      public  GxGenericCollection<SdtMediaItem_RESTInterface> gxTpr_Items
      {
         get {
              // Each read builds a new GxGenericCollection over sdt.gxTpr_Items. That read of
              // gxTpr_Items also clears _N and calls SetDirty on the wrapped object.
              if (sdt.ShouldSerializegxTpr_Items_GXBaseCollection_Json())
                 return new GxGenericCollection<SdtMediaItem_RESTInterface>(sdt.gxTpr_Items);
               else
                 return null;
         }

         set {
            // Copies the incoming items into the wrapped object's collection through
            // LoadCollection, creating that collection first if needed. value must be non-null
            // because LoadCollection is called on it directly.
            value.LoadCollection((IGxCollection) sdt.gxTpr_Items);
         }

      }

      public SdtMediaQueue sdt
      {
         get { 
            // Casts the base class's Sdt value to SdtMediaQueue.
            return (SdtMediaQueue)Sdt ;
         }

         set { 
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so Sdt is null when members start
      /// being set. This supplies an object from the parameterless constructor, which has no
      /// context and has not run initialize.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMediaQueue() ;
         }
      }

   }

   /// <summary>
   /// SdtMediaQueueState
   /// </summary>
   [System.Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [System.Xml.Serialization.XmlRoot(ElementName="MediaQueueState")]
   [System.Xml.Serialization.XmlType(TypeName="MediaQueueState" , Namespace="GeneXus" )]
   public class SdtMediaQueueState : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Only MediaId gets an empty string; State, QueuePosition and TrackPosition keep their
      /// numeric default of zero.
      /// </summary>
      public SdtMediaQueueState( )
      {
         /* Constructor for serialization */
         gxTv_SdtMediaQueueState_Mediaid = "";

      }

      public SdtMediaQueueState(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      public override String JsonMap(String value)
      {
         // As in SdtMediaQueue, the shared table stays empty, so every key maps to null.
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]);
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // includeState is ignored. All four values are written on every call, passed as short,
         // string, int and long.
         AddObjectProperty("State", gxTpr_State, false);

         AddObjectProperty("MediaId", gxTpr_Mediaid, false);

         AddObjectProperty("QueuePosition", gxTpr_Queueposition, false);

         AddObjectProperty("TrackPosition", gxTpr_Trackposition, false);

         return;
      }

      [SoapElement(ElementName="State")]
      [XmlElement(ElementName="State")]
      public short gxTpr_State
      {
         get {
            return gxTv_SdtMediaQueueState_State ;
         }

         set {
            gxTv_SdtMediaQueueState_State = value;
            SetDirty("State");
         }

      }

      [SoapElement(ElementName="MediaId")]
      [XmlElement(ElementName="MediaId")]
      public String gxTpr_Mediaid
      {
         get {
            return gxTv_SdtMediaQueueState_Mediaid ;
         }

         set {
            gxTv_SdtMediaQueueState_Mediaid = value;
            // The dirty name is "Mediaid", matching the property name gxTpr_Mediaid rather than
            // the element name MediaId; the two position setters follow the same pattern.
            SetDirty("Mediaid");
         }

      }

      [SoapElement(ElementName="QueuePosition")]
      [XmlElement(ElementName="QueuePosition")]
      public int gxTpr_Queueposition
      {
         get {
            return gxTv_SdtMediaQueueState_Queueposition ;
         }

         set {
            gxTv_SdtMediaQueueState_Queueposition = value;
            SetDirty("Queueposition");
         }

      }

      [SoapElement(ElementName="TrackPosition")]
      [XmlElement(ElementName="TrackPosition")]
      public long gxTpr_Trackposition
      {
         get {
            return gxTv_SdtMediaQueueState_Trackposition ;
         }

         set {
            gxTv_SdtMediaQueueState_Trackposition = value;
            SetDirty("Trackposition");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         // Static like the other types' TypeInfo, so the value is shared by every
         // SdtMediaQueueState.
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }


      public void initialize( )
      {
         // Only MediaId needs setting; the numeric fields already start at zero.
         gxTv_SdtMediaQueueState_Mediaid = "" ;
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      protected short gxTv_SdtMediaQueueState_State ;
      protected String gxTv_SdtMediaQueueState_Mediaid ;
      protected int gxTv_SdtMediaQueueState_Queueposition ;
      protected long gxTv_SdtMediaQueueState_Trackposition ;
   }

   [DataContractAttribute(Name="MediaQueueState", Namespace="GeneXus")]
   [GxJsonSerialization("default")]
   public class SdtMediaQueueState_RESTInterface : GxGenericCollectionItem<SdtMediaQueueState>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMediaQueueState_RESTInterface( ) : base()
      {
      }

      public SdtMediaQueueState_RESTInterface( SdtMediaQueueState psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// State passes through as a number, unlike the two positions below, which the contract
      /// carries as text.
      /// </summary>
      [DataMemberAttribute(Name="State", Order=0)]
      public  short gxTpr_State
      {
         get { 
            return sdt.gxTpr_State ;
         }

         set { 
            sdt.gxTpr_State = value;
         }

      }

      [DataMemberAttribute(Name="MediaId", Order=1)]
      public  String gxTpr_Mediaid
      {
         get { 
            // Trimmed on read only; the setter keeps any trailing spaces it receives.
            return StringUtil.RTrim( sdt.gxTpr_Mediaid);
         }

         set { 
            sdt.gxTpr_Mediaid = value;
         }

      }

      [DataMemberAttribute(Name="QueuePosition", Order=2)]
      public  String gxTpr_Queueposition
      {
         get { 
            // Str formats the value to length 8 with no decimals, and LTrim strips the left
            // padding. A QueuePosition of 42 therefore reads as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Queueposition), 8, 0));
         }

         set { 
            // Val parses the text with "." as the decimal separator, and the cast to int drops any
            // fraction, so "3" gives 3 and "3.9" also gives 3.
            sdt.gxTpr_Queueposition = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMemberAttribute(Name="TrackPosition", Order=3)]
      public  String gxTpr_Trackposition
      {
         get { 
            // Same conversion with length 12, so a TrackPosition of 125000 reads as "125000".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Trackposition), 12, 0));
         }

         set { 
            // Parsed the same way as QueuePosition but cast to long, so "125000.5" gives 125000.
            sdt.gxTpr_Trackposition = (long)(NumberUtil.Val( value, "."));
         }

      }

      public SdtMediaQueueState sdt
      {
         get { 
            return (SdtMediaQueueState)Sdt ;
         }

         set { 
            Sdt = value ;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Supplies an object from the parameterless constructor, because deserialization sets
         // members without running a constructor.
         if ( sdt == null )
         {
            sdt = new SdtMediaQueueState() ;
         }
      }

   }

   /// <summary>
   /// SdtMediaItemFinishedInfo
   /// </summary>
   [System.Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [System.Xml.Serialization.XmlRoot(ElementName="MediaItemFinishedInfo")]
   [System.Xml.Serialization.XmlType(TypeName="MediaItemFinishedInfo" , Namespace="GeneXus" )]
   public class SdtMediaItemFinishedInfo : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Only ItemId gets an empty string; the two positions and Reason start at zero.
      /// </summary>
      public SdtMediaItemFinishedInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtMediaItemFinishedInfo_Itemid = "";

      }

      public SdtMediaItemFinishedInfo(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            // Shared static table that stays empty, so every lookup gives null.
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]);
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // includeState is ignored. All four values are written in this order on every call.
         AddObjectProperty("ItemId", gxTpr_Itemid, false);

         AddObjectProperty("QueuePosition", gxTpr_Queueposition, false);

         AddObjectProperty("TrackPosition", gxTpr_Trackposition, false);

         AddObjectProperty("Reason", gxTpr_Reason, false);

         return;
      }

      [SoapElement(ElementName="ItemId")]
      [XmlElement(ElementName="ItemId")]
      public String gxTpr_Itemid
      {
         get {
            return gxTv_SdtMediaItemFinishedInfo_Itemid ;
         }

         set {
            gxTv_SdtMediaItemFinishedInfo_Itemid = value;
            // Like the other setters here, it records the property-style name "Itemid" rather than
            // the element name ItemId.
            SetDirty("Itemid");
         }

      }

      [SoapElement(ElementName="QueuePosition")]
      [XmlElement(ElementName="QueuePosition")]
      public int gxTpr_Queueposition
      {
         get {
            return gxTv_SdtMediaItemFinishedInfo_Queueposition ;
         }

         set {
            gxTv_SdtMediaItemFinishedInfo_Queueposition = value;
            SetDirty("Queueposition");
         }

      }

      [SoapElement(ElementName="TrackPosition")]
      [XmlElement(ElementName="TrackPosition")]
      public long gxTpr_Trackposition
      {
         get {
            return gxTv_SdtMediaItemFinishedInfo_Trackposition ;
         }

         set {
            gxTv_SdtMediaItemFinishedInfo_Trackposition = value;
            SetDirty("Trackposition");
         }

      }

      [SoapElement(ElementName="Reason")]
      [XmlElement(ElementName="Reason")]
      public short gxTpr_Reason
      {
         get {
            return gxTv_SdtMediaItemFinishedInfo_Reason ;
         }

         set {
            gxTv_SdtMediaItemFinishedInfo_Reason = value;
            SetDirty("Reason");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         // Static storage shared by every SdtMediaItemFinishedInfo.
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }


      public void initialize( )
      {
         // Only ItemId needs setting; the numeric fields start at zero.
         gxTv_SdtMediaItemFinishedInfo_Itemid = "" ;
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      protected String gxTv_SdtMediaItemFinishedInfo_Itemid ;
      protected int gxTv_SdtMediaItemFinishedInfo_Queueposition ;
      protected long gxTv_SdtMediaItemFinishedInfo_Trackposition ;
      protected short gxTv_SdtMediaItemFinishedInfo_Reason ;
   }

   [DataContractAttribute(Name="MediaItemFinishedInfo", Namespace="GeneXus")]
   [GxJsonSerialization("default")]
   public class SdtMediaItemFinishedInfo_RESTInterface : GxGenericCollectionItem<SdtMediaItemFinishedInfo>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMediaItemFinishedInfo_RESTInterface( ) : base()
      {
      }

      public SdtMediaItemFinishedInfo_RESTInterface( SdtMediaItemFinishedInfo psdt ) : base(psdt)
      {
      }

      [DataMemberAttribute(Name="ItemId", Order=0)]
      public  String gxTpr_Itemid
      {
         get { 
            // Trailing spaces are stripped on output; the setter stores input as given.
            return StringUtil.RTrim( sdt.gxTpr_Itemid);
         }

         set { 
            sdt.gxTpr_Itemid = value;
         }

      }

      [DataMemberAttribute(Name="QueuePosition", Order=1)]
      public  String gxTpr_Queueposition
      {
         get { 
            // Formatted to length 8 with no decimals, then left-trimmed, so position 7 reads as
            // "7".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Queueposition), 8, 0));
         }

         set { 
            // Parsed with "." as the decimal separator and truncated to int, so "7.5" gives 7.
            sdt.gxTpr_Queueposition = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMemberAttribute(Name="TrackPosition", Order=2)]
      public  String gxTpr_Trackposition
      {
         get { 
            // Length 12 with no decimals, left-trimmed, so 90000 reads as "90000".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Trackposition), 12, 0));
         }

         set { 
            // Parsed with "." as the decimal separator and truncated to long.
            sdt.gxTpr_Trackposition = (long)(NumberUtil.Val( value, "."));
         }

      }

      /// <summary>
      /// Reason stays numeric in the contract, like State in the queue state.
      /// </summary>
      [DataMemberAttribute(Name="Reason", Order=3)]
      public  short gxTpr_Reason
      {
         get { 
            return sdt.gxTpr_Reason ;
         }

         set { 
            sdt.gxTpr_Reason = value;
         }

      }

      public SdtMediaItemFinishedInfo sdt
      {
         get { 
            return (SdtMediaItemFinishedInfo)Sdt ;
         }

         set { 
            Sdt = value ;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Creates the wrapped object during deserialization, when no constructor has run to set
         // Sdt.
         if ( sdt == null )
         {
            sdt = new SdtMediaItemFinishedInfo() ;
         }
      }

   }

   /// <summary>
   /// SdtAudioPlayerSettings
   /// </summary>
   [System.Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [System.Xml.Serialization.XmlRoot(ElementName="AudioPlayerSettings")]
   [System.Xml.Serialization.XmlType(TypeName="AudioPlayerSettings" , Namespace="GeneXus" )]
   public class SdtAudioPlayerSettings : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// With no string members, there is nothing to set. The three bool flags start false,
      /// CustomActions stays null, and _N keeps its default of false because initialize is not
      /// called.
      /// </summary>
      public SdtAudioPlayerSettings( )
      {
         /* Constructor for serialization */
      }

      public SdtAudioPlayerSettings(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      public override String JsonMap(String value)
      {
         // Shared static table that stays empty, so every lookup gives null.
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]);
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // The three Supports flags are written on every call. CustomActions is written whenever
         // its field is non-null, even if the collection is empty.
         AddObjectProperty("SupportsFavorite", gxTpr_Supportsfavorite, false);

         AddObjectProperty("SupportsRepeat", gxTpr_Supportsrepeat, false);

         AddObjectProperty("SupportsShuffle", gxTpr_Supportsshuffle, false);

         if (gxTv_SdtAudioPlayerSettings_Customactions != null)
         {
            AddObjectProperty("CustomActions", gxTv_SdtAudioPlayerSettings_Customactions, false);
         }
         return;
      }

      [SoapElement(ElementName="SupportsFavorite")]
      [XmlElement(ElementName="SupportsFavorite")]
      public bool gxTpr_Supportsfavorite
      {
         get {
            return gxTv_SdtAudioPlayerSettings_Supportsfavorite ;
         }

         set {
            gxTv_SdtAudioPlayerSettings_Supportsfavorite = value;
            SetDirty("Supportsfavorite");
         }

      }

      [SoapElement(ElementName="SupportsRepeat")]
      [XmlElement(ElementName="SupportsRepeat")]
      public bool gxTpr_Supportsrepeat
      {
         get {
            return gxTv_SdtAudioPlayerSettings_Supportsrepeat ;
         }

         set {
            gxTv_SdtAudioPlayerSettings_Supportsrepeat = value;
            SetDirty("Supportsrepeat");
         }

      }

      [SoapElement(ElementName="SupportsShuffle")]
      [XmlElement(ElementName="SupportsShuffle")]
      public bool gxTpr_Supportsshuffle
      {
         get {
            return gxTv_SdtAudioPlayerSettings_Supportsshuffle ;
         }

         set {
            gxTv_SdtAudioPlayerSettings_Supportsshuffle = value;
            SetDirty("Supportsshuffle");
         }

      }

      /// <summary>
      /// XML and SOAP view of CustomActions, with each element named CustomAction. The getter
      /// creates an empty collection of item type "AudioPlayerCustomAction" when none exists,
      /// without clearing _N or calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="CustomActions")]
      [XmlArray(ElementName="CustomActions")]
      [XmlArrayItem(ElementName="CustomAction" , IsNullable=false )]
      public GeneXus.Utils.GXBaseCollection<SdtAudioPlayerCustomAction> gxTpr_Customactions_GXBaseCollection
      {
         get {
            if (gxTv_SdtAudioPlayerSettings_Customactions == null)
            {
               gxTv_SdtAudioPlayerSettings_Customactions = new GeneXus.Utils.GXBaseCollection<SdtAudioPlayerCustomAction>( context, "AudioPlayerCustomAction", "");
            }
            return gxTv_SdtAudioPlayerSettings_Customactions;
         }

         set {
            // Clears _N but does not call SetDirty; the gxTpr_Customactions setter does both.
            gxTv_SdtAudioPlayerSettings_Customactions_N = false;
            gxTv_SdtAudioPlayerSettings_Customactions = value;
         }

      }

      /// <summary>
      /// Program-facing view of the same field. Every read creates the collection if needed, clears
      /// _N and calls SetDirty("Customactions").
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public GeneXus.Utils.GXBaseCollection<SdtAudioPlayerCustomAction> gxTpr_Customactions
      {
         get {
            if (gxTv_SdtAudioPlayerSettings_Customactions == null)
            {
               gxTv_SdtAudioPlayerSettings_Customactions = new GeneXus.Utils.GXBaseCollection<SdtAudioPlayerCustomAction>( context, "AudioPlayerCustomAction", "");
            }
            gxTv_SdtAudioPlayerSettings_Customactions_N = false;
            SetDirty("Customactions");
            return gxTv_SdtAudioPlayerSettings_Customactions ;
         }

         set {
            gxTv_SdtAudioPlayerSettings_Customactions_N = false;
            gxTv_SdtAudioPlayerSettings_Customactions = value;
            SetDirty("Customactions");
         }

      }

      /// <summary>
      /// Sets _N and drops the collection, so the next read of either property builds a new empty
      /// one.
      /// </summary>
      public void gxTv_SdtAudioPlayerSettings_Customactions_SetNull()
      {
         gxTv_SdtAudioPlayerSettings_Customactions_N = true;
         gxTv_SdtAudioPlayerSettings_Customactions = null;
      }

      /// <summary>
      /// Tests only the field, so it can return false while _N is still true.
      /// </summary>
      public bool gxTv_SdtAudioPlayerSettings_Customactions_IsNull()
      {
         return (gxTv_SdtAudioPlayerSettings_Customactions == null) ;
      }

      /// <summary>
      /// True only for an existing, non-empty collection. The REST wrapper uses this to emit
      /// nothing for an empty list.
      /// </summary>
      public bool ShouldSerializegxTpr_Customactions_GXBaseCollection_Json()
      {
         return (gxTv_SdtAudioPlayerSettings_Customactions != null && gxTv_SdtAudioPlayerSettings_Customactions.Count > 0) ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         // Static storage shared by every SdtAudioPlayerSettings.
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }


      public void initialize( )
      {
         // Only _N needs setting; the bool flags already default to false.
         gxTv_SdtAudioPlayerSettings_Customactions_N = true;
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      protected bool gxTv_SdtAudioPlayerSettings_Supportsfavorite ;
      protected bool gxTv_SdtAudioPlayerSettings_Supportsrepeat ;
      protected bool gxTv_SdtAudioPlayerSettings_Supportsshuffle ;
      protected bool gxTv_SdtAudioPlayerSettings_Customactions_N ;
      protected GeneXus.Utils.GXBaseCollection<SdtAudioPlayerCustomAction> gxTv_SdtAudioPlayerSettings_Customactions=null ;
   }

   /// <summary>
   /// DataContract wrapper for SdtAudioPlayerSettings. The three flags pass through unchanged, and
   /// the action list goes through the collection logic below.
   /// </summary>
   [DataContractAttribute(Name="AudioPlayerSettings", Namespace="GeneXus")]
   [GxJsonSerialization("default")]
   public class SdtAudioPlayerSettings_RESTInterface : GxGenericCollectionItem<SdtAudioPlayerSettings>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAudioPlayerSettings_RESTInterface( ) : base()
      {
      }

      public SdtAudioPlayerSettings_RESTInterface( SdtAudioPlayerSettings psdt ) : base(psdt)
      {
      }

      [DataMemberAttribute(Name="SupportsFavorite", Order=0)]
      public  bool gxTpr_Supportsfavorite
      {
         get { 
            return sdt.gxTpr_Supportsfavorite ;
         }

         set { 
            sdt.gxTpr_Supportsfavorite = value;
         }

      }

      [DataMemberAttribute(Name="SupportsRepeat", Order=1)]
      public  bool gxTpr_Supportsrepeat
      {
         get { 
            return sdt.gxTpr_Supportsrepeat ;
         }

         set { 
            sdt.gxTpr_Supportsrepeat = value;
         }

      }

      [DataMemberAttribute(Name="SupportsShuffle", Order=2)]
      public  bool gxTpr_Supportsshuffle
      {
         get { 
            return sdt.gxTpr_Supportsshuffle ;
         }

         set { 
            sdt.gxTpr_Supportsshuffle = value;
         }

      }

      /// <summary>
      /// An absent or empty list returns null, which EmitDefaultValue false leaves out of the
      /// output.
      /// </summary>
      [DataMemberAttribute(Name="CustomActions", Order=3, EmitDefaultValue=false)]
      public  GxGenericCollection<SdtAudioPlayerCustomAction_RESTInterface> gxTpr_Customactions
      {
         get {
              // Each read wraps sdt.gxTpr_Customactions in a new GxGenericCollection, and that
              // read also clears _N and marks the wrapped object dirty.
              if (sdt.ShouldSerializegxTpr_Customactions_GXBaseCollection_Json())
                 return new GxGenericCollection<SdtAudioPlayerCustomAction_RESTInterface>(sdt.gxTpr_Customactions);
               else
                 return null;
         }

         set {
            // Loads the incoming actions into the wrapped object's collection, creating it if
            // needed. value must be non-null since LoadCollection is called on it.
            value.LoadCollection((IGxCollection) sdt.gxTpr_Customactions);
         }

      }

      public SdtAudioPlayerSettings sdt
      {
         get { 
            return (SdtAudioPlayerSettings)Sdt ;
         }

         set { 
            Sdt = value ;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Deserialization runs no constructor, so an object is created here before the contract
         // members are assigned.
         if ( sdt == null )
         {
            sdt = new SdtAudioPlayerSettings() ;
         }
      }

   }

   /// <summary>
   /// SdtAudioPlayerCustomAction
   /// </summary>
   [System.Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [System.Xml.Serialization.XmlRoot(ElementName="AudioPlayerCustomAction")]
   [System.Xml.Serialization.XmlType(TypeName="AudioPlayerCustomAction" , Namespace="GeneXus" )]
   public class SdtAudioPlayerCustomAction : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// All four strings start empty here, the same values initialize assigns, but this
      /// constructor sets no context.
      /// </summary>
      public SdtAudioPlayerCustomAction( )
      {
         /* Constructor for serialization */
         gxTv_SdtAudioPlayerCustomAction_Id = "";

         gxTv_SdtAudioPlayerCustomAction_Title = "";

         gxTv_SdtAudioPlayerCustomAction_Image = "";

         gxTv_SdtAudioPlayerCustomAction_Image_gxi = "";

      }

      public SdtAudioPlayerCustomAction(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            // Shared static table that stays empty, so every lookup gives null.
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]);
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // includeState is ignored. Id, Title, Image and Image_GXI are written on every call, with
         // the two image values as separate properties.
         AddObjectProperty("Id", gxTpr_Id, false);

         AddObjectProperty("Title", gxTpr_Title, false);

         AddObjectProperty("Image", gxTpr_Image, false);


         AddObjectProperty("Image_GXI", gxTpr_Image_gxi, false);

         return;
      }

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public String gxTpr_Id
      {
         get {
            return gxTv_SdtAudioPlayerCustomAction_Id ;
         }

         set {
            gxTv_SdtAudioPlayerCustomAction_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Title")]
      [XmlElement(ElementName="Title")]
      public String gxTpr_Title
      {
         get {
            return gxTv_SdtAudioPlayerCustomAction_Title ;
         }

         set {
            gxTv_SdtAudioPlayerCustomAction_Title = value;
            SetDirty("Title");
         }

      }

      /// <summary>
      /// Marked with GxUpload. This value is stored apart from gxTpr_Image_gxi, and setting either
      /// one leaves the other unchanged.
      /// </summary>
      [SoapElement(ElementName="Image")]
      [XmlElement(ElementName="Image")]
      [GxUpload()]
      public String gxTpr_Image
      {
         get {
            return gxTv_SdtAudioPlayerCustomAction_Image ;
         }

         set {
            gxTv_SdtAudioPlayerCustomAction_Image = value;
            SetDirty("Image");
         }

      }

      [SoapElement(ElementName="Image_GXI")]
      [XmlElement(ElementName="Image_GXI")]
      public String gxTpr_Image_gxi
      {
         get {
            return gxTv_SdtAudioPlayerCustomAction_Image_gxi ;
         }

         set {
            gxTv_SdtAudioPlayerCustomAction_Image_gxi = value;
            // Records the dirty name "Image_gxi", while the XML element and JSON key are
            // Image_GXI.
            SetDirty("Image_gxi");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         // Static storage shared by every SdtAudioPlayerCustomAction.
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }


      public void initialize( )
      {
         // Resets all four strings to empty, matching the parameterless constructor, so both
         // construction paths start from the same values.
         gxTv_SdtAudioPlayerCustomAction_Id = "" ;
         gxTv_SdtAudioPlayerCustomAction_Title = "" ;
         gxTv_SdtAudioPlayerCustomAction_Image = "" ;
         gxTv_SdtAudioPlayerCustomAction_Image_gxi = "" ;
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      protected String gxTv_SdtAudioPlayerCustomAction_Id ;
      protected String gxTv_SdtAudioPlayerCustomAction_Title ;
      protected String gxTv_SdtAudioPlayerCustomAction_Image_gxi ;
      protected String gxTv_SdtAudioPlayerCustomAction_Image ;
   }

}
