/*
 * Carries one Key and Value string pair in the forms XML/SOAP, JSON and REST serialization use.
 * Both strings start empty in either constructor, and each setter calls SetDirty with the property
 * name. ToJSON writes both members on every call and ShouldSerializeSdtJson always returns true,
 * so even an empty pair is serialized. SdtGxKeyValue_RESTInterface wraps an instance, trims
 * trailing spaces on the way out and passes incoming values through unchanged.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Http.Server;
using System.Web.SessionState;
namespace GeneXus.Core.genexus.sd.synchronization
{
   [XmlRoot(ElementName="GxKeyValue")]
   [XmlType(TypeName="GxKeyValue" , Namespace="GeneXus" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGxKeyValue : GxUserType
   {
      public SdtGxKeyValue( )
      {
         /* Constructor for serialization */
         gxTv_SdtGxKeyValue_Key = "";
         gxTv_SdtGxKeyValue_Value = "";
      }

      public SdtGxKeyValue(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Uses a static name table created on the first call. This class adds no entries, so a key
      /// that is not found returns null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Writes both members with no condition, so a fresh pair produces Key and Value as empty
         // strings.
         AddObjectProperty("Key", gxTpr_Key, false);

         AddObjectProperty("Value", gxTpr_Value, false);
         return  ;
      }

      [SoapElement(ElementName="Key")]
      [XmlElement(ElementName="Key")]
      public String gxTpr_Key
      {
         get {
            return gxTv_SdtGxKeyValue_Key ;
         }

         set {
            // Stores the value as given, including null, so the empty-string default holds only
            // until a setter replaces it.
            gxTv_SdtGxKeyValue_Key = (String)(value);
            SetDirty("Key");
         }
      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public String gxTpr_Value
      {
         get {
            return gxTv_SdtGxKeyValue_Value ;
         }

         set {
            gxTv_SdtGxKeyValue_Value = (String)(value);
            SetDirty("Value");
         }
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      protected override GXTypeInfo TypeInfo
      {
      get {
         return _typeProps;
      }
      set {
         _typeProps = value;
      }
      }

      /// <summary>
      /// Resets both strings to empty. The context constructor calls it right after storing the
      /// context.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGxKeyValue_Key = "";
         gxTv_SdtGxKeyValue_Value = "";

         return  ;
      }

      static Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;
      protected String gxTv_SdtGxKeyValue_Key;
      protected String gxTv_SdtGxKeyValue_Value;
   }

   [DataContract(Name=@"GxKeyValue", Namespace="GeneXus")]
   [GxJsonSerialization("default")]
   public class SdtGxKeyValue_RESTInterface : GxGenericCollectionItem<SdtGxKeyValue>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGxKeyValue_RESTInterface( ) : base()
      {
      }

      public SdtGxKeyValue_RESTInterface( SdtGxKeyValue psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Right-trims on read only; a stored key of "abc  " is sent as "abc". The setter stores
      /// whatever arrives, so a round trip through this wrapper can drop trailing spaces.
      /// </summary>
      [DataMemberAttribute(Name="Key", Order=0)]

      public  String gxTpr_Key
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Key);
         }

         set {
            sdt.gxTpr_Key = (String)(value);
         }
      }

      [DataMemberAttribute(Name="Value", Order=1)]

      public  String gxTpr_Value
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Value);
         }

         set {
            sdt.gxTpr_Value = (String)(value);
         }
      }

      public SdtGxKeyValue sdt
      {
         get {
            return (SdtGxKeyValue)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates the wrapped pair before DataContract deserialization runs the setters, which would
      /// otherwise dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGxKeyValue() ;
         }
      }
   }
}
