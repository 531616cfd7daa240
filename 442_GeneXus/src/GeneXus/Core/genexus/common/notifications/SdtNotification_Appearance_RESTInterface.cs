/*
 * Exposes a notification's appearance settings to the data-contract REST serializer by reading and
 * writing through to a wrapped SdtNotification_Appearance instance. Strings are right-trimmed on
 * output and the badge type passes through unchanged. The nested icon and sound are wrapped in
 * their own REST classes only when the wrapped object reports them as worth serializing. The Order
 * values fix the member sequence from Badge to Channel.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;
namespace GeneXus.Core.genexus.common.notifications {
   [System.Runtime.Serialization.DataContractAttribute( Name = @"Notification.Appearance", Namespace = "GeneXus")]
   [GeneXus.Utils.GxJsonSerialization("default")]
   public class SdtNotification_Appearance_RESTInterface : GxGenericCollectionItem<SdtNotification_Appearance>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtNotification_Appearance_RESTInterface( ) : base()
      {
      }

      public SdtNotification_Appearance_RESTInterface( SdtNotification_Appearance psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Trailing spaces are dropped on read; for example, a badge of "3  " comes out as "3", while
      /// the stored value is unchanged.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute( Name = "Badge", Order = 0 )]

      public  string gxTpr_Badge
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Badge) ;
         }

         set {
            sdt.gxTpr_Badge = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute( Name = "BadgeType", Order = 1 )]

      public  short gxTpr_Badgetype
      {
         // Passed through as a short with no range check in this wrapper.
         get {
            return sdt.gxTpr_Badgetype ;
         }

         set {
            sdt.gxTpr_Badgetype = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute( Name = "Icon", Order = 2, EmitDefaultValue = false )]

      public  GeneXus.Core.genexus.common.notifications.SdtNotification_Appearance_Icon_RESTInterface gxTpr_Icon
      {
         // Returns null when the wrapped object's ShouldSerializegxTpr_Icon_Json is false; with
         // EmitDefaultValue=false the member is then omitted.
         get {
            if ( sdt.ShouldSerializegxTpr_Icon_Json()) return new GeneXus.Core.genexus.common.notifications.SdtNotification_Appearance_Icon_RESTInterface(sdt.gxTpr_Icon); else return null;		}

         set {
            // Stores the icon held by the incoming wrapper into the wrapped appearance.
            sdt.gxTpr_Icon = value.sdt;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute( Name = "Sound", Order = 3, EmitDefaultValue = false )]

      public  GeneXus.Core.genexus.common.notifications.SdtNotification_Appearance_Sound_RESTInterface gxTpr_Sound
      {
         get {
            // Follows the same rule as Icon, using ShouldSerializegxTpr_Sound_Json.
            if ( sdt.ShouldSerializegxTpr_Sound_Json()) return new GeneXus.Core.genexus.common.notifications.SdtNotification_Appearance_Sound_RESTInterface(sdt.gxTpr_Sound); else return null;		}

         set {
            sdt.gxTpr_Sound = value.sdt;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute( Name = "Picture", Order = 4 )]

      public  string gxTpr_Picture
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Picture) ;
         }

         set {
            sdt.gxTpr_Picture = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute( Name = "Channel", Order = 5 )]

      public  string gxTpr_Channel
      {
         // Right-trimmed like the other strings; the setter stores the incoming text unchanged.
         get {
            return StringUtil.RTrim( sdt.gxTpr_Channel) ;
         }

         set {
            sdt.gxTpr_Channel = value;
         }

      }

      #endregion

      #region Rest ConverterMethods
      #endregion
      #region Rest SdtInterfaceMethods
      public SdtNotification_Appearance sdt
      {
         get {
            return (SdtNotification_Appearance)(object)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      #endregion
      /// <summary>
      /// Constructors are not run during data-contract deserialization, so this creates the wrapped
      /// appearance before any setter uses sdt.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtNotification_Appearance();
         }
      } 

   }
}
