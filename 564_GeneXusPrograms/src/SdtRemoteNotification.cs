/*
 * Holds a push-notification payload as a serializable record made of seven text fields, a short
 * device type and two optional child objects, Delivery and Event. Values come in through the
 * gxTpr_ properties. Each setter stores the value and passes a field name to SetDirty. ToJSON
 * later reads the values back and hands them to AddObjectProperty. The child objects are created
 * lazily by their getters, while ToJSON and the ShouldSerialize methods test the backing fields
 * directly, so a child that was never read or assigned is left out of the JSON output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.notifications
{
   [XmlRoot(ElementName="RemoteNotification")]
   [XmlType(TypeName="RemoteNotification" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtRemoteNotification : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for XmlSerializer, which needs one. It sets every string to
      /// empty so the getters return "" rather than null. It leaves context null, so a Delivery or
      /// Event later built by its getter on such an instance receives a null context.
      /// </summary>
      public SdtRemoteNotification( )
      {
         /* Constructor for serialization */
         gxTv_SdtRemoteNotification_Badge = "";
         gxTv_SdtRemoteNotification_Devicetoken = "";
         gxTv_SdtRemoteNotification_Icon = "";
         gxTv_SdtRemoteNotification_Icon_gxi = "";
         gxTv_SdtRemoteNotification_Message = "";
         gxTv_SdtRemoteNotification_Sound = "";
         gxTv_SdtRemoteNotification_Title = "";
      }

      /// <summary>
      /// The context-aware constructor calls initialize, which repeats the same string defaults, so
      /// both constructors start from identical field values.
      /// </summary>
      public SdtRemoteNotification( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the name up in the shared static mapper, creating the mapper on first use. This
      /// class never adds entries, so every lookup returns null.
      /// </summary>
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

      /// <summary>
      /// includeState is not read, so both overloads give the same output. DeviceType is always
      /// written, as 0 if it was never set.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Badge", gxTpr_Badge, false);
         // Tests the field rather than gxTpr_Delivery, because the getter would create an empty
         // Delivery object that would then always be written.
         if ( gxTv_SdtRemoteNotification_Delivery != null )
         {
            AddObjectProperty("Delivery", gxTv_SdtRemoteNotification_Delivery, false);
         }
         AddObjectProperty("DeviceToken", gxTpr_Devicetoken, false);
         AddObjectProperty("DeviceType", gxTpr_Devicetype, false);
         if ( gxTv_SdtRemoteNotification_Event != null )
         {
            AddObjectProperty("Event", gxTv_SdtRemoteNotification_Event, false);
         }
         AddObjectProperty("Icon", gxTpr_Icon, false);
         AddObjectProperty("Icon_gxi", gxTpr_Icon_gxi, false);
         AddObjectProperty("Message", gxTpr_Message, false);
         AddObjectProperty("Sound", gxTpr_Sound, false);
         AddObjectProperty("Title", gxTpr_Title, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Badge" )]
      [XmlElement(ElementName="Badge"  )]
      public string gxTpr_Badge
      {
         get {
            return gxTv_SdtRemoteNotification_Badge ;
         }
         // Each setter calls SetDirty with a name in the field's own casing, such as Devicetoken,
         // which differs from the JSON and XML name DeviceToken.
         set {
            gxTv_SdtRemoteNotification_Badge = value;
            SetDirty("Badge");
         }
      }

      [SoapElement(ElementName="Delivery" )]
      [XmlElement(ElementName="Delivery"  )]
      public SdtRemoteNotification_Delivery gxTpr_Delivery
      {
         get {
            // Builds Delivery on first read with this instance's context, so reading never returns
            // null. The field stays null until it is read or assigned.
            if ( gxTv_SdtRemoteNotification_Delivery == null )
            {
               gxTv_SdtRemoteNotification_Delivery = new SdtRemoteNotification_Delivery(context);
            }
            return gxTv_SdtRemoteNotification_Delivery ;
         }
         set {
            // Assigning null is accepted and makes ToJSON skip Delivery again, though the next
            // read recreates an empty object.
            gxTv_SdtRemoteNotification_Delivery = value;
            SetDirty("Delivery");
         }
      }

      /// <summary>
      /// Reports whether Delivery holds a value without going through the getter, so this check
      /// never creates the object.
      /// </summary>
      public bool ShouldSerializegxTpr_Delivery_Json( )
      {
         return (gxTv_SdtRemoteNotification_Delivery != null) ;
      }

      [SoapElement(ElementName="DeviceToken" )]
      [XmlElement(ElementName="DeviceToken"  )]
      public string gxTpr_Devicetoken
      {
         get {
            return gxTv_SdtRemoteNotification_Devicetoken ;
         }
         set {
            gxTv_SdtRemoteNotification_Devicetoken = value;
            SetDirty("Devicetoken");
         }
      }

      [SoapElement(ElementName="DeviceType" )]
      [XmlElement(ElementName="DeviceType"  )]
      public short gxTpr_Devicetype
      {
         get {
            return gxTv_SdtRemoteNotification_Devicetype ;
         }
         set {
            gxTv_SdtRemoteNotification_Devicetype = value;
            SetDirty("Devicetype");
         }
      }

      [SoapElement(ElementName="Event" )]
      [XmlElement(ElementName="Event"  )]
      public SdtRemoteNotification_Event gxTpr_Event
      {
         get {
            // Same lazy creation as Delivery: the first read builds an Event with this instance's
            // context, and from then on ToJSON includes it.
            if ( gxTv_SdtRemoteNotification_Event == null )
            {
               gxTv_SdtRemoteNotification_Event = new SdtRemoteNotification_Event(context);
            }
            return gxTv_SdtRemoteNotification_Event ;
         }
         set {
            gxTv_SdtRemoteNotification_Event = value;
            SetDirty("Event");
         }
      }

      public bool ShouldSerializegxTpr_Event_Json( )
      {
         return (gxTv_SdtRemoteNotification_Event != null) ;
      }

      [SoapElement(ElementName="Icon" )]
      [XmlElement(ElementName="Icon"  )]
      public string gxTpr_Icon
      {
         get {
            return gxTv_SdtRemoteNotification_Icon ;
         }
         set {
            gxTv_SdtRemoteNotification_Icon = value;
            SetDirty("Icon");
         }
      }

      [SoapElement(ElementName="Icon_gxi" )]
      [XmlElement(ElementName="Icon_gxi"  )]
      public string gxTpr_Icon_gxi
      {
         get {
            return gxTv_SdtRemoteNotification_Icon_gxi ;
         }
         set {
            gxTv_SdtRemoteNotification_Icon_gxi = value;
            SetDirty("Icon_gxi");
         }
      }

      [SoapElement(ElementName="Message" )]
      [XmlElement(ElementName="Message"  )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtRemoteNotification_Message ;
         }
         set {
            gxTv_SdtRemoteNotification_Message = value;
            SetDirty("Message");
         }
      }

      [SoapElement(ElementName="Sound" )]
      [XmlElement(ElementName="Sound"  )]
      public string gxTpr_Sound
      {
         get {
            return gxTv_SdtRemoteNotification_Sound ;
         }
         set {
            gxTv_SdtRemoteNotification_Sound = value;
            SetDirty("Sound");
         }
      }

      [SoapElement(ElementName="Title" )]
      [XmlElement(ElementName="Title"  )]
      public string gxTpr_Title
      {
         get {
            return gxTv_SdtRemoteNotification_Title ;
         }
         set {
            gxTv_SdtRemoteNotification_Title = value;
            SetDirty("Title");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtRemoteNotification_Badge = "";
         gxTv_SdtRemoteNotification_Devicetoken = "";
         gxTv_SdtRemoteNotification_Icon = "";
         gxTv_SdtRemoteNotification_Icon_gxi = "";
         gxTv_SdtRemoteNotification_Message = "";
         gxTv_SdtRemoteNotification_Sound = "";
         gxTv_SdtRemoteNotification_Title = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so it is shared by all instances. It is created lazily in JsonMap and holds no
      /// entries in this class.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtRemoteNotification_Badge ;
      protected SdtRemoteNotification_Delivery gxTv_SdtRemoteNotification_Delivery=null ;
      protected string gxTv_SdtRemoteNotification_Devicetoken ;
      /// <summary>
      /// Defaults to 0, which is the value written to JSON when no device type was set.
      /// </summary>
      protected short gxTv_SdtRemoteNotification_Devicetype ;
      protected SdtRemoteNotification_Event gxTv_SdtRemoteNotification_Event=null ;
      protected string gxTv_SdtRemoteNotification_Icon ;
      protected string gxTv_SdtRemoteNotification_Icon_gxi ;
      protected string gxTv_SdtRemoteNotification_Message ;
      protected string gxTv_SdtRemoteNotification_Sound ;
      protected string gxTv_SdtRemoteNotification_Title ;
      #endregion
   }
}
