/*
 * Top-level input object with two optional children, Encabezado and Filtros, serializable as XML,
 * SOAP and JSON and, through the REST wrapper, as a data contract. The getters create children
 * lazily with this object's context, while ToJSON and the ShouldSerialize methods look only at the
 * fields. A child therefore appears in the output once it has been read or assigned, and not
 * before. The REST wrapper maps each child to that child's own REST wrapper and returns null for a
 * missing one, so EmitDefaultValue=false drops it. It relies on checkSdt to have an inner object
 * during deserialization.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaNotificaciones")]
   [XmlType(TypeName="SDTEntradaConsultaNotificaciones" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaNotificaciones : GxUserType
   {
      /// <summary>
      /// Children stay null and context stays unassigned, so a getter called later creates its
      /// child with that unset context.
      /// </summary>
      public SdtSDTEntradaConsultaNotificaciones( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEntradaConsultaNotificaciones( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
      /// Checks the fields, so writing JSON never creates a missing child. Only non-null children
      /// are added.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaConsultaNotificaciones_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEntradaConsultaNotificaciones_Encabezado, false);
         }
         if ( gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaConsultaNotificaciones_Encabezado gxTpr_Encabezado
      {
         // The first read creates an empty child and keeps it. From then on
         // ShouldSerializegxTpr_Encabezado_Json returns true and the child is serialized.
         get {
            if ( gxTv_SdtSDTEntradaConsultaNotificaciones_Encabezado == null )
            {
               gxTv_SdtSDTEntradaConsultaNotificaciones_Encabezado = new SdtSDTEntradaConsultaNotificaciones_Encabezado(context);
            }
            return gxTv_SdtSDTEntradaConsultaNotificaciones_Encabezado ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaNotificaciones_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Reads the field, not the getter, so the check itself never creates the child.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTEntradaConsultaNotificaciones_Encabezado != null) ;
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTEntradaConsultaNotificaciones_Filtros gxTpr_Filtros
      {
         // Assigning null through the setter clears the child, and the next read creates a new
         // empty one.
         get {
            if ( gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros == null )
            {
               gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros = new SdtSDTEntradaConsultaNotificaciones_Filtros(context);
            }
            return gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros = value;
            SetDirty("Filtros");
         }
      }

      public bool ShouldSerializegxTpr_Filtros_Json( )
      {
         return (gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros != null) ;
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
      protected SdtSDTEntradaConsultaNotificaciones_Encabezado gxTv_SdtSDTEntradaConsultaNotificaciones_Encabezado=null ;
      protected SdtSDTEntradaConsultaNotificaciones_Filtros gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaConsultaNotificaciones" , Namespace="")]
   public class SdtSDTEntradaConsultaNotificaciones_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaNotificaciones>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaNotificaciones_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaNotificaciones_RESTInterface( SdtSDTEntradaConsultaNotificaciones psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTEntradaConsultaNotificaciones_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Each read builds a new wrapper around the same child. It returns null when the child
            // field is null, so the member is omitted.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTEntradaConsultaNotificaciones_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // The incoming wrapper must be non-null, because its sdt is read without a check.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="Filtros", Order=1, EmitDefaultValue=false)]
      public SdtSDTEntradaConsultaNotificaciones_Filtros_RESTInterface gxTpr_Filtros
      {
         get {
            if (sdt.ShouldSerializegxTpr_Filtros_Json()) return new SdtSDTEntradaConsultaNotificaciones_Filtros_RESTInterface(sdt.gxTpr_Filtros) ; else return null ;
         }

         set {
            sdt.gxTpr_Filtros = value.sdt;
         }
      }

      public SdtSDTEntradaConsultaNotificaciones sdt
      {
         get {
            return (SdtSDTEntradaConsultaNotificaciones)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before any member is set during data-contract deserialization, which does not invoke
      /// constructors, so the setters above find an inner object to write to.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaConsultaNotificaciones() ;
         }
      }
      #endregion
   }
   #endregion
}
