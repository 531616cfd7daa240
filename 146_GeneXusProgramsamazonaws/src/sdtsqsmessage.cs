/*
 * Defines a message type of ten string fields that can be written as XML, SOAP, JSON or a data
 * contract, plus a small lookup for three numeric codes. SdtSQSMessage keeps each value in a
 * protected field, and its property setters report each change through SetDirty. ToJSON reads the
 * same values back through the getters. SdtSQSMessage_RESTInterface holds no data of its own and
 * passes every property through to a wrapped SdtSQSMessage, creating one when deserialization
 * begins. gxdomainmigrateaws maps codes 1 to 3 to descriptions, and compact names back to codes,
 * using static tables that all callers share.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs.amazonaws {
   [XmlRoot(ElementName="SQSMessage" )]
   [XmlType(TypeName="SQSMessage" , Namespace="" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSQSMessage : GxUserType
   {
      /// <summary>
      /// Sets every field to an empty string so that serializers using this constructor never read
      /// a null field. This constructor does not assign context.
      /// </summary>
      public SdtSQSMessage( )
      {
         /* Constructor for serialization */
         gxTv_SdtSQSMessage_Type = "";
         gxTv_SdtSQSMessage_Messageid = "";
         gxTv_SdtSQSMessage_Topicarn = "";
         gxTv_SdtSQSMessage_Subject = "";
         gxTv_SdtSQSMessage_Message = "";
         gxTv_SdtSQSMessage_Timestamp = "";
         gxTv_SdtSQSMessage_Signatureversion = "";
         gxTv_SdtSQSMessage_Signature = "";
         gxTv_SdtSQSMessage_Signingcerturl = "";
         gxTv_SdtSQSMessage_Unsubscribeurl = "";
      }

      /// <summary>
      /// Stores the context first, then lets initialize clear the fields. The fields end up the
      /// same as with the parameterless constructor.
      /// </summary>
      public SdtSQSMessage( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// One instance serves all objects of this type, and it is created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes the ten values in a fixed order under their exact-case names, the same order the
      /// data-contract wrapper gives them. The values are read through the getters, so anything set
      /// through a property shows up here.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Type", gxTpr_Type, false);
         AddObjectProperty("MessageId", gxTpr_Messageid, false);
         AddObjectProperty("TopicArn", gxTpr_Topicarn, false);
         AddObjectProperty("Subject", gxTpr_Subject, false);
         AddObjectProperty("Message", gxTpr_Message, false);
         AddObjectProperty("Timestamp", gxTpr_Timestamp, false);
         AddObjectProperty("SignatureVersion", gxTpr_Signatureversion, false);
         AddObjectProperty("Signature", gxTpr_Signature, false);
         AddObjectProperty("SigningCertURL", gxTpr_Signingcerturl, false);
         AddObjectProperty("UnsubscribeURL", gxTpr_Unsubscribeurl, false);
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="Type" )]
      [XmlElement(ElementName="Type" )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtSQSMessage_Type ;
         }

         set {
            gxTv_SdtSQSMessage_Type = (string)(value);
            // Marks the field as changed under a name given in each setter. Later setters use the
            // property casing, for example "Messageid", not the JSON casing "MessageId".
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="MessageId" )]
      [SoapElement(ElementName="MessageId" )]
      public string gxTpr_Messageid
      {
         get {
            return gxTv_SdtSQSMessage_Messageid ;
         }

         set {
            gxTv_SdtSQSMessage_Messageid = (string)(value);
            SetDirty("Messageid");
         }

      }

      [XmlElement(ElementName="TopicArn" )]
      [SoapElement(ElementName="TopicArn" )]
      public string gxTpr_Topicarn
      {
         get {
            return gxTv_SdtSQSMessage_Topicarn ;
         }

         set {
            gxTv_SdtSQSMessage_Topicarn = (string)(value);
            SetDirty("Topicarn");
         }

      }

      [SoapElement(ElementName="Subject" )]
      [XmlElement(ElementName="Subject" )]
      public string gxTpr_Subject
      {
         get {
            return gxTv_SdtSQSMessage_Subject ;
         }

         set {
            gxTv_SdtSQSMessage_Subject = (string)(value);
            SetDirty("Subject");
         }

      }

      [SoapElement(ElementName="Message" )]
      [XmlElement(ElementName="Message" )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtSQSMessage_Message ;
         }

         set {
            gxTv_SdtSQSMessage_Message = (string)(value);
            SetDirty("Message");
         }

      }

      [SoapElement(ElementName="Timestamp" )]
      [XmlElement(ElementName="Timestamp" )]
      public string gxTpr_Timestamp
      {
         get {
            return gxTv_SdtSQSMessage_Timestamp ;
         }

         set {
            gxTv_SdtSQSMessage_Timestamp = (string)(value);
            SetDirty("Timestamp");
         }

      }

      [SoapElement(ElementName="SignatureVersion" )]
      [XmlElement(ElementName="SignatureVersion" )]
      public string gxTpr_Signatureversion
      {
         get {
            return gxTv_SdtSQSMessage_Signatureversion ;
         }

         set {
            gxTv_SdtSQSMessage_Signatureversion = (string)(value);
            SetDirty("Signatureversion");
         }

      }

      [XmlElement(ElementName="Signature" )]
      [SoapElement(ElementName="Signature" )]
      public string gxTpr_Signature
      {
         get {
            return gxTv_SdtSQSMessage_Signature ;
         }

         set {
            gxTv_SdtSQSMessage_Signature = (string)(value);
            SetDirty("Signature");
         }

      }

      [SoapElement(ElementName="SigningCertURL" )]
      [XmlElement(ElementName="SigningCertURL" )]
      public string gxTpr_Signingcerturl
      {
         get {
            return gxTv_SdtSQSMessage_Signingcerturl ;
         }

         set {
            gxTv_SdtSQSMessage_Signingcerturl = (string)(value);
            SetDirty("Signingcerturl");
         }

      }

      [XmlElement(ElementName="UnsubscribeURL" )]
      [SoapElement(ElementName="UnsubscribeURL" )]
      public string gxTpr_Unsubscribeurl
      {
         get {
            return gxTv_SdtSQSMessage_Unsubscribeurl ;
         }

         set {
            gxTv_SdtSQSMessage_Unsubscribeurl = (string)(value);
            SetDirty("Unsubscribeurl");
         }

      }

      #endregion

      /// <summary>
      /// Clears the fields directly instead of calling the setters, so no SetDirty call is made and
      /// no field is marked as changed.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSQSMessage_Type = "";
         gxTv_SdtSQSMessage_Messageid = "";
         gxTv_SdtSQSMessage_Topicarn = "";
         gxTv_SdtSQSMessage_Subject = "";
         gxTv_SdtSQSMessage_Message = "";
         gxTv_SdtSQSMessage_Timestamp = "";
         gxTv_SdtSQSMessage_Signatureversion = "";
         gxTv_SdtSQSMessage_Signature = "";
         gxTv_SdtSQSMessage_Signingcerturl = "";
         gxTv_SdtSQSMessage_Unsubscribeurl = "";
         return  ;
      }

      #region Declaration
      /// <summary>
      /// Backing fields for the properties above. The XML and SOAP element names come from the
      /// property attributes, not from these identifiers.
      /// </summary>
      protected string gxTv_SdtSQSMessage_Type;
      protected string gxTv_SdtSQSMessage_Messageid;
      protected string gxTv_SdtSQSMessage_Topicarn;
      protected string gxTv_SdtSQSMessage_Subject;
      protected string gxTv_SdtSQSMessage_Message;
      protected string gxTv_SdtSQSMessage_Timestamp;
      protected string gxTv_SdtSQSMessage_Signatureversion;
      protected string gxTv_SdtSQSMessage_Signature;
      protected string gxTv_SdtSQSMessage_Signingcerturl;
      protected string gxTv_SdtSQSMessage_Unsubscribeurl;
      #endregion
   }

   /// <summary>
   /// Data-contract view over an SdtSQSMessage. IRequiresSessionState is the ASP.NET marker that
   /// gives the handler session access.
   /// </summary>
   [DataContract(Name=@"SQSMessage", Namespace="")]
   public class SdtSQSMessage_RESTInterface : GxGenericCollectionItem<SdtSQSMessage>, IRequiresSessionState
   {
      public SdtSQSMessage_RESTInterface( ) : base()
      {
      }

      public SdtSQSMessage_RESTInterface( SdtSQSMessage psdt ) : base(psdt)
      {
      }

      #region Properties

      /// <summary>
      /// Order values 0 through 9 fix the element order in the serialized contract.
      /// </summary>
      [DataMember( Name="Type" , Order=0 )]
      public  string gxTpr_Type
      {
         get {
            return sdt.gxTpr_Type ;
         }

         set {
            // Writing through the wrapper calls the wrapped object's setter, so SetDirty runs
            // there as well.
            sdt.gxTpr_Type = value;
         }

      }

      [DataMember( Name="MessageId" , Order=1 )]
      public  string gxTpr_Messageid
      {
         get {
            return sdt.gxTpr_Messageid ;
         }

         set {
            sdt.gxTpr_Messageid = value;
         }

      }

      [DataMember( Name="TopicArn" , Order=2 )]
      public  string gxTpr_Topicarn
      {
         get {
            return sdt.gxTpr_Topicarn ;
         }

         set {
            sdt.gxTpr_Topicarn = value;
         }

      }

      [DataMember( Name="Subject" , Order=3 )]
      public  string gxTpr_Subject
      {
         get {
            return sdt.gxTpr_Subject ;
         }

         set {
            sdt.gxTpr_Subject = value;
         }

      }

      [DataMember( Name="Message" , Order=4 )]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      [DataMember( Name="Timestamp" , Order=5 )]
      public  string gxTpr_Timestamp
      {
         get {
            return sdt.gxTpr_Timestamp ;
         }

         set {
            sdt.gxTpr_Timestamp = value;
         }

      }

      [DataMember( Name="SignatureVersion" , Order=6 )]
      public  string gxTpr_Signatureversion
      {
         get {
            return sdt.gxTpr_Signatureversion ;
         }

         set {
            sdt.gxTpr_Signatureversion = value;
         }

      }

      [DataMember( Name="Signature" , Order=7 )]
      public  string gxTpr_Signature
      {
         get {
            return sdt.gxTpr_Signature ;
         }

         set {
            sdt.gxTpr_Signature = value;
         }

      }

      [DataMember( Name="SigningCertURL" , Order=8 )]
      public  string gxTpr_Signingcerturl
      {
         get {
            return sdt.gxTpr_Signingcerturl ;
         }

         set {
            sdt.gxTpr_Signingcerturl = value;
         }

      }

      [DataMember( Name="UnsubscribeURL" , Order=9 )]
      public  string gxTpr_Unsubscribeurl
      {
         get {
            return sdt.gxTpr_Unsubscribeurl ;
         }

         set {
            sdt.gxTpr_Unsubscribeurl = value;
         }

      }

      /// <summary>
      /// Casts the base class's Sdt to the message type. Every property above reads and writes
      /// through this cast.
      /// </summary>
      public SdtSQSMessage sdt
      {
         get {
            return (SdtSQSMessage)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer creates objects without running their constructors, so Sdt
      /// would be null when members arrive. This hook supplies an empty message before any property
      /// setter needs one.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSQSMessage() ;
         }
      }
      #endregion
   }
}

