/*
 * Represents one custom notification action with an event, an id, localized text and an icon name,
 * serializable as XML/SOAP and JSON. The object-valued members, Event and Text, are created lazily
 * and are written to JSON only once they exist. The string members Id and Icon start as empty
 * strings and are always written.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Core.genexus.common.notifications
{
   [XmlSerializerFormat]
   [XmlType(TypeName =  "Notification.Actions.Action" , Namespace = "GeneXus" )]
   [XmlRoot(ElementName = "Notification.Actions.Action" )]
   [Serializable]
   public class SdtNotification_Actions_Action : GxUserType
   {
      /// <summary>
      /// Sets the same starting values as initialize but assigns no context, so Event or Text
      /// objects created later by the getters receive no context from this constructor.
      /// </summary>
      public SdtNotification_Actions_Action( )
      {
         gxTv_SdtNotification_Actions_Action_Event_N = true;

         gxTv_SdtNotification_Actions_Action_Id = "";

         gxTv_SdtNotification_Actions_Action_Text_N = true;

         gxTv_SdtNotification_Actions_Action_Icon = "";
      }

      public SdtNotification_Actions_Action( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by all instances; no entries are added here, so JsonMap returns null for any name.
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
      /// Id and Icon are added unconditionally, so an untouched action still writes both as empty
      /// strings; Event and Text appear only after they are assigned or first read.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtNotification_Actions_Action_Event != null )
         {
            AddObjectProperty("Event", gxTv_SdtNotification_Actions_Action_Event, false);
         }

         AddObjectProperty("Id", gxTpr_Id, false);


         if ( gxTv_SdtNotification_Actions_Action_Text != null )
         {
            AddObjectProperty("Text", gxTv_SdtNotification_Actions_Action_Text, false);
         }

         AddObjectProperty("Icon", gxTpr_Icon, false);
         return;
      }
      #endregion

      #region Properties

      [XmlElement(ElementName = "Event")]
      [SoapElement(ElementName = "Event" )]
      public GeneXus.Core.genexus.common.notifications.SdtEvent gxTpr_Event
      {
         // Creates the event on first read and marks it dirty only then; later reads return the
         // same object without marking anything.
         get {
            if ( gxTv_SdtNotification_Actions_Action_Event == null )
            {
               gxTv_SdtNotification_Actions_Action_Event = new GeneXus.Core.genexus.common.notifications.SdtEvent(context);
               SetDirty("Event");
            }
            return gxTv_SdtNotification_Actions_Action_Event ;
         }

         set {
            gxTv_SdtNotification_Actions_Action_Event = value;
            SetDirty("Event");
         }
      }

      public void gxTv_SdtNotification_Actions_Action_Event_SetNull()
      {
         gxTv_SdtNotification_Actions_Action_Event_N = true;
         gxTv_SdtNotification_Actions_Action_Event = null;
      }

      /// <summary>
      /// Looks at the reference only; reading gxTpr_Event first makes this return false.
      /// </summary>
      public bool gxTv_SdtNotification_Actions_Action_Event_IsNull()
      {
         if (gxTv_SdtNotification_Actions_Action_Event == null)
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Any non-null event counts, whatever its own contents.
      /// </summary>
      public bool ShouldSerializegxTpr_Event_Json( )
      {
         return (!(gxTv_SdtNotification_Actions_Action_Event==null)) ;
      }




      [XmlElement(ElementName = "Id")]
      [SoapElement(ElementName = "Id" )]
      public string gxTpr_Id
      {
         // Returns the stored string as is; it starts as an empty string and is null only if null
         // is assigned.
         get {
            return gxTv_SdtNotification_Actions_Action_Id ;
         }

         set {
            gxTv_SdtNotification_Actions_Action_Id = value;
            SetDirty("Id");
         }
      }




      [XmlElement(ElementName = "Text")]
      [SoapElement(ElementName = "Text" )]
      public GeneXus.Core.genexus.common.notifications.SdtLocalizedText gxTpr_Text
      {
         get {
            if ( gxTv_SdtNotification_Actions_Action_Text == null )
            {
               gxTv_SdtNotification_Actions_Action_Text = new GeneXus.Core.genexus.common.notifications.SdtLocalizedText(context);
               SetDirty("Text");
            }
            return gxTv_SdtNotification_Actions_Action_Text ;
         }

         set {
            gxTv_SdtNotification_Actions_Action_Text = value;
            SetDirty("Text");
         }
      }

      /// <summary>
      /// The next read of gxTpr_Text creates a new empty localized text.
      /// </summary>
      public void gxTv_SdtNotification_Actions_Action_Text_SetNull()
      {
         gxTv_SdtNotification_Actions_Action_Text_N = true;
         gxTv_SdtNotification_Actions_Action_Text = null;
      }

      public bool gxTv_SdtNotification_Actions_Action_Text_IsNull()
      {
         if (gxTv_SdtNotification_Actions_Action_Text == null)
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Text_Json( )
      {
         return (!(gxTv_SdtNotification_Actions_Action_Text==null)) ;
      }




      [XmlElement(ElementName = "Icon")]
      [SoapElement(ElementName = "Icon" )]
      public string gxTpr_Icon
      {
         get {
            return gxTv_SdtNotification_Actions_Action_Icon ;
         }

         set {
            gxTv_SdtNotification_Actions_Action_Icon = value;
            SetDirty("Icon");
         }
      }




      /// <summary>
      /// Always true, so an action never asks to be skipped, even when every member is empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }


      #endregion

      #region Declaration
      protected Boolean gxTv_SdtNotification_Actions_Action_Event_N ;

      protected string gxTv_SdtNotification_Actions_Action_Id ;
      protected Boolean gxTv_SdtNotification_Actions_Action_Text_N ;

      protected string gxTv_SdtNotification_Actions_Action_Icon ;

      /// <summary>
      /// Raises the _N flags for Event and Text and empties both strings; the object references
      /// themselves are not touched.
      /// </summary>
      public void initialize()
      {
         gxTv_SdtNotification_Actions_Action_Event_N = true;

         gxTv_SdtNotification_Actions_Action_Id = "";

         gxTv_SdtNotification_Actions_Action_Text_N = true;

         gxTv_SdtNotification_Actions_Action_Icon = "";

      }

      protected GeneXus.Core.genexus.common.notifications.SdtEvent gxTv_SdtNotification_Actions_Action_Event=null ;
      protected GeneXus.Core.genexus.common.notifications.SdtLocalizedText gxTv_SdtNotification_Actions_Action_Text=null ;
      /// <summary>
      /// Static, so every instance reads and writes the same type-info value.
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
}
