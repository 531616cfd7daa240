/*
 * Holds the response of a notifications query as one header object and a list of notification
 * items, and exposes it three ways: XML/SOAP through the serializer attributes, GeneXus JSON
 * through ToJSON, and a DataContract REST wrapper that forwards each member to the wrapped
 * instance. Both children are created lazily on first read, so their getters never return null.
 * ToJSON and the ShouldSerialize methods test the backing fields directly, and the REST wrapper
 * relies on those methods, so a header that was never touched or an empty list is left out of its
 * output.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaNotificacionesRetorno")]
   [XmlType(TypeName="SDTConsultaNotificacionesRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaNotificacionesRetorno : GxUserType
   {
      public SdtSDTConsultaNotificacionesRetorno( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before initialize so that children created lazily later are built with
      /// it; the parameterless constructor skips both steps and assigns no context here.
      /// </summary>
      public SdtSDTConsultaNotificacionesRetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks a JSON name up in a static table shared by every instance; the table is created on
      /// first call and nothing in this class adds entries, so every lookup yields null, and a null
      /// key makes the Hashtable indexer throw.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Delegates to the overload below with true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits only children whose fields are already set. Because the getters create a child on
      /// first read, merely reading gxTpr_Encabezado earlier makes Encabezado appear here with
      /// default values, and unlike the REST path an existing but empty list is still emitted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTConsultaNotificacionesRetorno_Listanotificaciones != null )
         {
            AddObjectProperty("Listanotificaciones", gxTv_SdtSDTConsultaNotificacionesRetorno_Listanotificaciones, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTConsultaNotificacionesRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            // Lazy creation means this getter never returns null; assigning null through the
            // setter clears the field only until the next read.
            if ( gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado == null )
            {
               gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado = new SdtSDTConsultaNotificacionesRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Tests the field rather than the getter so that the check itself does not create a header.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado != null) ;
      }

      [SoapElement(ElementName="Listanotificaciones" )]
      [XmlArray(ElementName="Listanotificaciones"  )]
      [XmlArrayItemAttribute(ElementName="Notificacion" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaNotificacionesRetorno_Notificacion> gxTpr_Listanotificaciones
      {
         get {
            if ( gxTv_SdtSDTConsultaNotificacionesRetorno_Listanotificaciones == null )
            {
               // The collection gets this object's context and the item type name used for its
               // elements.
               gxTv_SdtSDTConsultaNotificacionesRetorno_Listanotificaciones = new GXBaseCollection<SdtSDTConsultaNotificacionesRetorno_Notificacion>( context, "SDTConsultaNotificacionesRetorno.Notificacion", "");
            }
            return gxTv_SdtSDTConsultaNotificacionesRetorno_Listanotificaciones ;
         }
         set {
            gxTv_SdtSDTConsultaNotificacionesRetorno_Listanotificaciones = value;
            SetDirty("Listanotificaciones");
         }
      }

      /// <summary>
      /// True only for a non-null list with at least one item: 0 items gives false, 2 items gives
      /// true. Reading the getter first does not change the answer for an empty list, since the
      /// newly created collection has Count 0.
      /// </summary>
      public bool ShouldSerializegxTpr_Listanotificaciones_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTConsultaNotificacionesRetorno_Listanotificaciones != null && gxTv_SdtSDTConsultaNotificacionesRetorno_Listanotificaciones.Count>0 ) ;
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
      protected SdtSDTConsultaNotificacionesRetorno_Encabezado gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTConsultaNotificacionesRetorno_Notificacion> gxTv_SdtSDTConsultaNotificacionesRetorno_Listanotificaciones=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTConsultaNotificacionesRetorno" , Namespace="")]
   public class SdtSDTConsultaNotificacionesRetorno_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaNotificacionesRetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaNotificacionesRetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaNotificacionesRetorno_RESTInterface( SdtSDTConsultaNotificacionesRetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTConsultaNotificacionesRetorno_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Builds a new wrapper on every read, or returns null when the header field is unset
            // so that EmitDefaultValue=false drops the member.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTConsultaNotificacionesRetorno_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // Stores the wrapped header object itself, so later changes through either reference
            // are shared; value must not be null, because its sdt is read.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="Listanotificaciones", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTConsultaNotificacionesRetorno_Notificacion_RESTInterface> gxTpr_Listanotificaciones
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Listanotificaciones_GxSimpleCollection_Json() )
            {
               // Returns null for a missing or empty list, so the REST output omits the member
               // instead of sending an empty array.
               return  new GxGenericCollection<SdtSDTConsultaNotificacionesRetorno_Notificacion_RESTInterface>(sdt.gxTpr_Listanotificaciones);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Items go into the SDT's own list, reached through the lazily creating getter, rather
            // than replacing the list reference.
            value.LoadCollection(sdt.gxTpr_Listanotificaciones);
         }
      }

      public SdtSDTConsultaNotificacionesRetorno sdt
      {
         get {
            return (SdtSDTConsultaNotificacionesRetorno)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so without this hook the member
      /// setters above could run against an unset sdt; the fresh instance comes from the
      /// parameterless constructor and carries no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaNotificacionesRetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
