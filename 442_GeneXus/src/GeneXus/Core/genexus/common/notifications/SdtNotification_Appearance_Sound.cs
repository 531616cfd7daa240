/*
 * Describes whether a notification plays a sound and which custom sound to use, as a bool and a
 * string with XML/SOAP, JSON and data-contract REST forms. The constructors start the flag
 * differently. initialize, run by the context constructor, turns sound on. The parameterless
 * constructor, also used by the REST deserialization hook, leaves it false. Both members are
 * always written to JSON.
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
   [XmlType(TypeName =  "Notification.Appearance.Sound" , Namespace = "GeneXus" )]
   [XmlRoot(ElementName = "Notification.Appearance.Sound" )]
   [Serializable]
   public class SdtNotification_Appearance_Sound : GxUserType
   {
      /// <summary>
      /// Sets only the custom sound, so the Sound flag keeps the bool default of false, unlike
      /// initialize, which sets it to true.
      /// </summary>
      public SdtNotification_Appearance_Sound( )
      {
         /* Constructor for serialization */
         gxTv_SdtNotification_Appearance_Sound_Customsound = "";

      }

      public SdtNotification_Appearance_Sound( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by all instances; nothing is added, so JsonMap returns null for any name.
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
      /// Writes both members every time; a context-built instance that was never changed yields
      /// Sound true and CustomSound as an empty string.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Sound", gxTpr_Sound, false);


         AddObjectProperty("CustomSound", gxTpr_Customsound, false);
         return;
      }
      #endregion

      #region Properties

      [XmlElement(ElementName = "Sound")]
      [SoapElement(ElementName = "Sound" )]
      public bool gxTpr_Sound
      {
         get {
            return gxTv_SdtNotification_Appearance_Sound_Sound ;
         }

         set {
            gxTv_SdtNotification_Appearance_Sound_Sound = value;
            SetDirty("Sound");
         }
      }



      [XmlElement(ElementName = "CustomSound")]
      [SoapElement(ElementName = "CustomSound" )]
      public string gxTpr_Customsound
      {
         get {
            return gxTv_SdtNotification_Appearance_Sound_Customsound ;
         }

         set {
            gxTv_SdtNotification_Appearance_Sound_Customsound = value;
            SetDirty("Customsound");
         }
      }




      /// <summary>
      /// Always true, so the sound settings are never skipped on their own account.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }


      #endregion

      #region Declaration
      protected override GXTypeInfo TypeInfo{
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }

      /// <summary>
      /// Sound defaults to true here, in contrast to the parameterless constructor.
      /// </summary>
      public void initialize()
      {
         gxTv_SdtNotification_Appearance_Sound_Sound = true;

         gxTv_SdtNotification_Appearance_Sound_Customsound = "";

      }

      protected bool gxTv_SdtNotification_Appearance_Sound_Sound ;
      protected string gxTv_SdtNotification_Appearance_Sound_Customsound ;
      /// <summary>
      /// Static, so the type-info value behind TypeInfo is shared by every instance.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      #endregion
   }

   [DataContractAttribute( Name = @"Notification.Appearance.Sound", Namespace = "GeneXus")]
   [GeneXus.Utils.GxJsonSerialization("default")]
   public class SdtNotification_Appearance_Sound_RESTInterface : GxGenericCollectionItem<SdtNotification_Appearance_Sound>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtNotification_Appearance_Sound_RESTInterface( ) : base()
      {
      }

      public SdtNotification_Appearance_Sound_RESTInterface( SdtNotification_Appearance_Sound psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMemberAttribute( Name = "Sound", Order = 0 )]

      public  bool gxTpr_Sound
      {
         // A false value is still written, since EmitDefaultValue is not turned off for this
         // member.
         get {
            return sdt.gxTpr_Sound ;
         }

         set {
            sdt.gxTpr_Sound = value;
         }

      }

      [DataMemberAttribute( Name = "CustomSound", Order = 1 )]

      public  string gxTpr_Customsound
      {
         get {
            // Trailing spaces are removed on output only; the stored custom sound name keeps them.
            return StringUtil.RTrim( sdt.gxTpr_Customsound) ;
         }

         set {
            sdt.gxTpr_Customsound = value;
         }

      }

      #endregion

      #region Rest ConverterMethods
      #endregion
      #region Rest SdtInterfaceMethods
      public SdtNotification_Appearance_Sound sdt
      {
         get {
            return (SdtNotification_Appearance_Sound)(object)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      #endregion
      /// <summary>
      /// Uses the parameterless constructor, so a sound object created during deserialization keeps
      /// Sound false unless the incoming data sets it.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtNotification_Appearance_Sound();
         }
      } 

   }
}
