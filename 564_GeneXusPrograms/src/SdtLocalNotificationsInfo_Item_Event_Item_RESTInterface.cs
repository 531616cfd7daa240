/*
 * Adapts a SdtLocalNotificationsInfo_Item_Event_Item for data-contract REST serialization. The
 * Name and Value members read and write straight through to the wrapped object held by the base
 * class, so the adapter keeps no state of its own.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.notifications
{
   #region Rest interface
   [DataContract(Name="LocalNotificationsInfo.Item.Event.Item" , Namespace="")]
   public class SdtLocalNotificationsInfo_Item_Event_Item_RESTInterface : GxGenericCollectionItem<SdtLocalNotificationsInfo_Item_Event_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtLocalNotificationsInfo_Item_Event_Item_RESTInterface( ) : base()
      {
      }

      public SdtLocalNotificationsInfo_Item_Event_Item_RESTInterface( SdtLocalNotificationsInfo_Item_Event_Item psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order places Name before Value in the serialized output.
      /// </summary>
      [DataMember( Name="Name", Order=0 )]
      public string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }

         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember( Name="Value", Order=1 )]
      public string gxTpr_Value
      {
         get {
            return sdt.gxTpr_Value ;
         }

         set {
            sdt.gxTpr_Value = value;
         }
      }

      public SdtLocalNotificationsInfo_Item_Event_Item sdt
      {
         get {
            return (SdtLocalNotificationsInfo_Item_Event_Item)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so this creates the wrapped
      /// object before any member is set. Without it, the Name and Value setters would dereference
      /// null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtLocalNotificationsInfo_Item_Event_Item() ;
         }
      }
      #endregion
   }
   #endregion
}
