/*
 * Pairs an EMail string with a Recordtype string in two shapes. SdtSDT_PostMark_Bounce is a
 * GxUserType serialized through XmlSerializer attributes and ToJSON.
 * SdtSDT_PostMark_Bounce_RESTInterface is a DataContract wrapper whose properties read and write a
 * wrapped instance held in the inherited Sdt property. Because both shapes share that one object,
 * a change through either is seen by the other. Before data-contract deserialization fills the
 * wrapper, checkSdt makes sure an instance exists to receive the values.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.PostMark.Bounce")]
   [XmlType(TypeName="SDT.PostMark.Bounce" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_PostMark_Bounce : GxUserType
   {
      public SdtSDT_PostMark_Bounce( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_PostMark_Bounce_Email = "";
         gxTv_SdtSDT_PostMark_Bounce_Recordtype = "";
      }

      public SdtSDT_PostMark_Bounce( IGxContext context )
      {
         this.context = context;
         // initialize sets both strings to empty, the same as the parameterless constructor, so
         // the two constructors differ only in the stored context.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The static table is never filled here, so every key maps to null.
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
         AddObjectProperty("EMail", gxTpr_Email, false);
         AddObjectProperty("Recordtype", gxTpr_Recordtype, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail"  )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtSDT_PostMark_Bounce_Email ;
         }
         set {
            gxTv_SdtSDT_PostMark_Bounce_Email = value;
            SetDirty("Email");
         }
      }

      [SoapElement(ElementName="Recordtype" )]
      [XmlElement(ElementName="Recordtype"  )]
      public string gxTpr_Recordtype
      {
         get {
            return gxTv_SdtSDT_PostMark_Bounce_Recordtype ;
         }
         set {
            gxTv_SdtSDT_PostMark_Bounce_Recordtype = value;
            SetDirty("Recordtype");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_PostMark_Bounce_Email = "";
         gxTv_SdtSDT_PostMark_Bounce_Recordtype = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_PostMark_Bounce_Email ;
      protected string gxTv_SdtSDT_PostMark_Bounce_Recordtype ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Names the data contract after the XML type, so the REST form uses the same name.
   /// IRequiresSessionState is an ASP.NET marker interface that asks for read and write access to
   /// session state.
   /// </summary>
   [DataContract(Name="SDT.PostMark.Bounce" , Namespace="")]
   public class SdtSDT_PostMark_Bounce_RESTInterface : GxGenericCollectionItem<SdtSDT_PostMark_Bounce>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDT_PostMark_Bounce_RESTInterface( ) : base()
      {
      }

      public SdtSDT_PostMark_Bounce_RESTInterface( SdtSDT_PostMark_Bounce psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order fixes the member sequence in the data contract: EMail first, then Recordtype.
      /// </summary>
      [DataMember( Name="EMail", Order=0 )]
      public string gxTpr_Email
      {
         get {
            return sdt.gxTpr_Email ;
         }

         set {
            // Forwards to the wrapped setter, so SetDirty runs on the inner object. If there is no
            // inner object this would throw a NullReferenceException, which is why checkSdt runs
            // before deserialization.
            sdt.gxTpr_Email = value;
         }
      }

      [DataMember( Name="Recordtype", Order=1 )]
      public string gxTpr_Recordtype
      {
         get {
            return sdt.gxTpr_Recordtype ;
         }

         set {
            sdt.gxTpr_Recordtype = value;
         }
      }

      public SdtSDT_PostMark_Bounce sdt
      {
         get {
            // This is a cast, not a conversion. If Sdt holds another type, it throws
            // InvalidCastException.
            return (SdtSDT_PostMark_Bounce)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization does not run constructors. Without this callback, sdt would
      /// be null when the setters above forward values. The new instance comes from the
      /// parameterless constructor, so it has empty strings and no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDT_PostMark_Bounce() ;
         }
      }
      #endregion
   }
   #endregion
}
