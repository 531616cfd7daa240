/*
 * Holds a message object whose only content is an optional nested bounce record. The object can be
 * exposed to JSON, XML/SOAP and DataContract REST serialization. The plain class keeps the bounce
 * reference plus a null flag, and the REST wrapper reads and writes through that object, emitting
 * the bounce only when the reference is set. Reading the bounce property creates an empty record,
 * so simply reading it makes the record appear in later output.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails
{
   [XmlRoot(ElementName="SQSMessageBlackList")]
   [XmlType(TypeName="SQSMessageBlackList" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSQSMessageBlackList : GxUserType
   {
      public SdtSQSMessageBlackList( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Unlike the serialization constructor, this one runs initialize, which sets the bounce null
      /// flag to 1.
      /// </summary>
      public SdtSQSMessageBlackList( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is private and is never filled in this class, so the lookup returns null
      /// for every key.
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
      /// includeState is ignored. The bounce is written only when its reference is set, and an
      /// empty record created by the getter still counts as set.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSQSMessageBlackList_Bounce != null )
         {
            AddObjectProperty("bounce", gxTv_SdtSQSMessageBlackList_Bounce, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="bounce" )]
      [XmlElement(ElementName="bounce"  )]
      public SdtSQSMessageBlackList_bounce gxTpr_Bounce
      {
         // This getter never returns null and clears the null flag as a side effect. Code that
         // only needs to test for presence should call the IsNull method instead.
         get {
            if ( gxTv_SdtSQSMessageBlackList_Bounce == null )
            {
               gxTv_SdtSQSMessageBlackList_Bounce = new SdtSQSMessageBlackList_bounce(context);
            }
            gxTv_SdtSQSMessageBlackList_Bounce_N = 0;
            return gxTv_SdtSQSMessageBlackList_Bounce ;
         }
         set {
            gxTv_SdtSQSMessageBlackList_Bounce_N = 0;
            gxTv_SdtSQSMessageBlackList_Bounce = value;
            SetDirty("Bounce");
         }
      }

      public void gxTv_SdtSQSMessageBlackList_Bounce_SetNull( )
      {
         gxTv_SdtSQSMessageBlackList_Bounce_N = 1;
         gxTv_SdtSQSMessageBlackList_Bounce = null;
         return  ;
      }

      /// <summary>
      /// Only the reference is checked, not the null flag, so after the getter has run this returns
      /// false even if no field of the bounce was ever assigned.
      /// </summary>
      public bool gxTv_SdtSQSMessageBlackList_Bounce_IsNull( )
      {
         if ( gxTv_SdtSQSMessageBlackList_Bounce == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Bounce_Json( )
      {
         return (gxTv_SdtSQSMessageBlackList_Bounce != null) ;
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSQSMessageBlackList_Bounce_N = 1;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSQSMessageBlackList_Bounce_N;

      protected SdtSQSMessageBlackList_bounce gxTv_SdtSQSMessageBlackList_Bounce=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SQSMessageBlackList" , Namespace="")]
   public class SdtSQSMessageBlackList_RESTInterface : GxGenericCollectionItem<SdtSQSMessageBlackList>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSQSMessageBlackList_RESTInterface( ) : base()
      {
      }

      public SdtSQSMessageBlackList_RESTInterface( SdtSQSMessageBlackList psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="bounce", Order=0, EmitDefaultValue=false)]
      public SdtSQSMessageBlackList_bounce_RESTInterface gxTpr_Bounce
      {
         get {
            // Returning null when no bounce exists lets EmitDefaultValue=false drop the member
            // from the REST output.
            if (sdt.ShouldSerializegxTpr_Bounce_Json()) return new SdtSQSMessageBlackList_bounce_RESTInterface(sdt.gxTpr_Bounce) ; else return null ;
         }

         set {
            sdt.gxTpr_Bounce = value.sdt;
         }
      }

      public SdtSQSMessageBlackList sdt
      {
         get {
            return (SdtSQSMessageBlackList)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization skips constructors, so this creates the wrapped object before
      /// member setters write through sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSQSMessageBlackList() ;
         }
      }
      #endregion
   }
   #endregion
}
