/*
 * Holds one attachment of a mail message, its content as a string and its name, for XML, SOAP and
 * JSON exchange. Both fields start as empty strings through either constructor, and every setter
 * marks its property dirty. ToJSON always writes both keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="MessageMicrosoftMail.AttachmentsItem")]
   [XmlType(TypeName="MessageMicrosoftMail.AttachmentsItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtMessageMicrosoftMail_AttachmentsItem : GxUserType
   {
      public SdtMessageMicrosoftMail_AttachmentsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtMessageMicrosoftMail_AttachmentsItem_Contentbytes = "";
         gxTv_SdtMessageMicrosoftMail_AttachmentsItem_Name = "";
      }

      public SdtMessageMicrosoftMail_AttachmentsItem( IGxContext context )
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
         // The JSON keys are Contentbytes and a lowercase name, matching the XML element names
         // rather than the property spelling. includeState is not consulted.
         AddObjectProperty("Contentbytes", gxTpr_Contentbytes, false);
         AddObjectProperty("name", gxTpr_Name, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The content is held as text; nothing here checks or converts its format.
      /// </summary>
      [SoapElement(ElementName="Contentbytes" )]
      [XmlElement(ElementName="Contentbytes"  )]
      public string gxTpr_Contentbytes
      {
         get {
            return gxTv_SdtMessageMicrosoftMail_AttachmentsItem_Contentbytes ;
         }
         set {
            gxTv_SdtMessageMicrosoftMail_AttachmentsItem_Contentbytes = value;
            SetDirty("Contentbytes");
         }
      }

      /// <summary>
      /// The element is a lowercase name in XML and SOAP, while SetDirty below records Name with a
      /// capital, so the serialized name and the dirty name differ only in case.
      /// </summary>
      [SoapElement(ElementName="name" )]
      [XmlElement(ElementName="name"  )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtMessageMicrosoftMail_AttachmentsItem_Name ;
         }
         set {
            gxTv_SdtMessageMicrosoftMail_AttachmentsItem_Name = value;
            SetDirty("Name");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Mirrors the parameterless constructor so that both construction paths start with empty
      /// strings instead of null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtMessageMicrosoftMail_AttachmentsItem_Contentbytes = "";
         gxTv_SdtMessageMicrosoftMail_AttachmentsItem_Name = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtMessageMicrosoftMail_AttachmentsItem_Contentbytes ;
      protected string gxTv_SdtMessageMicrosoftMail_AttachmentsItem_Name ;
      #endregion
   }
}
