/*
 * Holds a pair of strings, a notification platform and a platform identifier, as a serializable
 * structure that can be written as XML, SOAP or JSON. Both fields start as empty strings, either
 * from the parameterless constructor used by serializers or from initialize, which the context
 * constructor calls. Every property write goes through SetDirty with the same name used for the
 * XML element and the JSON key. ToJSON emits those two names with the current values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.common.notifications
{
   [XmlRoot(ElementName="DeviceToken")]
   [XmlType(TypeName="DeviceToken" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDeviceToken : GxUserType
   {
      public SdtDeviceToken( )
      {
         /* Constructor for serialization */
         gxTv_SdtDeviceToken_Notificationplatform = "";
         gxTv_SdtDeviceToken_Notificationplatformid = "";
      }

      /// <summary>
      /// Stores the context first, then resets both fields to empty strings through initialize.
      /// </summary>
      public SdtDeviceToken( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the shared static map on the first call. Nothing in this class adds
      /// entries, so every lookup returns null.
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
      /// includeState is not consulted, so both overloads emit the same two properties in the same
      /// order.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Notificationplatform", gxTpr_Notificationplatform, false);
         AddObjectProperty("Notificationplatformid", gxTpr_Notificationplatformid, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Notificationplatform" )]
      [XmlElement(ElementName="Notificationplatform"  )]
      public string gxTpr_Notificationplatform
      {
         get {
            return gxTv_SdtDeviceToken_Notificationplatform ;
         }
         set {
            gxTv_SdtDeviceToken_Notificationplatform = value;
            SetDirty("Notificationplatform");
         }
      }

      [SoapElement(ElementName="Notificationplatformid" )]
      [XmlElement(ElementName="Notificationplatformid"  )]
      public string gxTpr_Notificationplatformid
      {
         get {
            return gxTv_SdtDeviceToken_Notificationplatformid ;
         }
         set {
            gxTv_SdtDeviceToken_Notificationplatformid = value;
            SetDirty("Notificationplatformid");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtDeviceToken_Notificationplatform = "";
         gxTv_SdtDeviceToken_Notificationplatformid = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtDeviceToken_Notificationplatform ;
      protected string gxTv_SdtDeviceToken_Notificationplatformid ;
      #endregion
   }
}