namespace GeneXus.Programs.amazonaws {
   /// <summary>
   /// Maps each numeric code to a display description, and each compact name to its code.
   /// Descriptions contain spaces, while the names used by getValue do not, so "DorraVia Mail SQS"
   /// is not a valid argument to getValue.
   /// </summary>
   public class gxdomainmigrateaws
   {
      /// <summary>
      /// The keys are boxed shorts, so a lookup must also box a short. A boxed int 2 is not equal
      /// to a boxed short 2 and would find nothing.
      /// </summary>
      private static Hashtable domain = new Hashtable()
      {
         {(short)1, @"DorraVia Mail SQS"},
         {(short)2, @"DorraVia Mail S3"},
         {(short)3, @"Black List SQS"}
      };

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value;
         // Key 3 returns its description. A missing key such as 0 or 4 returns an empty string,
         // not null.
         value = (string) (domain[key] == null ? "" : domain[key]);
         return value ;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value;
         value = new GxSimpleCollection<short>();
         // Hashtable enumeration order is not defined, so the keys are copied and sorted. As a
         // result, each call returns 1, 2, 3 in ascending order.
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach ( short item in keys )
         {
            value.Add(item);
         }
         return value ;
      }

      /// <summary>
      /// Built on the first getValue call instead of when the type loads, and reused after that.
      /// </summary>
      private static Hashtable domainMap ;
      /// <summary>
      /// On a static method, Synchronized locks on the type, so only one caller at a time can build
      /// and read domainMap. getDescription and getValues do not take this lock and read only the
      /// table that is built at type load.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["DorraViaMailSQS"] = (short)1;
            domainMap["DorraViaMailS3"] = (short)2;
            domainMap["BlackListSQS"] = (short)3;
         }
         // Names match exactly and are case-sensitive under the default comparer. For example,
         // "DorraViaMailS3" gives 2. A name not in the table gives null, and the unboxing cast
         // then throws NullReferenceException. A null key throws ArgumentNullException.
         return (short) domainMap[key] ;
      }

   }

}
