/*
 * Holds the device token of one entry in SdtTarget's device list. Both constructors leave the
 * token as empty text rather than null. Setting it reports the change with SetDirty, and ToJSON
 * always writes it, empty or not.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.common.notifications
{
   [XmlRoot(ElementName="Target.Device")]
   [XmlType(TypeName="Target.Device" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTarget_Device : GxUserType
   {
      public SdtTarget_Device( )
      {
         /* Constructor for serialization */
         gxTv_SdtTarget_Device_Devicetoken = "";
      }

      /// <summary>
      /// The context constructor reaches the same empty token through initialize, so both
      /// construction paths agree.
      /// </summary>
      public SdtTarget_Device( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is static and built empty on first call; looking up any name absent from it
         // returns null.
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
         // The token is written whatever its value, empty text included.
         AddObjectProperty("DeviceToken", gxTpr_Devicetoken, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DeviceToken" )]
      [XmlElement(ElementName="DeviceToken"  )]
      public string gxTpr_Devicetoken
      {
         get {
            return gxTv_SdtTarget_Device_Devicetoken ;
         }
         set {
            gxTv_SdtTarget_Device_Devicetoken = value;
            SetDirty("Devicetoken");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtTarget_Device_Devicetoken = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtTarget_Device_Devicetoken ;
      #endregion
   }
}
