/*
 * Wraps one notification item for data-contract serialization, forwarding DateTime, Text and Event
 * to the SdtLocalNotificationsInfo_Item held by the base class. The date-time is converted to and
 * from text with the wrapper's context, and Event is emitted only when the item agrees.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GxClasses.Web;
using GeneXus.XML;
namespace GeneXus.Core.genexus.sd.notifications {
   [DataContract(Name=@"Item", Namespace="GeneXus")]
   [GxJsonSerialization("wrapped")]
   public class SdtLocalNotificationsInfo_Item_RESTInterface : GxGenericCollectionItem<SdtLocalNotificationsInfo_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtLocalNotificationsInfo_Item_RESTInterface( ) : base()
      {
      }

      public SdtLocalNotificationsInfo_Item_RESTInterface( SdtLocalNotificationsInfo_Item psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="DateTime" , Order=0 )]
      public  string gxTpr_Datetime
      {
         get {
            // Both directions pass the same context to the conversion, so reading and writing use
            // one set of conversion rules.
            return DateTimeUtil.TToC2( sdt.gxTpr_Datetime, context) ;
         }

         set {
            sdt.gxTpr_Datetime = DateTimeUtil.CToT2( value, context);
         }

      }

      [DataMember( Name="Text" , Order=1 )]
      public  string gxTpr_Text
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Text) ;
         }

         set {
            sdt.gxTpr_Text = value;
         }

      }

      [DataMember( Name="Event" , Order=2 , EmitDefaultValue=false )]
      public SdtLocalNotificationsInfo_Item_Event_RESTInterface gxTpr_Event
      {
         get {
            // ShouldSerializegxTpr_Event_Json is true only when an event already exists, so the
            // following gxTpr_Event read does not create a new one, though it does mark Event
            // dirty.
            if ( sdt.ShouldSerializegxTpr_Event_Json()) return new SdtLocalNotificationsInfo_Item_Event_RESTInterface( sdt.gxTpr_Event) ;
            else return null;
         }

         set {
            // Stores the wrapped object itself, so the item and the caller's wrapper share one
            // event.
            sdt.gxTpr_Event = value.sdt;
         }

      }

      #endregion

      #region Native Properties
      #pragma warning disable CS1591
      public SdtLocalNotificationsInfo_Item sdt
      #pragma warning restore CS1591
      {
         get {
            return (SdtLocalNotificationsInfo_Item)Sdt ;
         }

         set {
            Sdt = value;
         }
      }
      #endregion

      #region Serialization
      [ OnDeserializing ]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtLocalNotificationsInfo_Item() ;
         }
      }
      #endregion
   }
}
