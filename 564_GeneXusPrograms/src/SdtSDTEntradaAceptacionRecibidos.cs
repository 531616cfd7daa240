/*
 * Models a request with two nested parts, a header (Encabezado) and a filter block (Filtros), plus
 * a DataContract wrapper used for REST. Both parts start null and their getters create them
 * lazily, so reading a part always returns an object. ToJSON and the ShouldSerialize methods check
 * the raw fields instead, so a part that was never read or assigned is skipped. The REST wrapper
 * holds the request through the base Sdt slot and wraps each part in its own REST type. When a
 * part is absent it returns null, which the DataContract serializer then leaves out.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaAceptacionRecibidos")]
   [XmlType(TypeName="SDTEntradaAceptacionRecibidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaAceptacionRecibidos : GxUserType
   {
      public SdtSDTEntradaAceptacionRecibidos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEntradaAceptacionRecibidos( IGxContext context )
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
      /// Each part is written only if its field is non-null. Testing the field, not the getter,
      /// keeps serialization from creating empty parts.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaAceptacionRecibidos_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEntradaAceptacionRecibidos_Encabezado, false);
         }
         if ( gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaAceptacionRecibidos_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTEntradaAceptacionRecibidos_Encabezado == null )
            {
               // The new header receives this request's context, and its constructor runs
               // initialize, so it starts with empty strings.
               gxTv_SdtSDTEntradaAceptacionRecibidos_Encabezado = new SdtSDTEntradaAceptacionRecibidos_Encabezado(context);
            }
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Encabezado ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Encabezado = value;
            // Assigning null here makes the part absent again: ToJSON and the REST wrapper skip it
            // until a getter recreates it.
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// The REST wrapper calls this method, which checks the field so that asking the question
      /// never creates the part.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTEntradaAceptacionRecibidos_Encabezado != null) ;
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTEntradaAceptacionRecibidos_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros == null )
            {
               // Created the same way as the header, with this request's context.
               gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros = new SdtSDTEntradaAceptacionRecibidos_Filtros(context);
            }
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros = value;
            SetDirty("Filtros");
         }
      }

      public bool ShouldSerializegxTpr_Filtros_Json( )
      {
         return (gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros != null) ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to set: both parts stay null until a getter or setter touches them.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTEntradaAceptacionRecibidos_Encabezado gxTv_SdtSDTEntradaAceptacionRecibidos_Encabezado=null ;
      protected SdtSDTEntradaAceptacionRecibidos_Filtros gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Wraps one request for DataContract serialization. It keeps no state of its own and reads and
   /// writes everything through the wrapped request, so changes made through either object are
   /// visible in both.
   /// </summary>
   [DataContract(Name="SDTEntradaAceptacionRecibidos" , Namespace="")]
   public class SdtSDTEntradaAceptacionRecibidos_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaAceptacionRecibidos>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaAceptacionRecibidos_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaAceptacionRecibidos_RESTInterface( SdtSDTEntradaAceptacionRecibidos psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTEntradaAceptacionRecibidos_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Each read builds a new wrapper around the request's current header. Because of
            // EmitDefaultValue=false, a null result leaves "Encabezado" out of the output
            // entirely.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTEntradaAceptacionRecibidos_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // Unwraps the incoming REST header and assigns it through the request's setter, which
            // also marks Encabezado dirty.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="Filtros", Order=1, EmitDefaultValue=false)]
      public SdtSDTEntradaAceptacionRecibidos_Filtros_RESTInterface gxTpr_Filtros
      {
         get {
            // Same pattern as the header: null when the request has no filter block, so that
            // member is omitted.
            if (sdt.ShouldSerializegxTpr_Filtros_Json()) return new SdtSDTEntradaAceptacionRecibidos_Filtros_RESTInterface(sdt.gxTpr_Filtros) ; else return null ;
         }

         set {
            // Goes through the request's setter, so Filtros is marked dirty as well.
            sdt.gxTpr_Filtros = value.sdt;
         }
      }

      /// <summary>
      /// Typed view over the base class's Sdt slot; every member above reads and writes through it.
      /// </summary>
      public SdtSDTEntradaAceptacionRecibidos sdt
      {
         get {
            return (SdtSDTEntradaAceptacionRecibidos)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The DataContract serializer does not run constructors when it rebuilds this wrapper, so
      /// sdt would still be null when the member setters run. This hook attaches a fresh request
      /// first, and the setters then fill that request.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaAceptacionRecibidos() ;
         }
      }
      #endregion
   }
   #endregion
}
