/*
 * Holds one item's barcode data as two optional nested groups, gxTpr_Codbarabitab and
 * gxTpr_Codbarredpagos, which are serialized to XML, SOAP and JSON through the GeneXus GxUserType
 * base. Each group is created the first time its getter runs, using this object's context. ToJSON
 * writes only the groups that already exist, so merely reading a property makes that group appear
 * in the output. The REST wrapper class forwards every member to a wrapped instance and builds a
 * fresh child wrapper on each read.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Codbarras")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Codbarras" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Codbarras : GxUserType
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context so the getters can pass it to child groups they create later; the
      /// parameterless constructor above leaves the context field as the base class sets it.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on the first call and is shared by every instance; nothing in
      /// these files adds entries to it, so the lookup returns null for any name.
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
      /// The includeState flag does not change the output here. A group is written only when its
      /// field is non-null, which happens after its getter has run or after a setter stored a
      /// non-null value. Example: a new instance that was never read gives an empty JSON object,
      /// while reading gxTpr_Codbarabitab once makes "CodBarAbitab" appear with its ten empty
      /// strings.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab != null )
         {
            AddObjectProperty("CodBarAbitab", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos != null )
         {
            AddObjectProperty("CodBarRedPagos", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CodBarAbitab" )]
      [XmlElement(ElementName="CodBarAbitab"  )]
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab gxTpr_Codbarabitab
      {
         get {
            // Lazy creation means this getter never returns null. Because the context constructor
            // is used, the child's initialize runs and its strings start empty.
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab = new SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab(context);
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab ;
         }
         set {
            // A null value is accepted and removes the group from ToJSON output until the getter
            // recreates it. SetDirty receives the property name, not the element name.
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab = value;
            SetDirty("Codbarabitab");
         }
      }

      [SoapElement(ElementName="CodBarRedPagos" )]
      [XmlElement(ElementName="CodBarRedPagos"  )]
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos gxTpr_Codbarredpagos
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos = new SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos(context);
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos = value;
            SetDirty("Codbarredpagos");
         }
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
      /// Shared by all instances of this type and filled by no code in this file; see JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab=null ;
      protected SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Codbarras" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Codbarras>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Codbarras psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="CodBarAbitab", Order=0, EmitDefaultValue=false)]
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_RESTInterface gxTpr_Codbarabitab
      {
         // A new wrapper is built on every read around sdt's child. Reading the child creates it
         // when it is missing, so this value is never null and EmitDefaultValue=false never drops
         // the member.
         get {
            return new SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarabitab_RESTInterface(sdt.gxTpr_Codbarabitab) ;
         }

         set {
            // Stores the wrapped object of the incoming wrapper, so a null value throws when .sdt
            // is read.
            sdt.gxTpr_Codbarabitab = value.sdt;
         }
      }

      [DataMember( Name="CodBarRedPagos", Order=1, EmitDefaultValue=false)]
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_RESTInterface gxTpr_Codbarredpagos
      {
         get {
            return new SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_RESTInterface(sdt.gxTpr_Codbarredpagos) ;
         }

         set {
            sdt.gxTpr_Codbarredpagos = value.sdt;
         }
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras sdt
      {
         get {
            // Casts the untyped base Sdt to this wrapper's concrete type.
            return (SdtSDTEntradaEnvioCFE_CFEItem_Codbarras)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so this runs before members are
      /// read and gives the property setters an instance to write into. An sdt that is already set
      /// is kept.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Codbarras() ;
         }
      }
      #endregion
   }
   #endregion
}
