/*
 * Defines BeaconRegion, a text identifier plus an optional BeaconInfo to match, together with a
 * REST wrapper for data-contract serialization. SdtBeaconRegion stores values in protected fields,
 * reports changes through SetDirty, and writes JSON with AddObjectProperty, omitting the match
 * when its field is null. The match is created lazily on the first read of gxTpr_Beaconmatch.
 * SdtBeaconRegion_RESTInterface forwards to a wrapped instance, trimming the identifier on output
 * and wrapping the match in SdtBeaconInfo_RESTInterface.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Notifications;
using GeneXus.IO;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml;
using System.Xml.Xsl;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.Types;
namespace GeneXus.Core.genexus.sd
{
   [XmlRoot(ElementName="BeaconRegion")]
   [XmlType(TypeName="BeaconRegion" , Namespace="GeneXus" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtBeaconRegion : GxUserType
   {
      /// <summary>
      /// Identifier starts as an empty string rather than null, so it holds a string value for JSON
      /// output until a setter assigns null.
      /// </summary>
      public SdtBeaconRegion( )
      {
         /* Constructor for serialization */
         gxTv_SdtBeaconRegion_Identifier = "";

         gxTv_SdtBeaconRegion_Beaconmatch_N = true;
      }

      public SdtBeaconRegion(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The lookup table is static and created empty on first use. Any name without an entry
      /// yields null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Identifier", gxTpr_Identifier, false);

         // Checked on the field so that serializing does not create and dirty an empty match
         // through the getter.
         if ( gxTv_SdtBeaconRegion_Beaconmatch != null )
         {
            AddObjectProperty("BeaconMatch", gxTv_SdtBeaconRegion_Beaconmatch, false);
         }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="Identifier")]
      [XmlElement(ElementName="Identifier")]
      public String gxTpr_Identifier
      {
         get {
            return gxTv_SdtBeaconRegion_Identifier ;
         }

         set {
            gxTv_SdtBeaconRegion_Identifier = value;
            SetDirty("Identifier");
         }

      }


      [SoapElement(ElementName="BeaconMatch")]
      [XmlElement(ElementName="BeaconMatch")]
      public SdtBeaconInfo gxTpr_Beaconmatch
      {
         // A missing match is created with this object's context and marked dirty, so the getter
         // never returns null.
         get {
            if ( gxTv_SdtBeaconRegion_Beaconmatch == null )
            {
               gxTv_SdtBeaconRegion_Beaconmatch = new SdtBeaconInfo(context);
               SetDirty("Beaconmatch");
            }
            return gxTv_SdtBeaconRegion_Beaconmatch ;
         }

         set {
            gxTv_SdtBeaconRegion_Beaconmatch = value;
            SetDirty("Beaconmatch");
         }

      }

      public void gxTv_SdtBeaconRegion_Beaconmatch_SetNull()
      {
         gxTv_SdtBeaconRegion_Beaconmatch_N = true;
         gxTv_SdtBeaconRegion_Beaconmatch = null;
      }

      public bool gxTv_SdtBeaconRegion_Beaconmatch_IsNull()
      {
         return (gxTv_SdtBeaconRegion_Beaconmatch == null) ;
      }

      /// <summary>
      /// Queried by the REST wrapper so it can omit the match without triggering lazy creation.
      /// </summary>
      public bool ShouldSerializegxTpr_Beaconmatch_Json()
      {
         return (gxTv_SdtBeaconRegion_Beaconmatch != null) ;
      }
      #endregion

      #region Initialization


      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }



      protected override GXTypeInfo TypeInfo
      {
         get{
               return _typeProps;
              }
         set{
               _typeProps= value;
            }
      }

      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;

      /// <summary>
      /// Called from the context constructor. It restores the same defaults that the parameterless
      /// constructor sets.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtBeaconRegion_Identifier = "";
         gxTv_SdtBeaconRegion_Beaconmatch_N = true;
         return  ;
      }

      #endregion

      #region Declaration

      protected String gxTv_SdtBeaconRegion_Identifier ;
      protected bool gxTv_SdtBeaconRegion_Beaconmatch_N ;
      protected SdtBeaconInfo gxTv_SdtBeaconRegion_Beaconmatch=null ;
      #endregion
   }

   #region Rest interface
   [GeneXus.Utils.GxJsonSerialization("default")]
   [DataContract(Name=@"BeaconRegion", Namespace="GeneXus")]
   public class SdtBeaconRegion_RESTInterface : GxGenericCollectionItem<SdtBeaconRegion>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtBeaconRegion_RESTInterface() : base()
      {
      }

      public SdtBeaconRegion_RESTInterface( SdtBeaconRegion psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Trailing blanks are removed on output only. A stored "ab  " is read back as "ab", while
      /// the setter stores text unchanged.
      /// </summary>
      [DataMember(Name="Identifier", Order=0)]
      public string gxTpr_Identifier
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Identifier) ;
         }

         set {
            sdt.gxTpr_Identifier = value;
         }

      }

      /// <summary>
      /// Null when no match exists, and EmitDefaultValue=false leaves a null member out of the
      /// output.
      /// </summary>
      [DataMember(Name="BeaconMatch", Order=1, EmitDefaultValue=false)]
      public GeneXus.Core.genexus.sd.SdtBeaconInfo_RESTInterface gxTpr_Beaconmatch
      {
         get {
            
            if (sdt.ShouldSerializegxTpr_Beaconmatch_Json())
               return new GeneXus.Core.genexus.sd.SdtBeaconInfo_RESTInterface(sdt.gxTpr_Beaconmatch);
            else
               return null;
            
         }

         // Expects a non-null wrapper, because its sdt is read to replace the match.
         set {
            sdt.gxTpr_Beaconmatch = value.sdt;
         }

      }
      #endregion

      public SdtBeaconRegion sdt
      {
         get {
            return (SdtBeaconRegion)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies a target object before members are read, since data-contract deserialization does
      /// not call constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtBeaconRegion() ;
         }
      }
   }
   #endregion
}
