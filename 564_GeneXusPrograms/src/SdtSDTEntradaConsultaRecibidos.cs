/*
 * Groups a received-documents query into a header part and a filters part, each of its own type,
 * and carries them between XML or SOAP, JSON and a REST data contract. Both parts start as null
 * and are built with this instance's context on the first read of their property. ToJSON and the
 * ShouldSerialize checks look at the fields directly, so a part that was never read or set is left
 * out. For example, a fresh instance writes no entries, but after one read of gxTpr_Encabezado it
 * writes an Encabezado holding three empty strings. The REST class returns null for an absent
 * part.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaRecibidos")]
   [XmlType(TypeName="SDTEntradaConsultaRecibidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaRecibidos : GxUserType
   {
      /// <summary>
      /// Leaves both parts null; unlike the leaf types there is nothing to preset.
      /// </summary>
      public SdtSDTEntradaConsultaRecibidos( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context so that lazily built parts receive it; initialize does nothing further.
      /// </summary>
      public SdtSDTEntradaConsultaRecibidos( IGxContext context )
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
      /// Adds each part only when its field is set. It checks the field rather than the property so
      /// that writing JSON never creates an empty part as a side effect.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaConsultaRecibidos_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEntradaConsultaRecibidos_Encabezado, false);
         }
         if ( gxTv_SdtSDTEntradaConsultaRecibidos_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTEntradaConsultaRecibidos_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaConsultaRecibidos_Encabezado gxTpr_Encabezado
      {
         // The first read builds the part and does not call SetDirty, so a read alone is not a
         // change, yet from then on the part counts as present for JSON.
         get {
            if ( gxTv_SdtSDTEntradaConsultaRecibidos_Encabezado == null )
            {
               gxTv_SdtSDTEntradaConsultaRecibidos_Encabezado = new SdtSDTEntradaConsultaRecibidos_Encabezado(context);
            }
            return gxTv_SdtSDTEntradaConsultaRecibidos_Encabezado ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Reports whether the header part exists without building it; the REST getter relies on this
      /// to return null instead of an empty header.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTEntradaConsultaRecibidos_Encabezado != null) ;
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTEntradaConsultaRecibidos_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTEntradaConsultaRecibidos_Filtros == null )
            {
               gxTv_SdtSDTEntradaConsultaRecibidos_Filtros = new SdtSDTEntradaConsultaRecibidos_Filtros(context);
            }
            return gxTv_SdtSDTEntradaConsultaRecibidos_Filtros ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Filtros = value;
            SetDirty("Filtros");
         }
      }

      /// <summary>
      /// Same check for the filters part, again without triggering its lazy creation.
      /// </summary>
      public bool ShouldSerializegxTpr_Filtros_Json( )
      {
         return (gxTv_SdtSDTEntradaConsultaRecibidos_Filtros != null) ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Intentionally leaves both parts null so that they stay absent until used.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTEntradaConsultaRecibidos_Encabezado gxTv_SdtSDTEntradaConsultaRecibidos_Encabezado=null ;
      protected SdtSDTEntradaConsultaRecibidos_Filtros gxTv_SdtSDTEntradaConsultaRecibidos_Filtros=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaConsultaRecibidos" , Namespace="")]
   public class SdtSDTEntradaConsultaRecibidos_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaRecibidos>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaRecibidos_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaRecibidos_RESTInterface( SdtSDTEntradaConsultaRecibidos psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// With EmitDefaultValue false, a null return drops the member from the output entirely
      /// instead of writing a null.
      /// </summary>
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTEntradaConsultaRecibidos_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Each call returns a new wrapper, but every wrapper refers to the same header object,
            // so edits through any of them reach this instance.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTEntradaConsultaRecibidos_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // Reads value.sdt, so a non-null wrapper is required. The header object is stored as
            // is and shared with the wrapper, not copied.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="Filtros", Order=1, EmitDefaultValue=false)]
      public SdtSDTEntradaConsultaRecibidos_Filtros_RESTInterface gxTpr_Filtros
      {
         get {
            if (sdt.ShouldSerializegxTpr_Filtros_Json()) return new SdtSDTEntradaConsultaRecibidos_Filtros_RESTInterface(sdt.gxTpr_Filtros) ; else return null ;
         }

         set {
            sdt.gxTpr_Filtros = value.sdt;
         }
      }

      public SdtSDTEntradaConsultaRecibidos sdt
      {
         get {
            return (SdtSDTEntradaConsultaRecibidos)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates an empty query before data contract deserialization fills it. The parts stay null
      /// until their setters receive wrapped values.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaConsultaRecibidos() ;
         }
      }
      #endregion
   }
   #endregion
}
