/*
 * Holds five strings, an expected action, a site key, a token, a user agent and a user IP address,
 * as one nested event object for JSON, XML or SOAP. Each property maps straight to a protected
 * field, and its setter records the change with SetDirty. Both constructors start every string as
 * empty rather than null. ToJSON writes all five in a fixed order, using the same names as the XML
 * elements.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SdtRecaptchav3EnterpriseRequest.Event")]
   [XmlType(TypeName="SdtRecaptchav3EnterpriseRequest.Event" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSdtRecaptchav3EnterpriseRequest_Event : GxUserType
   {
      /// <summary>
      /// This path sets the strings directly and leaves the context unset; the other constructor
      /// sets the context first and then gets the same empty strings from initialize.
      /// </summary>
      public SdtSdtRecaptchav3EnterpriseRequest_Event( )
      {
         /* Constructor for serialization */
         gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Expectedaction = "";
         gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Sitekey = "";
         gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Token = "";
         gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Useragent = "";
         gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Useripaddress = "";
      }

      public SdtSdtRecaptchav3EnterpriseRequest_Event( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances and created empty on the first call; nothing
      /// here adds entries, so every key maps to null.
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
      /// All five fields are always written, including empty ones. There is no null check because
      /// every field starts as an empty string, though a setter given null stores null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Expectedaction", gxTpr_Expectedaction, false);
         AddObjectProperty("Sitekey", gxTpr_Sitekey, false);
         AddObjectProperty("Token", gxTpr_Token, false);
         // The key is UserAgent with a capital A, matching the XML element, while the setter
         // records the change as Useragent.
         AddObjectProperty("UserAgent", gxTpr_Useragent, false);
         AddObjectProperty("Useripaddress", gxTpr_Useripaddress, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Expectedaction" )]
      [XmlElement(ElementName="Expectedaction"  )]
      public string gxTpr_Expectedaction
      {
         get {
            return gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Expectedaction ;
         }
         set {
            gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Expectedaction = value;
            SetDirty("Expectedaction");
         }
      }

      [SoapElement(ElementName="Sitekey" )]
      [XmlElement(ElementName="Sitekey"  )]
      public string gxTpr_Sitekey
      {
         get {
            return gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Sitekey ;
         }
         set {
            gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Sitekey = value;
            SetDirty("Sitekey");
         }
      }

      /// <summary>
      /// The token is stored and serialized as plain text with no length or format check.
      /// </summary>
      [SoapElement(ElementName="Token" )]
      [XmlElement(ElementName="Token"  )]
      public string gxTpr_Token
      {
         get {
            return gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Token ;
         }
         set {
            gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Token = value;
            SetDirty("Token");
         }
      }

      [SoapElement(ElementName="UserAgent" )]
      [XmlElement(ElementName="UserAgent"  )]
      public string gxTpr_Useragent
      {
         get {
            return gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Useragent ;
         }
         set {
            gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Useragent = value;
            SetDirty("Useragent");
         }
      }

      [SoapElement(ElementName="Useripaddress" )]
      [XmlElement(ElementName="Useripaddress"  )]
      public string gxTpr_Useripaddress
      {
         get {
            return gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Useripaddress ;
         }
         // Stored exactly as given; no format check is done on the address.
         set {
            gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Useripaddress = value;
            SetDirty("Useripaddress");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears all five strings without calling SetDirty, so a reset does not mark any field
      /// dirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Expectedaction = "";
         gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Sitekey = "";
         gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Token = "";
         gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Useragent = "";
         gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Useripaddress = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Expectedaction ;
      protected string gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Sitekey ;
      protected string gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Token ;
      protected string gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Useragent ;
      protected string gxTv_SdtSdtRecaptchav3EnterpriseRequest_Event_Useripaddress ;
      #endregion
   }
}
