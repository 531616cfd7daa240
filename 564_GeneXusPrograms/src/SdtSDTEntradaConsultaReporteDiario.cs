/*
 * Holds a two-part input object, a header part and a filter part, and exposes it to JSON, XML/SOAP
 * and a data-contract REST form. Both parts start as null and are created the first time their
 * properties are read, using this object's context. ToJSON, the ShouldSerialize checks and the
 * REST wrapper all test the backing fields rather than the getters, so producing output never
 * creates an empty part. The REST wrapper keeps no values of its own: each of its properties reads
 * or writes through the wrapped instance held in the base Sdt member.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaReporteDiario")]
   [XmlType(TypeName="SDTEntradaConsultaReporteDiario" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaReporteDiario : GxUserType
   {
      /// <summary>
      /// Does not set context, so child parts later created by the getters receive whatever context
      /// the base class already holds. The checkSdt hook below builds instances this way.
      /// </summary>
      public SdtSDTEntradaConsultaReporteDiario( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before initialize runs, so both child parts, when created lazily, are
      /// built with this same context.
      /// </summary>
      public SdtSDTEntradaConsultaReporteDiario( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and static, and nothing in this class adds an entry, so every lookup
      /// returns null. All instances share the table, which is built on the first call. A null
      /// argument makes the Hashtable indexer throw.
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
      /// includeState is not read here, and the parameterless overload passes true. Each part is
      /// added only when its field is already set, because reading gxTpr_Encabezado here would
      /// create a part and always emit it.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaConsultaReporteDiario_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEntradaConsultaReporteDiario_Encabezado, false);
         }
         if ( gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaConsultaReporteDiario_Encabezado gxTpr_Encabezado
      {
         get {
            // Lazy creation lets callers write nested values without a null check, for example
            // obj.gxTpr_Encabezado.gxTpr_Empck = "x". After any read, the part counts as present
            // for ToJSON and for the REST form.
            if ( gxTv_SdtSDTEntradaConsultaReporteDiario_Encabezado == null )
            {
               gxTv_SdtSDTEntradaConsultaReporteDiario_Encabezado = new SdtSDTEntradaConsultaReporteDiario_Encabezado(context);
            }
            return gxTv_SdtSDTEntradaConsultaReporteDiario_Encabezado ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaReporteDiario_Encabezado = value;
            // Assigning null clears the part, so it is omitted again until the next read recreates
            // it. The member name is passed to SetDirty.
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Checks the field and not the getter, so asking does not create the part. The REST wrapper
      /// relies on this to return null for a missing part.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTEntradaConsultaReporteDiario_Encabezado != null) ;
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTEntradaConsultaReporteDiario_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros == null )
            {
               gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros = new SdtSDTEntradaConsultaReporteDiario_Filtros(context);
            }
            return gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros = value;
            SetDirty("Filtros");
         }
      }

      public bool ShouldSerializegxTpr_Filtros_Json( )
      {
         return (gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros != null) ;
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
      protected SdtSDTEntradaConsultaReporteDiario_Encabezado gxTv_SdtSDTEntradaConsultaReporteDiario_Encabezado=null ;
      protected SdtSDTEntradaConsultaReporteDiario_Filtros gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Order fixes the data-contract element sequence as Encabezado, then Filtros.
   /// </summary>
   [DataContract(Name="SDTEntradaConsultaReporteDiario" , Namespace="")]
   public class SdtSDTEntradaConsultaReporteDiario_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaReporteDiario>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaReporteDiario_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaReporteDiario_RESTInterface( SdtSDTEntradaConsultaReporteDiario psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTEntradaConsultaReporteDiario_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Builds a new wrapper on every read around the same child instance. Returns null when
            // the part is absent, and EmitDefaultValue=false then drops the member from the
            // output.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTEntradaConsultaReporteDiario_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // Expects a non-null wrapper, because value.sdt is read without a check. The
            // assignment goes through the typed setter, so SetDirty also runs for REST input.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="Filtros", Order=1, EmitDefaultValue=false)]
      public SdtSDTEntradaConsultaReporteDiario_Filtros_RESTInterface gxTpr_Filtros
      {
         get {
            if (sdt.ShouldSerializegxTpr_Filtros_Json()) return new SdtSDTEntradaConsultaReporteDiario_Filtros_RESTInterface(sdt.gxTpr_Filtros) ; else return null ;
         }

         set {
            sdt.gxTpr_Filtros = value.sdt;
         }
      }

      /// <summary>
      /// Casts the base Sdt member to this type on each access. This is the instance that every
      /// REST property above reads from and writes to.
      /// </summary>
      public SdtSDTEntradaConsultaReporteDiario sdt
      {
         get {
            return (SdtSDTEntradaConsultaReporteDiario)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer does not run constructors. This hook therefore supplies an empty
      /// instance before any member setter runs, because those setters would otherwise dereference
      /// a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaConsultaReporteDiario() ;
         }
      }
      #endregion
   }
   #endregion
}
