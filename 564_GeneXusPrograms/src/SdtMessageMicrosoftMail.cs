/*
 * Holds one mail message's attachments, sender, subject and received time as a structure that can
 * be written as XML, SOAP or JSON. Attachments and Sender are created only when their properties
 * are first read, so ToJSON writes them only after some code has touched them, while Subject and
 * ReceivedDateTime are written on every call. The received time is kept as a DateTime, with
 * DateTime.MinValue standing for no date, and the XML form goes through a nullable text property
 * that turns that value into null.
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
      /// <summary>
      /// Used by the serializer. Subject starts empty rather than null, and the time field keeps
      /// its default, DateTime.MinValue.
      /// </summary>
      public SdtMessageMicrosoftMail( )
      {
         /* Constructor for serialization */
         gxTv_SdtMessageMicrosoftMail_Subject = "";
      }

      public SdtMessageMicrosoftMail( IGxContext context )
      {
         this.context = context;
         // Keeps the context first, because the lazily created collection and sender are built
         // with it, then sets the same starting values as the parameterless constructor.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is static and nothing here adds to it, so every lookup returns null.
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
         // A null field means the property was never read or set, and the key is then left out of
         // the JSON.
         if ( gxTv_SdtMessageMicrosoftMail_Attachments != null )
         {
            AddObjectProperty("Attachments", gxTv_SdtMessageMicrosoftMail_Attachments, false);
         }
         if ( gxTv_SdtMessageMicrosoftMail_Sender != null )
         {
            AddObjectProperty("Sender", gxTv_SdtMessageMicrosoftMail_Sender, false);
         }
         AddObjectProperty("Subject", gxTpr_Subject, false);
         // The time is turned to text by TToC2 before it is added, and a time that was never set
         // is still written, as DateTime.MinValue.
         AddObjectProperty("ReceivedDateTime", DateTimeUtil.TToC2( gxTpr_Receiveddatetime), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Attachments" )]
      [XmlArray(ElementName="Attachments"  )]
      [XmlArrayItemAttribute(ElementName="AttachmentsItem" , IsNullable=false )]
      public GXBaseCollection<SdtMessageMicrosoftMail_AttachmentsItem> gxTpr_Attachments
      {
         get {
            // Created on first read, so merely reading the property makes ToJSON write an
            // Attachments entry afterwards.
            if ( gxTv_SdtMessageMicrosoftMail_Attachments == null )
            {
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

      [SoapElement(ElementName="Subject" )]
      [XmlElement(ElementName="Subject"  )]
      public string gxTpr_Subject
      {
         get {
            return gxTv_SdtMessageMicrosoftMail_Subject ;
         }
         set {
            gxTv_SdtMessageMicrosoftMail_Subject = value;
            SetDirty("Subject");
         }
      }

      [SoapElement(ElementName="ReceivedDateTime" )]
      [XmlElement(ElementName="ReceivedDateTime" , IsNullable=true )]
      public string gxTpr_Receiveddatetime_Nullable
      {
         get {
            // MinValue stands for no date. The element is nullable, so XML then gets a null
            // element instead of a date.
            if ( gxTv_SdtMessageMicrosoftMail_Receiveddatetime == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtMessageMicrosoftMail_Receiveddatetime).value ;
         }
         set {
            gxTv_SdtMessageMicrosoftMail_Receiveddatetime = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Code reads and writes this DateTime view, while the serializers skip it and use the text
      /// property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Receiveddatetime
      {
         get {
            return gxTv_SdtMessageMicrosoftMail_Receiveddatetime ;
         }
         set {
            gxTv_SdtMessageMicrosoftMail_Receiveddatetime = value;
            SetDirty("Receiveddatetime");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtMessageMicrosoftMail_Subject = "";
         // MinValue is the no-date marker that the nullable getter checks.
         gxTv_SdtMessageMicrosoftMail_Receiveddatetime = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance and left empty.
      /// </summary>
      private static Hashtable mapper;
      protected GXBaseCollection<SdtMessageMicrosoftMail_AttachmentsItem> gxTv_SdtMessageMicrosoftMail_Attachments=null ;
      protected SdtMessageMicrosoftMail_Sender gxTv_SdtMessageMicrosoftMail_Sender=null ;
      protected string gxTv_SdtMessageMicrosoftMail_Subject ;
      protected DateTime gxTv_SdtMessageMicrosoftMail_Receiveddatetime ;
      #endregion
   }
}
