/*
 * Describes one event result, with an error text, a Guid id, a short status and a timestamp, plus
 * a REST wrapper that exposes the same members through data-contract serialization. The item keeps
 * the timestamp as a DateTime and publishes it three ways: as a nullable string for XML, as TToC2
 * text for JSON, and as a string through the wrapper. The wrapper stores no values of its own,
 * since each member reads or writes the wrapped item through sdt. An OnDeserializing hook makes
 * sure that item exists before any member is filled.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.synchronization
{
   [XmlRoot(ElementName="SynchronizationEventResultListItem")]
   [XmlType(TypeName="SynchronizationEventResultListItem" , Namespace="GeneXus")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSynchronizationEventResultList_SynchronizationEventResultListItem : GxUserType
   {
      /// <summary>
      /// The serializer calls this constructor. It sets only the error text, because the id and the
      /// timestamp already default to Guid.Empty and DateTime.MinValue.
      /// </summary>
      public SdtSynchronizationEventResultList_SynchronizationEventResultListItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventerrors = "";
      }

      public SdtSynchronizationEventResultList_SynchronizationEventResultListItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EventErrors", gxTpr_Eventerrors, false);
         AddObjectProperty("EventId", gxTpr_Eventid, false);
         AddObjectProperty("EventStatus", gxTpr_Eventstatus, false);
         // The timestamp is converted with TToC2 before writing, so the JSON carries a text form
         // rather than a DateTime value.
         AddObjectProperty("EventTimestamp", DateTimeUtil.TToC2( gxTpr_Eventtimestamp), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EventErrors" )]
      [XmlElement(ElementName="EventErrors"  )]
      public string gxTpr_Eventerrors
      {
         get {
            return gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventerrors ;
         }
         set {
            gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventerrors = value;
            SetDirty("Eventerrors");
         }
      }

      [SoapElement(ElementName="EventId" )]
      [XmlElement(ElementName="EventId"  )]
      public Guid gxTpr_Eventid
      {
         get {
            return gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventid ;
         }
         set {
            gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventid = value;
            SetDirty("Eventid");
         }
      }

      [SoapElement(ElementName="EventStatus" )]
      [XmlElement(ElementName="EventStatus"  )]
      public short gxTpr_Eventstatus
      {
         get {
            return gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventstatus ;
         }
         set {
            gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventstatus = value;
            SetDirty("Eventstatus");
         }
      }

      /// <summary>
      /// The XML-facing form of the timestamp. DateTime.MinValue counts as no value and goes out as
      /// a nil element, while any other value is written as GxDatetimeString text.
      /// </summary>
      [SoapElement(ElementName="EventTimestamp" )]
      [XmlElement(ElementName="EventTimestamp" , IsNullable=true )]
      public string gxTpr_Eventtimestamp_Nullable
      {
         get {
            if ( gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventtimestamp == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventtimestamp).value ;
         }
         // Converts the text with CToT2. Unlike gxTpr_Eventtimestamp, it does not call SetDirty,
         // so a timestamp read from XML is not recorded as a member change.
         set {
            gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventtimestamp = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so that only the nullable string form appears there; code reads
      /// and writes the timestamp through this member.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Eventtimestamp
      {
         get {
            return gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventtimestamp ;
         }
         set {
            gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventtimestamp = value;
            SetDirty("Eventtimestamp");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// DateTime.MinValue is the empty marker that gxTpr_Eventtimestamp_Nullable turns into null;
      /// the status is not set and stays 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventerrors = "";
         gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventid = Guid.Empty;
         gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventtimestamp = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventerrors ;
      protected Guid gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventid ;
      protected short gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventstatus ;
      protected DateTime gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventtimestamp ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The data-contract view of the item. The Order values fix the member order as EventErrors,
   /// EventId, EventStatus, EventTimestamp.
   /// </summary>
   [DataContract(Name="SynchronizationEventResultListItem" , Namespace="GeneXus")]
   public class SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface : GxGenericCollectionItem<SdtSynchronizationEventResultList_SynchronizationEventResultListItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing item, so every change made through this wrapper goes straight into that
      /// item.
      /// </summary>
      public SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface( SdtSynchronizationEventResultList_SynchronizationEventResultListItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="EventErrors", Order=0 )]
      public string gxTpr_Eventerrors
      {
         get {
            return sdt.gxTpr_Eventerrors ;
         }

         set {
            sdt.gxTpr_Eventerrors = value;
         }
      }

      [DataMember( Name="EventId", Order=1 )]
      public Guid gxTpr_Eventid
      {
         get {
            return sdt.gxTpr_Eventid ;
         }

         set {
            sdt.gxTpr_Eventid = value;
         }
      }

      [DataMember( Name="EventStatus", Order=2 )]
      public short gxTpr_Eventstatus
      {
         get {
            return sdt.gxTpr_Eventstatus ;
         }

         set {
            sdt.gxTpr_Eventstatus = value;
         }
      }

      /// <summary>
      /// Round-trips the timestamp through text, TToC2 on read and CToT2 on write. Writes go
      /// through the item's DateTime setter, so the change is marked dirty.
      /// </summary>
      [DataMember( Name="EventTimestamp", Order=3 )]
      public string gxTpr_Eventtimestamp
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Eventtimestamp) ;
         }

         set {
            sdt.gxTpr_Eventtimestamp = DateTimeUtil.CToT2( value);
         }
      }

      /// <summary>
      /// Casts the base Sdt reference to the item type. A read while Sdt holds another type throws
      /// InvalidCastException.
      /// </summary>
      public SdtSynchronizationEventResultList_SynchronizationEventResultListItem sdt
      {
         get {
            return (SdtSynchronizationEventResultList_SynchronizationEventResultListItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization creates the object without running its constructors, so
      /// without this hook the property setters would write into a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSynchronizationEventResultList_SynchronizationEventResultListItem() ;
         }
      }
      #endregion
   }
   #endregion
}
