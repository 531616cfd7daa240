/*
 * Holds a filter with two optional parts, a list of CFE items and one AceptacionNSU object, and
 * maps it to XML, SOAP, JSON and a REST data contract. The GxUserType class keeps both parts in
 * fields that stay null until a getter first reads them. ToJSON and the ShouldSerialize checks
 * read those fields directly, so a part that was never touched is left out. The _RESTInterface
 * class wraps one instance and forwards each member to it, building child wrappers on read and
 * loading incoming data into the wrapped object on write.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaAceptacionRecibidos.Filtros")]
   [XmlType(TypeName="SDTEntradaAceptacionRecibidos.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaAceptacionRecibidos_Filtros : GxUserType
   {
      public SdtSDTEntradaAceptacionRecibidos_Filtros( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context because the lazy getters pass it to the child collection and object they
      /// create.
      /// </summary>
      public SdtSDTEntradaAceptacionRecibidos_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the name up in one static table shared by all instances and created on the first
      /// call; Hashtable returns null for a key it lacks, so an unmapped name gives null.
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
      /// Reads the backing fields, not the properties, because a getter would create an empty part
      /// and every part would then be written; a part that was never read or set stays out of the
      /// JSON.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacion != null )
         {
            AddObjectProperty("Aceptacion", gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacion, false);
         }
         if ( gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacionnsu != null )
         {
            AddObjectProperty("AceptacionNSU", gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacionnsu, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlArray puts the items under one Aceptacion element, with a CFE element for each item;
      /// for example, two items give Aceptacion holding two CFE elements.
      /// </summary>
      [SoapElement(ElementName="Aceptacion" )]
      [XmlArray(ElementName="Aceptacion"  )]
      [XmlArrayItemAttribute(ElementName="CFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_CFE> gxTpr_Aceptacion
      {
         get {
            // The first read creates an empty collection tied to the context and to the item type
            // name, so callers can add items without testing for null.
            if ( gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacion == null )
            {
               gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacion = new GXBaseCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_CFE>( context, "SDTEntradaAceptacionRecibidos.Filtros.CFE", "");
            }
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacion ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacion = value;
            // Any assignment, null included, is recorded with SetDirty; after a null is stored,
            // the next read creates a new empty list.
            SetDirty("Aceptacion");
         }
      }

      /// <summary>
      /// True only when the list exists and holds at least one item; a list created by one getter
      /// read but never filled gives false, so the REST side leaves it out.
      /// </summary>
      public bool ShouldSerializegxTpr_Aceptacion_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacion != null && gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacion.Count>0 ) ;
      }

      [SoapElement(ElementName="AceptacionNSU" )]
      [XmlElement(ElementName="AceptacionNSU"  )]
      public SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU gxTpr_Aceptacionnsu
      {
         get {
            if ( gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacionnsu == null )
            {
               gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacionnsu = new SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU(context);
            }
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacionnsu ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacionnsu = value;
            SetDirty("Aceptacionnsu");
         }
      }

      /// <summary>
      /// Unlike the collection test, any object that exists counts here, even one whose strings are
      /// all empty.
      /// </summary>
      public bool ShouldSerializegxTpr_Aceptacionnsu_Json( )
      {
         return (gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacionnsu != null) ;
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_CFE> gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacion=null ;
      protected SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_Aceptacionnsu=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaAceptacionRecibidos.Filtros" , Namespace="")]
   public class SdtSDTEntradaAceptacionRecibidos_Filtros_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaAceptacionRecibidos_Filtros>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaAceptacionRecibidos_Filtros_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaAceptacionRecibidos_Filtros_RESTInterface( SdtSDTEntradaAceptacionRecibidos_Filtros psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Aceptacion", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_RESTInterface> gxTpr_Aceptacion
      {
         get {
            // Builds a new wrapper on every read; returning null together with EmitDefaultValue
            // false makes the serializer drop the member.
            if ( sdt.ShouldSerializegxTpr_Aceptacion_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_RESTInterface>(sdt.gxTpr_Aceptacion);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Fills the wrapped object's collection, which its getter creates if needed, through
            // LoadCollection; value must not be null, since the call is made on it.
            value.LoadCollection(sdt.gxTpr_Aceptacion);
         }
      }

      [DataMember( Name="AceptacionNSU", Order=1, EmitDefaultValue=false)]
      public SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_RESTInterface gxTpr_Aceptacionnsu
      {
         get {
            if (sdt.ShouldSerializegxTpr_Aceptacionnsu_Json()) return new SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_RESTInterface(sdt.gxTpr_Aceptacionnsu) ; else return null ;
         }

         set {
            // Stores the incoming wrapper's inner object as this filter's AceptacionNSU; value
            // must not be null.
            sdt.gxTpr_Aceptacionnsu = value.sdt;
         }
      }

      /// <summary>
      /// Typed view of the base Sdt value; the cast throws if an object of another type was stored
      /// there.
      /// </summary>
      public SdtSDTEntradaAceptacionRecibidos_Filtros sdt
      {
         get {
            return (SdtSDTEntradaAceptacionRecibidos_Filtros)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before any member is read in. The data contract serializer does not call
      /// constructors, so without this step the forwarding setters would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaAceptacionRecibidos_Filtros() ;
         }
      }
      #endregion
   }
   #endregion
}
