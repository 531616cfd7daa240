/*
 * Holds the address and display name of a mail sender, the innermost part of the message's sender
 * structure, for XML, SOAP and JSON exchange. Both fields begin as empty strings from either
 * constructor, and setters record changes with SetDirty. ToJSON always writes both values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="MessageMicrosoftMail.Sender.Emailaddress")]
   [XmlType(TypeName="MessageMicrosoftMail.Sender.Emailaddress" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtMessageMicrosoftMail_Sender_Emailaddress : GxUserType
   {
      public SdtMessageMicrosoftMail_Sender_Emailaddress( )
      {
         /* Constructor for serialization */
         gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress_Address = "";
         gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress_Name = "";
      }

      public SdtMessageMicrosoftMail_Sender_Emailaddress( IGxContext context )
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
         // Writes Address, then a lowercase name, using the same spellings as the XML elements.
         // Empty strings are still written, and includeState is ignored.
         AddObjectProperty("Address", gxTpr_Address, false);
         AddObjectProperty("name", gxTpr_Name, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// No format check is made on the address: any string, including an empty one, is stored as
      /// given.
      /// </summary>
      [SoapElement(ElementName="Address" )]
      [XmlElement(ElementName="Address"  )]
      public string gxTpr_Address
      {
         get {
            return gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress_Address ;
         }
         set {
            gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress_Address = value;
            SetDirty("Address");
         }
      }

      [SoapElement(ElementName="name" )]
      [XmlElement(ElementName="name"  )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress_Name ;
         }
         set {
            gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress_Name = value;
            // The dirty name is Name with a capital, although the serialized element is name.
            SetDirty("Name");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Needed because the context constructor does not run the parameterless one. Without it,
      /// both fields would start as null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress_Address = "";
         gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress_Name = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress_Address ;
      protected string gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress_Name ;
      #endregion
   }
}
