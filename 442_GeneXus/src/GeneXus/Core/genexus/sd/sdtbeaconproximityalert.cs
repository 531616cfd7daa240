/*
 * Defines BeaconProximityAlert, which holds an optional nested beacon region and flags for
 * notifying on entry and on exit, plus a REST wrapper that exposes it to data-contract
 * serialization. SdtBeaconProximityAlert keeps each value in a protected field, and every setter
 * marks its member dirty through SetDirty. It writes itself to JSON through AddObjectProperty. The
 * nested region is created lazily on its first read, so code that only needs to test for it must
 * use the field-based IsNull or ShouldSerialize checks rather than the getter.
 * SdtBeaconProximityAlert_RESTInterface holds one instance as sdt and forwards every member to it,
 * wrapping the region in that region's own REST type.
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
   [XmlRoot(ElementName="BeaconProximityAlert")]
   [XmlType(TypeName="BeaconProximityAlert" , Namespace="GeneXus" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtBeaconProximityAlert : GxUserType
   {
      /// <summary>
      /// Used by serializers. It assigns no context, so a region created lazily later receives this
      /// object's context field, which this constructor leaves unassigned.
      /// </summary>
      public SdtBeaconProximityAlert( )
      {
         /* Constructor for serialization */
         gxTv_SdtBeaconProximityAlert_Beaconregion_N = true;
      }

      public SdtBeaconProximityAlert(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by every instance and created empty on the first JsonMap call. Any name with no
      /// entry maps to null.
      /// </summary>
      private static Hashtable mapper;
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

      /// <summary>
      /// The region is tested on the field rather than through the getter, because reading the
      /// getter would create an empty region and mark it dirty. A null region is left out of the
      /// JSON, while both flags are always written.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtBeaconProximityAlert_Beaconregion != null )
         {
            AddObjectProperty("BeaconRegion", gxTv_SdtBeaconProximityAlert_Beaconregion, false);
         }
         AddObjectProperty("NotifyOnEntry", gxTpr_Notifyonentry, false);


         AddObjectProperty("NotifyOnExit", gxTpr_Notifyonexit, false);
         return;
      }
      #endregion

      #region Properties


      [SoapElement(ElementName="BeaconRegion")]
      [XmlElement(ElementName="BeaconRegion")]
      public SdtBeaconRegion gxTpr_Beaconregion
      {
         // Reading never returns null. A missing region is created with this object's context and
         // flagged dirty, so a plain read changes the object's state.
         get {
            if ( gxTv_SdtBeaconProximityAlert_Beaconregion == null )
            {
               gxTv_SdtBeaconProximityAlert_Beaconregion = new SdtBeaconRegion(context);
               SetDirty("Beaconregion");
            }
            return gxTv_SdtBeaconProximityAlert_Beaconregion ;
         }

         set {
            gxTv_SdtBeaconProximityAlert_Beaconregion = value;
            SetDirty("Beaconregion");
         }

      }

      /// <summary>
      /// Clears the region and raises the null flag. IsNull then reports true because it tests the
      /// field.
      /// </summary>
      public void gxTv_SdtBeaconProximityAlert_Beaconregion_SetNull()
      {
         gxTv_SdtBeaconProximityAlert_Beaconregion_N = true;
         gxTv_SdtBeaconProximityAlert_Beaconregion = null;
      }

      public bool gxTv_SdtBeaconProximityAlert_Beaconregion_IsNull()
      {
         return (gxTv_SdtBeaconProximityAlert_Beaconregion == null) ;
      }

      /// <summary>
      /// Lets the REST wrapper decide whether to emit the region without triggering the lazy
      /// creation in the getter.
      /// </summary>
      public bool ShouldSerializegxTpr_Beaconregion_Json()
      {
         return (gxTv_SdtBeaconProximityAlert_Beaconregion != null) ;
      }

      [SoapElement(ElementName="NotifyOnEntry")]
      [XmlElement(ElementName="NotifyOnEntry")]
      public bool gxTpr_Notifyonentry
      {
         get {
            return gxTv_SdtBeaconProximityAlert_Notifyonentry ;
         }

         set {
            gxTv_SdtBeaconProximityAlert_Notifyonentry = value;
            SetDirty("Notifyonentry");
         }

      }

      [SoapElement(ElementName="NotifyOnExit")]
      [XmlElement(ElementName="NotifyOnExit")]
      public bool gxTpr_Notifyonexit
      {
         get {
            return gxTv_SdtBeaconProximityAlert_Notifyonexit ;
         }

         set {
            gxTv_SdtBeaconProximityAlert_Notifyonexit = value;
            SetDirty("Notifyonexit");
         }

      }
      #endregion

      #region Initialization


      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }



      /// <summary>
      /// Backed by a static field, so a value set through any instance applies to all instances of
      /// this class.
      /// </summary>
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

      public void initialize( )
      {
         gxTv_SdtBeaconProximityAlert_Beaconregion_N = true;
         return  ;
      }

      #endregion

      #region Declaration

      protected bool gxTv_SdtBeaconProximityAlert_Beaconregion_N ;
      protected bool gxTv_SdtBeaconProximityAlert_Notifyonentry ;
      protected bool gxTv_SdtBeaconProximityAlert_Notifyonexit ;
      protected SdtBeaconRegion gxTv_SdtBeaconProximityAlert_Beaconregion=null ;
      #endregion
   }

   #region Rest interface
   [GeneXus.Utils.GxJsonSerialization("default")]
   [DataContract(Name=@"BeaconProximityAlert", Namespace="GeneXus")]
   public class SdtBeaconProximityAlert_RESTInterface : GxGenericCollectionItem<SdtBeaconProximityAlert>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtBeaconProximityAlert_RESTInterface() : base()
      {
      }

      public SdtBeaconProximityAlert_RESTInterface( SdtBeaconProximityAlert psdt ) : base(psdt)
      {
      }

      #region Rest Properties


      /// <summary>
      /// Returns null when there is no region, and EmitDefaultValue=false then drops the member
      /// from the output. Each read of a present region builds a new wrapper.
      /// </summary>
      [DataMember(Name="BeaconRegion", Order=0, EmitDefaultValue=false)]
      public GeneXus.Core.genexus.sd.SdtBeaconRegion_RESTInterface gxTpr_Beaconregion
      {
         get {
            
            if (sdt.ShouldSerializegxTpr_Beaconregion_Json())
               return new GeneXus.Core.genexus.sd.SdtBeaconRegion_RESTInterface(sdt.gxTpr_Beaconregion);
            else
               return null;
            
         }

         // The incoming wrapper must not be null, since its sdt is read to replace the region.
         set {
            sdt.gxTpr_Beaconregion = value.sdt;
         }

      }

      [DataMember(Name="NotifyOnEntry", Order=1)]
      public bool gxTpr_Notifyonentry
      {
         get {
            return sdt.gxTpr_Notifyonentry ;
         }

         set {
            sdt.gxTpr_Notifyonentry = value;
         }

      }

      [DataMember(Name="NotifyOnExit", Order=2)]
      public bool gxTpr_Notifyonexit
      {
         get {
            return sdt.gxTpr_Notifyonexit ;
         }

         set {
            sdt.gxTpr_Notifyonexit = value;
         }

      }
      #endregion

      public SdtBeaconProximityAlert sdt
      {
         get {
            return (SdtBeaconProximityAlert)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are read in. Data-contract deserialization skips constructors, and the
      /// forwarding setters need a target object.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtBeaconProximityAlert() ;
         }
      }
   }
   #endregion
}
