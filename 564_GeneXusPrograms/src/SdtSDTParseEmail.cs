/*
 * Holds the fields of one parsed email message: sender name, address and IP, recipient address,
 * subject, two timestamps and a nested attachment object. Strings start empty, and both dates
 * start at DateTime.MinValue, which the code treats as no date. Each date has two properties: a
 * DateTime one used by code and JSON but ignored by XML and SOAP, and a string _Nullable one used
 * by XML that returns null for MinValue. ToJSON converts the dates with DateTimeUtil.TToC2 and
 * writes the attachment only after it has been created.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParseEmail")]
   [XmlType(TypeName="SDTParseEmail" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParseEmail : GxUserType
   {
      public SdtSDTParseEmail( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParseEmail_Recipientaddress = "";
         gxTv_SdtSDTParseEmail_Senderaddress = "";
         gxTv_SdtSDTParseEmail_Senderip = "";
         gxTv_SdtSDTParseEmail_Sendername = "";
         gxTv_SdtSDTParseEmail_Subject = "";
      }

      public SdtSDTParseEmail( IGxContext context )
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
         // Attachment is left out while its field is null. The getter creates it on first read,
         // and after that it is always written, even when all its strings are empty.
         if ( gxTv_SdtSDTParseEmail_Attachment != null )
         {
            AddObjectProperty("Attachment", gxTv_SdtSDTParseEmail_Attachment, false);
         }
         // JSON dates are turned into text here with DateTimeUtil.TToC2, while the XML property
         // uses GxDatetimeString. The JSON and XML text for the same date therefore come from
         // different helpers.
         AddObjectProperty("Downloaddate", DateTimeUtil.TToC2( gxTpr_Downloaddate), false);
         AddObjectProperty("Emaildate", DateTimeUtil.TToC2( gxTpr_Emaildate), false);
         AddObjectProperty("Recipientaddress", gxTpr_Recipientaddress, false);
         AddObjectProperty("Senderaddress", gxTpr_Senderaddress, false);
         AddObjectProperty("Senderip", gxTpr_Senderip, false);
         AddObjectProperty("Sendername", gxTpr_Sendername, false);
         AddObjectProperty("Subject", gxTpr_Subject, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Attachment" )]
      [XmlElement(ElementName="Attachment"  )]
      public SdtSDTParseEmail_Attachment gxTpr_Attachment
      {
         get {
            // Creating the attachment on first read spares callers a null check and hands it this
            // message's context. The creation itself does not call SetDirty.
            if ( gxTv_SdtSDTParseEmail_Attachment == null )
            {
               gxTv_SdtSDTParseEmail_Attachment = new SdtSDTParseEmail_Attachment(context);
            }
            return gxTv_SdtSDTParseEmail_Attachment ;
         }
         set {
            gxTv_SdtSDTParseEmail_Attachment = value;
            SetDirty("Attachment");
         }
      }

      /// <summary>
      /// XML reads and writes Downloaddate through this string property. DateTime.MinValue becomes
      /// null, which IsNullable=true writes as a nil element instead of dropping it.
      /// </summary>
      [SoapElement(ElementName="Downloaddate" )]
      [XmlElement(ElementName="Downloaddate" , IsNullable=true )]
      public string gxTpr_Downloaddate_Nullable
      {
         get {
            if ( gxTv_SdtSDTParseEmail_Downloaddate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTParseEmail_Downloaddate).value ;
         }
         set {
            // Parses through DateTimeUtil.CToT2 and assigns the field directly, so unlike
            // gxTpr_Downloaddate this path does not call SetDirty.
            gxTv_SdtSDTParseEmail_Downloaddate = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date is serialized only once, through
      /// gxTpr_Downloaddate_Nullable. Assigning MinValue here makes that property return null.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Downloaddate
      {
         get {
            return gxTv_SdtSDTParseEmail_Downloaddate ;
         }
         set {
            gxTv_SdtSDTParseEmail_Downloaddate = value;
            SetDirty("Downloaddate");
         }
      }

      /// <summary>
      /// Emaildate follows the same rule in XML as Downloaddate: MinValue becomes null.
      /// </summary>
      [SoapElement(ElementName="Emaildate" )]
      [XmlElement(ElementName="Emaildate" , IsNullable=true )]
      public string gxTpr_Emaildate_Nullable
      {
         get {
            if ( gxTv_SdtSDTParseEmail_Emaildate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTParseEmail_Emaildate).value ;
         }
         set {
            // Like the Downloaddate string setter, this assigns the field without calling
            // SetDirty.
            gxTv_SdtSDTParseEmail_Emaildate = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Emaildate
      {
         get {
            return gxTv_SdtSDTParseEmail_Emaildate ;
         }
         set {
            gxTv_SdtSDTParseEmail_Emaildate = value;
            SetDirty("Emaildate");
         }
      }

      [SoapElement(ElementName="Recipientaddress" )]
      [XmlElement(ElementName="Recipientaddress"  )]
      public string gxTpr_Recipientaddress
      {
         get {
            return gxTv_SdtSDTParseEmail_Recipientaddress ;
         }
         set {
            gxTv_SdtSDTParseEmail_Recipientaddress = value;
            SetDirty("Recipientaddress");
         }
      }

      [SoapElement(ElementName="Senderaddress" )]
      [XmlElement(ElementName="Senderaddress"  )]
      public string gxTpr_Senderaddress
      {
         get {
            return gxTv_SdtSDTParseEmail_Senderaddress ;
         }
         set {
            gxTv_SdtSDTParseEmail_Senderaddress = value;
            SetDirty("Senderaddress");
         }
      }

      [SoapElement(ElementName="Senderip" )]
      [XmlElement(ElementName="Senderip"  )]
      public string gxTpr_Senderip
      {
         get {
            return gxTv_SdtSDTParseEmail_Senderip ;
         }
         set {
            gxTv_SdtSDTParseEmail_Senderip = value;
            SetDirty("Senderip");
         }
      }

      [SoapElement(ElementName="Sendername" )]
      [XmlElement(ElementName="Sendername"  )]
      public string gxTpr_Sendername
      {
         get {
            return gxTv_SdtSDTParseEmail_Sendername ;
         }
         set {
            gxTv_SdtSDTParseEmail_Sendername = value;
            SetDirty("Sendername");
         }
      }

      [SoapElement(ElementName="Subject" )]
      [XmlElement(ElementName="Subject"  )]
      public string gxTpr_Subject
      {
         get {
            return gxTv_SdtSDTParseEmail_Subject ;
         }
         set {
            gxTv_SdtSDTParseEmail_Subject = value;
            SetDirty("Subject");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // MinValue is the empty marker that both _Nullable getters test for. Any other starting
         // value would be written out as a real date.
         gxTv_SdtSDTParseEmail_Downloaddate = DateTime.MinValue;
         gxTv_SdtSDTParseEmail_Emaildate = DateTime.MinValue;
         gxTv_SdtSDTParseEmail_Recipientaddress = "";
         gxTv_SdtSDTParseEmail_Senderaddress = "";
         gxTv_SdtSDTParseEmail_Senderip = "";
         gxTv_SdtSDTParseEmail_Sendername = "";
         gxTv_SdtSDTParseEmail_Subject = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTParseEmail_Attachment gxTv_SdtSDTParseEmail_Attachment=null ;
      protected DateTime gxTv_SdtSDTParseEmail_Downloaddate ;
      protected DateTime gxTv_SdtSDTParseEmail_Emaildate ;
      protected string gxTv_SdtSDTParseEmail_Recipientaddress ;
      protected string gxTv_SdtSDTParseEmail_Senderaddress ;
      protected string gxTv_SdtSDTParseEmail_Senderip ;
      protected string gxTv_SdtSDTParseEmail_Sendername ;
      protected string gxTv_SdtSDTParseEmail_Subject ;
      #endregion
   }
}
