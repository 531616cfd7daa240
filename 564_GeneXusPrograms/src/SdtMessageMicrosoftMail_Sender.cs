/*
 * Represents the sender of a mail message as a single nested Emailaddress object, for XML, SOAP
 * and JSON exchange. The nested object starts as null and is created with this instance's context
 * on the first read of gxTpr_Emailaddress. ToJSON writes it only when the field is non-null, so a
 * sender that was never touched produces no Emailaddress key.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="MessageMicrosoftMail.Sender")]
   [XmlType(TypeName="MessageMicrosoftMail.Sender" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtMessageMicrosoftMail_Sender : GxUserType
   {
      public SdtMessageMicrosoftMail_Sender( )
      {
         /* Constructor for serialization */
      }

      public SdtMessageMicrosoftMail_Sender( IGxContext context )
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
         // Reading the field directly keeps serialization from creating an empty Emailaddress as a
         // side effect.
         if ( gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress != null )
         {
            AddObjectProperty("Emailaddress", gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Emailaddress" )]
      [XmlElement(ElementName="Emailaddress"  )]
      public SdtMessageMicrosoftMail_Sender_Emailaddress gxTpr_Emailaddress
      {
         get {
            if ( gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress == null )
            {
               // Creation on read does not call SetDirty; only an explicit assignment marks
               // Emailaddress dirty.
               gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress = new SdtMessageMicrosoftMail_Sender_Emailaddress(context);
            }
            return gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress ;
         }
         set {
            // Assigning null is allowed. The next read then creates a new object whose address and
            // name are empty strings.
            gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress = value;
            SetDirty("Emailaddress");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtMessageMicrosoftMail_Sender_Emailaddress gxTv_SdtMessageMicrosoftMail_Sender_Emailaddress=null ;
      #endregion
   }
}
