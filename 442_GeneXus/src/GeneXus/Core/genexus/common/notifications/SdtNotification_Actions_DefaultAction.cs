/*
 * Holds the default action of a notification, which is a single event, and exposes it to XML/SOAP,
 * JSON and, through a wrapper class, the data-contract REST serializer. The event is created on
 * first read of gxTpr_Event. Whether it exists decides both the JSON output and
 * ShouldSerializeSdtJson, which the parent actions object checks before its REST view writes this
 * member. The REST wrapper passes reads and writes through to the wrapped instance.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Core.genexus.common.notifications
{
   [XmlSerializerFormat]
   [XmlType(TypeName =  "Notification.Actions.DefaultAction" , Namespace = "GeneXus" )]
   [XmlRoot(ElementName = "Notification.Actions.DefaultAction" )]
   [Serializable]
   public class SdtNotification_Actions_DefaultAction : GxUserType
   {
      /// <summary>
      /// Marks the event as null without setting a context; the REST wrapper's deserialization hook
      /// creates instances this way.
      /// </summary>
      public SdtNotification_Actions_DefaultAction( )
      {
         gxTv_SdtNotification_Actions_DefaultAction_Event_N = true;

      }

      public SdtNotification_Actions_DefaultAction( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by all instances; no entries are added here, so every lookup returns null.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// An instance without an event writes nothing; the parent's REST view leaves such a default
      /// action out, because ShouldSerializeSdtJson is then false.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtNotification_Actions_DefaultAction_Event != null )
         {
            AddObjectProperty("Event", gxTv_SdtNotification_Actions_DefaultAction_Event, false);
         }

      }
      #endregion

      #region Properties

      [XmlElement(ElementName = "Event")]
      [SoapElement(ElementName = "Event" )]
      public GeneXus.Core.genexus.common.notifications.SdtEvent gxTpr_Event
      {
         // Creates the event on first read and marks it dirty only at that moment.
         get {
            if ( gxTv_SdtNotification_Actions_DefaultAction_Event == null )
            {
               gxTv_SdtNotification_Actions_DefaultAction_Event = new GeneXus.Core.genexus.common.notifications.SdtEvent(context);
               SetDirty("Event");
            }
            return gxTv_SdtNotification_Actions_DefaultAction_Event ;
         }

         set {
            gxTv_SdtNotification_Actions_DefaultAction_Event = value;
            SetDirty("Event");
         }
      }

      public void gxTv_SdtNotification_Actions_DefaultAction_Event_SetNull()
      {
         gxTv_SdtNotification_Actions_DefaultAction_Event_N = true;
         gxTv_SdtNotification_Actions_DefaultAction_Event = null;
      }

      /// <summary>
      /// Looks at the reference only, not the _N flag.
      /// </summary>
      public bool gxTv_SdtNotification_Actions_DefaultAction_Event_IsNull()
      {
         if (gxTv_SdtNotification_Actions_DefaultAction_Event == null)
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Event_Json( )
      {
         return (!(gxTv_SdtNotification_Actions_DefaultAction_Event==null)) ;
      }




      /// <summary>
      /// The default action is worth writing exactly when its event exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return ShouldSerializegxTpr_Event_Json();
      }


      #endregion

      #region Declaration
      protected Boolean gxTv_SdtNotification_Actions_DefaultAction_Event_N ;

      /// <summary>
      /// Only the flag is set; the event reference stays whatever it was, which is null when called
      /// from the constructor.
      /// </summary>
      public void initialize()
      {
         gxTv_SdtNotification_Actions_DefaultAction_Event_N = true;

      }

      protected GeneXus.Core.genexus.common.notifications.SdtEvent gxTv_SdtNotification_Actions_DefaultAction_Event=null ;
      /// <summary>
      /// Static, so one type-info value is shared by all instances.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected override GXTypeInfo TypeInfo{
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }
      #endregion
   }

   /// <summary>
   /// Data-contract view that reads and writes through to a SdtNotification_Actions_DefaultAction
   /// kept in the base item.
   /// </summary>
   [DataContractAttribute( Name = @"Notification.Actions.DefaultAction", Namespace = "GeneXus")]
   [GeneXus.Utils.GxJsonSerialization("default")]
   public class SdtNotification_Actions_DefaultAction_RESTInterface : GxGenericCollectionItem<SdtNotification_Actions_DefaultAction>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtNotification_Actions_DefaultAction_RESTInterface( ) : base()
      {
      }

      public SdtNotification_Actions_DefaultAction_RESTInterface( SdtNotification_Actions_DefaultAction psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMemberAttribute( Name = "Event", Order = 0, EmitDefaultValue = false )]

      public  GeneXus.Core.genexus.common.notifications.SdtEvent_RESTInterface gxTpr_Event
      {
         get {
            // Because the check runs first, the lazy getter is reached only when the event already
            // exists, so reading this property never creates one; otherwise it returns null and
            // EmitDefaultValue=false omits it.
            if ( sdt.ShouldSerializegxTpr_Event_Json()) return new GeneXus.Core.genexus.common.notifications.SdtEvent_RESTInterface(sdt.gxTpr_Event); else return null;		}

         set {
            // Stores the event held by the incoming wrapper into the wrapped default action.
            sdt.gxTpr_Event = value.sdt;
         }

      }

      #endregion

      #region Rest ConverterMethods
      #endregion
      #region Rest SdtInterfaceMethods
      public SdtNotification_Actions_DefaultAction sdt
      {
         get {
            return (SdtNotification_Actions_DefaultAction)(object)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      #endregion
      /// <summary>
      /// Constructors are not run by the data-contract serializer, so this supplies a wrapped
      /// object before the Event setter is applied.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtNotification_Actions_DefaultAction();
         }
      } 

   }
}
