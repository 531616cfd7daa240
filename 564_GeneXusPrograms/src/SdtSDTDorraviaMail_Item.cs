/*
 * Describes one mail record with a nested collection of attachment entries, for XML, SOAP and JSON
 * use. The record's values are BucketName, ObjectKey, CFENumero, CFESerie, CFETipo,
 * Importdatetime, ImportStatus, MailID, Origin, Receiver, RUC, Sender and Subject. Scalar setters
 * store their value and call SetDirty. The Attachments collection is built on first read, and
 * ToJSON emits it only if it already exists. The import time is kept as a DateTime but crosses XML
 * as text through a separate nullable string property, where DateTime.MinValue turns into null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Item")]
   [XmlType(TypeName="Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDorraviaMail_Item : GxUserType
   {
      /// <summary>
      /// Sets only the string fields. The DateTime and Guid fields still start at DateTime.MinValue
      /// and Guid.Empty, because those are their default values, which matches what initialize
      /// assigns.
      /// </summary>
      public SdtSDTDorraviaMail_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDorraviaMail_Item_Bucketname = "";
         gxTv_SdtSDTDorraviaMail_Item_Cfeserie = "";
         gxTv_SdtSDTDorraviaMail_Item_Objectkey = "";
         gxTv_SdtSDTDorraviaMail_Item_Receiver = "";
         gxTv_SdtSDTDorraviaMail_Item_Ruc = "";
         gxTv_SdtSDTDorraviaMail_Item_Sender = "";
         gxTv_SdtSDTDorraviaMail_Item_Subject = "";
      }

      /// <summary>
      /// Stores the context first, because the lazily created Attachments collection is constructed
      /// with it.
      /// </summary>
      public SdtSDTDorraviaMail_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is never populated in this class, so the result is null for every name.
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
      /// Reads the Attachments field rather than gxTpr_Attachments, because that getter would
      /// create an empty collection and make the key always appear.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTDorraviaMail_Item_Attachments != null )
         {
            AddObjectProperty("Attachments", gxTv_SdtSDTDorraviaMail_Item_Attachments, false);
         }
         AddObjectProperty("BucketName", gxTpr_Bucketname, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         // The DateTime is turned into text with DateTimeUtil.TToC2 before it is added, while the
         // XML side formats it through GxDatetimeString instead.
         AddObjectProperty("Importdatetime", DateTimeUtil.TToC2( gxTpr_Importdatetime), false);
         AddObjectProperty("ImportStatus", gxTpr_Importstatus, false);
         AddObjectProperty("MailID", gxTpr_Mailid, false);
         AddObjectProperty("ObjectKey", gxTpr_Objectkey, false);
         AddObjectProperty("Origin", gxTpr_Origin, false);
         AddObjectProperty("Receiver", gxTpr_Receiver, false);
         AddObjectProperty("RUC", gxTpr_Ruc, false);
         AddObjectProperty("Sender", gxTpr_Sender, false);
         AddObjectProperty("Subject", gxTpr_Subject, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Serialized as an Attachments wrapper holding one AttachmentsItem element per entry. With
      /// IsNullable=false, no nil element is written for a null entry.
      /// </summary>
      [SoapElement(ElementName="Attachments" )]
      [XmlArray(ElementName="Attachments"  )]
      [XmlArrayItemAttribute(ElementName="AttachmentsItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDorraviaMail_Item_AttachmentsItem> gxTpr_Attachments
      {
         get {
            if ( gxTv_SdtSDTDorraviaMail_Item_Attachments == null )
            {
               // The type-name string passed here matches the XmlRoot name of
               // SdtSDTDorraviaMail_Item_AttachmentsItem.
               gxTv_SdtSDTDorraviaMail_Item_Attachments = new GXBaseCollection<SdtSDTDorraviaMail_Item_AttachmentsItem>( context, "SDTDorraviaMail.Item.AttachmentsItem", "");
            }
            return gxTv_SdtSDTDorraviaMail_Item_Attachments ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Attachments = value;
            SetDirty("Attachments");
         }
      }

      /// <summary>
      /// Like the other strings, this is never null after construction unless null is assigned, and
      /// ToJSON always emits it.
      /// </summary>
      [SoapElement(ElementName="BucketName" )]
      [XmlElement(ElementName="BucketName"  )]
      public string gxTpr_Bucketname
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_Bucketname ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Bucketname = value;
            SetDirty("Bucketname");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// XML-facing view of Importdatetime. The DateTime property below is hidden from XML and
      /// SOAP, so only this text form is exchanged.
      /// </summary>
      [SoapElement(ElementName="Importdatetime" )]
      [XmlElement(ElementName="Importdatetime" , IsNullable=true )]
      public string gxTpr_Importdatetime_Nullable
      {
         get {
            // An unset time (DateTime.MinValue) becomes null, which XmlSerializer writes as an
            // element marked nil because IsNullable is true. Any other time is rendered through
            // GxDatetimeString.
            if ( gxTv_SdtSDTDorraviaMail_Item_Importdatetime == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDorraviaMail_Item_Importdatetime).value ;
         }
         set {
            // Parses incoming text back to a DateTime with DateTimeUtil.CToT2 and writes the field
            // directly.
            gxTv_SdtSDTDorraviaMail_Item_Importdatetime = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Program code reads and writes the DateTime through this property, and its setter reports
      /// Importdatetime to SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Importdatetime
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_Importdatetime ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Importdatetime = value;
            SetDirty("Importdatetime");
         }
      }

      [SoapElement(ElementName="ImportStatus" )]
      [XmlElement(ElementName="ImportStatus"  )]
      public short gxTpr_Importstatus
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_Importstatus ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Importstatus = value;
            SetDirty("Importstatus");
         }
      }

      /// <summary>
      /// MailID is a Guid. initialize sets it to Guid.Empty, so a record whose MailID is never
      /// assigned carries Guid.Empty in both XML and JSON.
      /// </summary>
      [SoapElement(ElementName="MailID" )]
      [XmlElement(ElementName="MailID"  )]
      public Guid gxTpr_Mailid
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_Mailid ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Mailid = value;
            SetDirty("Mailid");
         }
      }

      [SoapElement(ElementName="ObjectKey" )]
      [XmlElement(ElementName="ObjectKey"  )]
      public string gxTpr_Objectkey
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_Objectkey ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Objectkey = value;
            SetDirty("Objectkey");
         }
      }

      [SoapElement(ElementName="Origin" )]
      [XmlElement(ElementName="Origin"  )]
      public short gxTpr_Origin
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_Origin ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Origin = value;
            SetDirty("Origin");
         }
      }

      [SoapElement(ElementName="Receiver" )]
      [XmlElement(ElementName="Receiver"  )]
      public string gxTpr_Receiver
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_Receiver ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Receiver = value;
            SetDirty("Receiver");
         }
      }

      [SoapElement(ElementName="RUC" )]
      [XmlElement(ElementName="RUC"  )]
      public string gxTpr_Ruc
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_Ruc ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Ruc = value;
            SetDirty("Ruc");
         }
      }

      [SoapElement(ElementName="Sender" )]
      [XmlElement(ElementName="Sender"  )]
      public string gxTpr_Sender
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_Sender ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Sender = value;
            SetDirty("Sender");
         }
      }

      [SoapElement(ElementName="Subject" )]
      [XmlElement(ElementName="Subject"  )]
      public string gxTpr_Subject
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_Subject ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_Subject = value;
            SetDirty("Subject");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings, the import time and MailID. Cfenumero, Cfetipo, Importstatus, Origin
      /// and Attachments keep their current values, which are zero or null right after
      /// construction.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDorraviaMail_Item_Bucketname = "";
         gxTv_SdtSDTDorraviaMail_Item_Cfeserie = "";
         gxTv_SdtSDTDorraviaMail_Item_Importdatetime = DateTime.MinValue;
         gxTv_SdtSDTDorraviaMail_Item_Mailid = Guid.Empty;
         gxTv_SdtSDTDorraviaMail_Item_Objectkey = "";
         gxTv_SdtSDTDorraviaMail_Item_Receiver = "";
         gxTv_SdtSDTDorraviaMail_Item_Ruc = "";
         gxTv_SdtSDTDorraviaMail_Item_Sender = "";
         gxTv_SdtSDTDorraviaMail_Item_Subject = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Stays null until gxTpr_Attachments is read or assigned, and ToJSON relies on that null to
      /// leave the key out.
      /// </summary>
      protected GXBaseCollection<SdtSDTDorraviaMail_Item_AttachmentsItem> gxTv_SdtSDTDorraviaMail_Item_Attachments=null ;
      protected string gxTv_SdtSDTDorraviaMail_Item_Bucketname ;
      protected int gxTv_SdtSDTDorraviaMail_Item_Cfenumero ;
      protected string gxTv_SdtSDTDorraviaMail_Item_Cfeserie ;
      protected short gxTv_SdtSDTDorraviaMail_Item_Cfetipo ;
      /// <summary>
      /// DateTime.MinValue here means the nullable XML property yields null.
      /// </summary>
      protected DateTime gxTv_SdtSDTDorraviaMail_Item_Importdatetime ;
      protected short gxTv_SdtSDTDorraviaMail_Item_Importstatus ;
      protected Guid gxTv_SdtSDTDorraviaMail_Item_Mailid ;
      protected string gxTv_SdtSDTDorraviaMail_Item_Objectkey ;
      protected short gxTv_SdtSDTDorraviaMail_Item_Origin ;
      protected string gxTv_SdtSDTDorraviaMail_Item_Receiver ;
      protected string gxTv_SdtSDTDorraviaMail_Item_Ruc ;
      protected string gxTv_SdtSDTDorraviaMail_Item_Sender ;
      protected string gxTv_SdtSDTDorraviaMail_Item_Subject ;
      #endregion
   }
}
