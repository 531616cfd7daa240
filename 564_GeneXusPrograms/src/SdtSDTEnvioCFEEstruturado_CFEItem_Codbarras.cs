/*
 * Holds one item's pair of nested records, Codbarabitab and Codbarredpagos, and exposes them to
 * XML/SOAP, GeneXus JSON and WCF data-contract REST serialization. The main class owns the two
 * child objects. Reading either property creates the child when it is absent, passing along this
 * object's context. The REST wrapper reads and writes through the wrapped instance. A child that
 * was never read or assigned stays null, and both JSON paths leave it out.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEEstruturado.CFEItem.Codbarras")]
   [XmlType(TypeName="SDTEnvioCFEEstruturado.CFEItem.Codbarras" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras : GxUserType
   {
      /// <summary>
      /// Leaves context unset, so a child created later by a property getter receives that unset
      /// context.
      /// </summary>
      public SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before initialize, so a child created lazily from now on inherits it.
      /// </summary>
      public SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created empty on first call and nothing in this class adds entries, so
      /// every lookup returns null.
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
      /// Only non-null children are written, so an object whose properties were never touched
      /// produces an empty JSON object; includeState is not consulted here.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarabitab != null )
         {
            AddObjectProperty("Codbarabitab", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarabitab, false);
         }
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarredpagos != null )
         {
            AddObjectProperty("Codbarredpagos", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarredpagos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Codbarabitab" )]
      [XmlElement(ElementName="Codbarabitab"  )]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarabitab gxTpr_Codbarabitab
      {
         // Reading this property has a side effect: it creates an empty child when none exists, so
         // ShouldSerializegxTpr_Codbarabitab_Json returns true from then on.
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarabitab == null )
            {
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarabitab = new SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarabitab(context);
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarabitab ;
         }
         // Assigning null is accepted and returns the child to the omitted state.
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarabitab = value;
            SetDirty("Codbarabitab");
         }
      }

      /// <summary>
      /// Reports whether the child exists without reading the property, so the check does not
      /// create one.
      /// </summary>
      public bool ShouldSerializegxTpr_Codbarabitab_Json( )
      {
         return (gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarabitab != null) ;
      }

      [SoapElement(ElementName="Codbarredpagos" )]
      [XmlElement(ElementName="Codbarredpagos"  )]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarredpagos gxTpr_Codbarredpagos
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarredpagos == null )
            {
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarredpagos = new SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarredpagos(context);
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarredpagos ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarredpagos = value;
            SetDirty("Codbarredpagos");
         }
      }

      public bool ShouldSerializegxTpr_Codbarredpagos_Json( )
      {
         return (gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarredpagos != null) ;
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances, because it is static.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarabitab gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarabitab=null ;
      protected SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarredpagos gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarredpagos=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// WCF data-contract view that reads and writes through the wrapped main object instead of
   /// holding its own copies.
   /// </summary>
   [DataContract(Name="SDTEnvioCFEEstruturado.CFEItem.Codbarras" , Namespace="")]
   public class SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_RESTInterface : GxGenericCollectionItem<SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_RESTInterface( ) : base()
      {
      }

      public SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_RESTInterface( SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Codbarabitab", Order=0, EmitDefaultValue=false)]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarabitab_RESTInterface gxTpr_Codbarabitab
      {
         // The existence check runs before the property is read, because reading the property
         // would create an empty child and turn an omitted member into an emitted one. A null
         // result plus EmitDefaultValue=false drops the member from the output.
         get {
            if (sdt.ShouldSerializegxTpr_Codbarabitab_Json()) return new SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarabitab_RESTInterface(sdt.gxTpr_Codbarabitab) ; else return null ;
         }

         set {
            sdt.gxTpr_Codbarabitab = value.sdt;
         }
      }

      [DataMember( Name="Codbarredpagos", Order=1, EmitDefaultValue=false)]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarredpagos_RESTInterface gxTpr_Codbarredpagos
      {
         get {
            if (sdt.ShouldSerializegxTpr_Codbarredpagos_Json()) return new SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_Codbarredpagos_RESTInterface(sdt.gxTpr_Codbarredpagos) ; else return null ;
         }

         set {
            sdt.gxTpr_Codbarredpagos = value.sdt;
         }
      }

      public SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras sdt
      {
         get {
            return (SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before members are deserialized, so the property setters have a wrapped object to
      /// write into. That object is built with the parameterless constructor and has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras() ;
         }
      }
      #endregion
   }
   #endregion
}
