/*
 * Holds a two-part request, Encabezado and Filtros, of types
 * SdtSDTEntradaConsultaDatosGenerales_Encabezado and SdtSDTEntradaConsultaDatosGenerales_Filtros,
 * and maps it to XML, SOAP, JSON and DataContract (REST) form. The getters create a missing child
 * on first read with this object's context. ToJSON and the ShouldSerialize methods test the
 * backing fields, so only children that were read or assigned are written. The REST wrapper builds
 * a new child wrapper on each read, and its setters route through this request's setters.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaDatosGenerales")]
   [XmlType(TypeName="SDTEntradaConsultaDatosGenerales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaDatosGenerales : GxUserType
   {
      /// <summary>
      /// Serializer path: it sets neither context nor the children, so both stay null until first
      /// use.
      /// </summary>
      public SdtSDTEntradaConsultaDatosGenerales( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// initialize does nothing for this type, so context is the only state set here. The getters
      /// later build the children with that context.
      /// </summary>
      public SdtSDTEntradaConsultaDatosGenerales( IGxContext context )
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
      /// Each child is added only when its field is non-null. For example, a request where only
      /// gxTpr_Encabezado was read yields JSON with Encabezado and no Filtros.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado, false);
         }
         if ( gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaConsultaDatosGenerales_Encabezado gxTpr_Encabezado
      {
         get {
            // Because the child is created here, a read alone makes it count as present for ToJSON
            // and the REST output afterwards.
            if ( gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado == null )
            {
               gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado = new SdtSDTEntradaConsultaDatosGenerales_Encabezado(context);
            }
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Reads the field, not the getter, since the getter would create the child and make this
      /// always true.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado != null) ;
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTEntradaConsultaDatosGenerales_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros == null )
            {
               gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros = new SdtSDTEntradaConsultaDatosGenerales_Filtros(context);
            }
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros = value;
            SetDirty("Filtros");
         }
      }

      public bool ShouldSerializegxTpr_Filtros_Json( )
      {
         return (gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros != null) ;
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
      protected SdtSDTEntradaConsultaDatosGenerales_Encabezado gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado=null ;
      protected SdtSDTEntradaConsultaDatosGenerales_Filtros gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaConsultaDatosGenerales" , Namespace="")]
   public class SdtSDTEntradaConsultaDatosGenerales_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaDatosGenerales>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaDatosGenerales_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaDatosGenerales_RESTInterface( SdtSDTEntradaConsultaDatosGenerales psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTEntradaConsultaDatosGenerales_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // A null return together with EmitDefaultValue=false makes the DataContract serializer
            // omit Encabezado.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTEntradaConsultaDatosGenerales_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="Filtros", Order=1, EmitDefaultValue=false)]
      public SdtSDTEntradaConsultaDatosGenerales_Filtros_RESTInterface gxTpr_Filtros
      {
         get {
            if (sdt.ShouldSerializegxTpr_Filtros_Json()) return new SdtSDTEntradaConsultaDatosGenerales_Filtros_RESTInterface(sdt.gxTpr_Filtros) ; else return null ;
         }

         set {
            // Routes through the request's setter, so SetDirty is called with "Filtros". The
            // incoming wrapper's sdt becomes the request's child.
            sdt.gxTpr_Filtros = value.sdt;
         }
      }

      public SdtSDTEntradaConsultaDatosGenerales sdt
      {
         get {
            return (SdtSDTEntradaConsultaDatosGenerales)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Needed because DataContract deserialization skips constructors. The setters above read sdt
      /// and would otherwise find it null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaConsultaDatosGenerales() ;
         }
      }
      #endregion
   }
   #endregion
}
