/*
 * Carries the two strings GxAppVersion and Synchronizer in the forms XML/SOAP, JSON and REST
 * serialization use. Both strings start empty in either constructor, and each setter calls
 * SetDirty with the property name. ToJSON writes both members on every call and
 * ShouldSerializeSdtJson always returns true, so an object with two empty strings is still
 * serialized. SdtSynchronizationInfo_RESTInterface reads and writes through a wrapped instance and
 * right-trims values on read.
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
   [XmlRoot(ElementName="SynchronizationInfo")]
   [XmlType(TypeName="SynchronizationInfo" , Namespace="GeneXus" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSynchronizationInfo : GxUserType
   {
      /// <summary>
      /// Sets both strings to empty, so a bare instance holds empty text rather than null in each
      /// member.
      /// </summary>
      public SdtSynchronizationInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSynchronizationInfo_Gxappversion = "";
         gxTv_SdtSynchronizationInfo_Synchronizer = "";
      }

      public SdtSynchronizationInfo(IGxContext context)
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

      /// <summary>
      /// Has no condition on either member, so empty or null values reach AddObjectProperty as they
      /// are.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("GxAppVersion", gxTpr_Gxappversion, false);

         AddObjectProperty("Synchronizer", gxTpr_Synchronizer, false);
         return  ;
      }

      [SoapElement(ElementName="GxAppVersion")]
      [XmlElement(ElementName="GxAppVersion")]
      public String gxTpr_Gxappversion
      {
         get {
            return gxTv_SdtSynchronizationInfo_Gxappversion ;
         }

         // Stores the value unchanged, including null or trailing spaces. Trimming happens only in
         // the REST wrapper's getters.
         set {
            gxTv_SdtSynchronizationInfo_Gxappversion = (String)(value);
            SetDirty("Gxappversion");
         }
      }

      [SoapElement(ElementName="Synchronizer")]
      [XmlElement(ElementName="Synchronizer")]
      public String gxTpr_Synchronizer
      {
         get {
            return gxTv_SdtSynchronizationInfo_Synchronizer ;
         }

         set {
            gxTv_SdtSynchronizationInfo_Synchronizer = (String)(value);
            SetDirty("Synchronizer");
         }
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// Static backing field, so setting TypeInfo on any instance changes it for every instance of
      /// this type.
      /// </summary>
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
      /// Sets the same empty-string defaults as the parameterless constructor. The context
      /// constructor calls it after storing the context.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSynchronizationInfo_Gxappversion = "";
         gxTv_SdtSynchronizationInfo_Synchronizer = "";

         return  ;
      }

      static Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;
      protected String gxTv_SdtSynchronizationInfo_Gxappversion;
      protected String gxTv_SdtSynchronizationInfo_Synchronizer;
   }

   [DataContract(Name=@"SynchronizationInfo", Namespace="GeneXus")]
   [GxJsonSerialization("default")]
   public class SdtSynchronizationInfo_RESTInterface : GxGenericCollectionItem<SdtSynchronizationInfo>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSynchronizationInfo_RESTInterface( ) : base()
      {
      }

      public SdtSynchronizationInfo_RESTInterface( SdtSynchronizationInfo psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Right-trims on read, so "x  " is returned as "x", while input is stored exactly as sent.
      /// Synchronizer follows the same rule.
      /// </summary>
      [DataMemberAttribute(Name="GxAppVersion", Order=0)]

      public  String gxTpr_Gxappversion
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Gxappversion);
         }

         set {
            sdt.gxTpr_Gxappversion = (String)(value);
         }
      }

      [DataMemberAttribute(Name="Synchronizer", Order=1)]

      public  String gxTpr_Synchronizer
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Synchronizer);
         }

         set {
            sdt.gxTpr_Synchronizer = (String)(value);
         }
      }

      public SdtSynchronizationInfo sdt
      {
         get {
            return (SdtSynchronizationInfo)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Makes sure a wrapped instance exists before DataContract deserialization calls the
      /// setters, which write through sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSynchronizationInfo() ;
         }
      }
   }
}
