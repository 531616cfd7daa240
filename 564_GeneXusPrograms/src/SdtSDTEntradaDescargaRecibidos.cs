/*
 * Holds a header part and a filter part for the DescargaRecibidos input and exposes them to JSON,
 * XML/SOAP and a data-contract REST form. Neither part exists until its getter is first read, and
 * the getter then builds it with this object's context. Output code checks only the stored fields,
 * so serializing an untouched object yields no parts at all. The REST wrapper forwards to the
 * wrapped instance and wraps each part in its own REST type when reading.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaDescargaRecibidos")]
   [XmlType(TypeName="SDTEntradaDescargaRecibidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaDescargaRecibidos : GxUserType
   {
      /// <summary>
      /// Leaves context unset and both parts null. This is the form checkSdt creates during REST
      /// deserialization.
      /// </summary>
      public SdtSDTEntradaDescargaRecibidos( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Parts created lazily by this instance's getters inherit the context stored here.
      /// initialize adds nothing further.
      /// </summary>
      public SdtSDTEntradaDescargaRecibidos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for every key, because the private static mapper is never filled in this
      /// class. It is built on the first call and shared by all instances.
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
      /// Reads the fields directly so that serializing does not create parts. Each present part is
      /// added in full, while an absent part leaves no key at all. The includeState argument is
      /// unused.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaDescargaRecibidos_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEntradaDescargaRecibidos_Encabezado, false);
         }
         if ( gxTv_SdtSDTEntradaDescargaRecibidos_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTEntradaDescargaRecibidos_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaDescargaRecibidos_Encabezado gxTpr_Encabezado
      {
         get {
            // The first read creates the part, so even a read done only to inspect it makes the
            // part present in later output.
            if ( gxTv_SdtSDTEntradaDescargaRecibidos_Encabezado == null )
            {
               gxTv_SdtSDTEntradaDescargaRecibidos_Encabezado = new SdtSDTEntradaDescargaRecibidos_Encabezado(context);
            }
            return gxTv_SdtSDTEntradaDescargaRecibidos_Encabezado ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Encabezado = value;
            // Replaces the part outright. Setting null removes it from output until the next read
            // creates a new, empty one.
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Applies the same null test as ToJSON without calling the getter, so the check has no side
      /// effect.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTEntradaDescargaRecibidos_Encabezado != null) ;
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTEntradaDescargaRecibidos_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTEntradaDescargaRecibidos_Filtros == null )
            {
               gxTv_SdtSDTEntradaDescargaRecibidos_Filtros = new SdtSDTEntradaDescargaRecibidos_Filtros(context);
            }
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros = value;
            SetDirty("Filtros");
         }
      }

      /// <summary>
      /// A Filtros part is reported present as soon as it exists, even if all of its strings are
      /// empty.
      /// </summary>
      public bool ShouldSerializegxTpr_Filtros_Json( )
      {
         return (gxTv_SdtSDTEntradaDescargaRecibidos_Filtros != null) ;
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
      /// One static table per type, shared by all instances of this type.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTEntradaDescargaRecibidos_Encabezado gxTv_SdtSDTEntradaDescargaRecibidos_Encabezado=null ;
      protected SdtSDTEntradaDescargaRecibidos_Filtros gxTv_SdtSDTEntradaDescargaRecibidos_Filtros=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Element order is Encabezado, then Filtros, given by the Order values 0 and 1.
   /// </summary>
   [DataContract(Name="SDTEntradaDescargaRecibidos" , Namespace="")]
   public class SdtSDTEntradaDescargaRecibidos_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaDescargaRecibidos>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaDescargaRecibidos_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaDescargaRecibidos_RESTInterface( SdtSDTEntradaDescargaRecibidos psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTEntradaDescargaRecibidos_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Returns null for a missing part so that EmitDefaultValue=false leaves it out.
            // Otherwise it returns a new wrapper around the existing child on each call.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTEntradaDescargaRecibidos_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // The incoming wrapper must not be null, because its sdt is read directly. Assigning
            // it runs the typed setter and therefore SetDirty.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="Filtros", Order=1, EmitDefaultValue=false)]
      public SdtSDTEntradaDescargaRecibidos_Filtros_RESTInterface gxTpr_Filtros
      {
         get {
            if (sdt.ShouldSerializegxTpr_Filtros_Json()) return new SdtSDTEntradaDescargaRecibidos_Filtros_RESTInterface(sdt.gxTpr_Filtros) ; else return null ;
         }

         set {
            sdt.gxTpr_Filtros = value.sdt;
         }
      }

      /// <summary>
      /// Typed access to the base Sdt member, through which all REST reads and writes pass.
      /// </summary>
      public SdtSDTEntradaDescargaRecibidos sdt
      {
         get {
            return (SdtSDTEntradaDescargaRecibidos)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Called before member deserialization, since DataContractSerializer does not run
      /// constructors. It ensures sdt exists so that the part setters above do not fail on a null
      /// target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaDescargaRecibidos() ;
         }
      }
      #endregion
   }
   #endregion
}
