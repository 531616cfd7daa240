/*
 * Carries the large and small icon names of a notification's appearance as two strings, with
 * XML/SOAP, JSON and data-contract REST forms. Both strings start empty and are always written, so
 * there is no lazy creation or null tracking here. The REST wrapper trims trailing spaces from
 * what it reads but stores incoming values unchanged.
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
   [XmlType(TypeName =  "Notification.Appearance.Icon" , Namespace = "GeneXus" )]
   [XmlRoot(ElementName = "Notification.Appearance.Icon" )]
   [Serializable]
   public class SdtNotification_Appearance_Icon : GxUserType
   {
      /// <summary>
      /// Sets the same empty strings as initialize, so instances made by the REST deserialization
      /// hook start in the same state as context-built ones.
      /// </summary>
      public SdtNotification_Appearance_Icon( )
      {
         /* Constructor for serialization */
         gxTv_SdtNotification_Appearance_Icon_Large = "";

         gxTv_SdtNotification_Appearance_Icon_Small = "";

      }

      public SdtNotification_Appearance_Icon( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by all instances; with no entries added, every lookup returns null.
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
      /// Both names are added even when empty, so an untouched icon writes Large and Small as empty
      /// strings.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Large", gxTpr_Large, false);


         AddObjectProperty("Small", gxTpr_Small, false);
         return;
      }
      #endregion

      #region Properties

      [XmlElement(ElementName = "Large")]
      [SoapElement(ElementName = "Large" )]
      public string gxTpr_Large
      {
         get {
            return gxTv_SdtNotification_Appearance_Icon_Large ;
         }

         set {
            gxTv_SdtNotification_Appearance_Icon_Large = value;
            SetDirty("Large");
         }
      }




      [XmlElement(ElementName = "Small")]
      [SoapElement(ElementName = "Small" )]
      public string gxTpr_Small
      {
         get {
            return gxTv_SdtNotification_Appearance_Icon_Small ;
         }

         set {
            gxTv_SdtNotification_Appearance_Icon_Small = value;
            SetDirty("Small");
         }
      }




      /// <summary>
      /// Always true, so an icon is never skipped on its own account.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }


      #endregion

      #region Declaration
      /// <summary>
      /// Backed by the static _typeProps, so the value is shared by every instance.
      /// </summary>
      protected override GXTypeInfo TypeInfo{
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }

      public void initialize()
      {
         gxTv_SdtNotification_Appearance_Icon_Large = "";

         gxTv_SdtNotification_Appearance_Icon_Small = "";

      }

      protected string gxTv_SdtNotification_Appearance_Icon_Large ;
      protected string gxTv_SdtNotification_Appearance_Icon_Small ;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      #endregion
   }

   /// <summary>
   /// Data-contract view that forwards each property to the wrapped
   /// SdtNotification_Appearance_Icon.
   /// </summary>
   [DataContractAttribute( Name = @"Notification.Appearance.Icon", Namespace = "GeneXus")]
   [GeneXus.Utils.GxJsonSerialization("default")]
   public class SdtNotification_Appearance_Icon_RESTInterface : GxGenericCollectionItem<SdtNotification_Appearance_Icon>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtNotification_Appearance_Icon_RESTInterface( ) : base()
      {
      }

      public SdtNotification_Appearance_Icon_RESTInterface( SdtNotification_Appearance_Icon psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// EmitDefaultValue is left at its default, so this member is always written.
      /// </summary>
      [DataMemberAttribute( Name = "Large", Order = 0 )]

      public  string gxTpr_Large
      {
         get {
            // Strips trailing spaces on output only: a stored "big.png  " is returned as
            // "big.png", while the value kept in sdt keeps its spaces.
            return StringUtil.RTrim( sdt.gxTpr_Large) ;
         }

         set {
            sdt.gxTpr_Large = value;
         }

      }

      [DataMemberAttribute( Name = "Small", Order = 1 )]

      public  string gxTpr_Small
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Small) ;
         }

         set {
            // Stored exactly as received; trimming happens only when the value is read back.
            sdt.gxTpr_Small = value;
         }

      }

      #endregion

      #region Rest ConverterMethods
      #endregion
      #region Rest SdtInterfaceMethods
      public SdtNotification_Appearance_Icon sdt
      {
         get {
            return (SdtNotification_Appearance_Icon)(object)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      #endregion
      /// <summary>
      /// Supplies a wrapped object before the Large and Small setters run, since the data-contract
      /// serializer skips constructors.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtNotification_Appearance_Icon();
         }
      } 

   }
}
