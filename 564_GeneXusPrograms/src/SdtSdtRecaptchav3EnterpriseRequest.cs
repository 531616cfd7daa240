/*
 * Wraps a single nested Event object for serialization to JSON, XML or SOAP. The Event is built on
 * the first read of its property with this object's context. ToJSON writes it only when the field
 * already holds an object, so a request that nothing filled in serializes with no Event at all.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SdtRecaptchav3EnterpriseRequest")]
   [XmlType(TypeName="SdtRecaptchav3EnterpriseRequest" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSdtRecaptchav3EnterpriseRequest : GxUserType
   {
      public SdtSdtRecaptchav3EnterpriseRequest( )
      {
         /* Constructor for serialization */
      }

      public SdtSdtRecaptchav3EnterpriseRequest( IGxContext context )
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
         // Reading gxTpr_Event here instead would create an empty Event and always emit it.
         if ( gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event != null )
         {
            AddObjectProperty("Event", gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Event" )]
      [XmlElement(ElementName="Event"  )]
      public SdtSdtRecaptchav3EnterpriseRequest_Event gxTpr_Event
      {
         // Callers can set fields such as gxTpr_Event.gxTpr_Token without creating the Event
         // first; the new Event runs its own initialize, so its strings start empty.
         get {
            if ( gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event == null )
            {
               gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event = new SdtSdtRecaptchav3EnterpriseRequest_Event(context);
            }
            return gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event ;
         }
         // Replacing the Event marks it dirty, and assigning null makes the next read build a
         // fresh one.
         set {
            gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event = value;
            SetDirty("Event");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSdtRecaptchav3EnterpriseRequest_Event gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event=null ;
      #endregion
   }
}
