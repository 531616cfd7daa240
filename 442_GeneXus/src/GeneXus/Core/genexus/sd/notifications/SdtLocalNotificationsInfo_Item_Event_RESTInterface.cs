/*
 * Exposes a notification event to data-contract serialization by wrapping the
 * SdtLocalNotificationsInfo_Item_Event held by the base class. Each member reads from or writes
 * through to that wrapped object. Name is right-trimmed on the way out, and Parameters is wrapped
 * item by item in SdtLocalNotificationsInfo_Item_Event_Item_RESTInterface objects.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GxClasses.Web;
using GeneXus.XML;
namespace GeneXus.Core.genexus.sd.notifications {
   [DataContract(Name=@"LocalNotificationsInfo.Item.Event", Namespace="GeneXus")]
   [GxJsonSerialization("default")]
   public class SdtLocalNotificationsInfo_Item_Event_RESTInterface : GxGenericCollectionItem<SdtLocalNotificationsInfo_Item_Event>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtLocalNotificationsInfo_Item_Event_RESTInterface( ) : base()
      {
      }

      public SdtLocalNotificationsInfo_Item_Event_RESTInterface( SdtLocalNotificationsInfo_Item_Event psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="Name" , Order=0 )]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember( Name="Parameters" , Order=1 , EmitDefaultValue=false )]
      public GxGenericCollection<SdtLocalNotificationsInfo_Item_Event_Item_RESTInterface> gxTpr_Parameters
      {
         // Returns null when the event reports that its parameter list should not be serialized;
         // EmitDefaultValue=false then leaves Parameters out of the output.
         get {
            if ( sdt.ShouldSerializegxTpr_Parameters_GxSimpleCollection_Json()) return new GxGenericCollection<SdtLocalNotificationsInfo_Item_Event_Item_RESTInterface>( sdt.gxTpr_Parameters) ;
            else return null;
         }

         set {
            // Copies incoming items into the event's own parameter collection instead of replacing
            // that collection.
            value.LoadCollection( sdt.gxTpr_Parameters);
         }

      }

      #endregion

      #region Native Properties
      #pragma warning disable CS1591
      public SdtLocalNotificationsInfo_Item_Event sdt
      #pragma warning restore CS1591
      {
         get {
            return (SdtLocalNotificationsInfo_Item_Event)Sdt ;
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
            sdt = new SdtLocalNotificationsInfo_Item_Event() ;
         }
      }
      #endregion
   }
}
