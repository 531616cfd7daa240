/*
 * Models a mail message as two nested parts, a collection of attachment items and a sender, for
 * XML, SOAP and JSON exchange. Both parts start as null and are built on first read through their
 * getters, so reading a property is enough to create it. ToJSON checks the fields, not the
 * getters. A part never touched is left out of the JSON, while one that was only read appears even
 * if it is empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="MessageMicrosoftMail")]
   [XmlType(TypeName="MessageMicrosoftMail" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtMessageMicrosoftMail : GxUserType
   {
      public SdtMessageMicrosoftMail( )
      {
         /* Constructor for serialization */
      }

      public SdtMessageMicrosoftMail( IGxContext context )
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
         // Testing the field bypasses the getter, which would otherwise create an empty collection
         // and so always emit Attachments.
         if ( gxTv_SdtMessageMicrosoftMail_Attachments != null )
         {
            AddObjectProperty("Attachments", gxTv_SdtMessageMicrosoftMail_Attachments, false);
         }
         if ( gxTv_SdtMessageMicrosoftMail_Sender != null )
         {
            AddObjectProperty("Sender", gxTv_SdtMessageMicrosoftMail_Sender, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML the collection becomes an Attachments element with one AttachmentsItem child per
      /// entry. IsNullable=false means null entries are omitted rather than written as nil
      /// elements.
      /// </summary>
      [SoapElement(ElementName="Attachments" )]
      [XmlArray(ElementName="Attachments"  )]
      [XmlArrayItemAttribute(ElementName="AttachmentsItem" , IsNullable=false )]
      public GXBaseCollection<SdtMessageMicrosoftMail_AttachmentsItem> gxTpr_Attachments
      {
         get {
            if ( gxTv_SdtMessageMicrosoftMail_Attachments == null )
            {
               // The lazy collection is created without SetDirty, so merely reading it leaves the
               // dirty state unchanged. Its items are typed as
               // MessageMicrosoftMail.AttachmentsItem.
               gxTv_SdtMessageMicrosoftMail_Attachments = new GXBaseCollection<SdtMessageMicrosoftMail_AttachmentsItem>( context, "MessageMicrosoftMail.AttachmentsItem", "");
            }
            return gxTv_SdtMessageMicrosoftMail_Attachments ;
         }
         set {
            gxTv_SdtMessageMicrosoftMail_Attachments = value;
            SetDirty("Attachments");
         }
      }

      [SoapElement(ElementName="Sender" )]
      [XmlElement(ElementName="Sender"  )]
      public SdtMessageMicrosoftMail_Sender gxTpr_Sender
      {
         get {
            if ( gxTv_SdtMessageMicrosoftMail_Sender == null )
            {
               gxTv_SdtMessageMicrosoftMail_Sender = new SdtMessageMicrosoftMail_Sender(context);
            }
            return gxTv_SdtMessageMicrosoftMail_Sender ;
         }
         set {
            gxTv_SdtMessageMicrosoftMail_Sender = value;
            SetDirty("Sender");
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
      protected GXBaseCollection<SdtMessageMicrosoftMail_AttachmentsItem> gxTv_SdtMessageMicrosoftMail_Attachments=null ;
      protected SdtMessageMicrosoftMail_Sender gxTv_SdtMessageMicrosoftMail_Sender=null ;
      #endregion
   }
}
