/*
 * Carries a return value made of a list of RepImpresa items and an Encabezado part, and adds a
 * REST wrapper so the same data can travel through DataContract serialization. The inner type
 * creates both parts lazily and exposes ShouldSerialize checks. The wrapper consults those checks
 * before it exposes anything. It keeps a reference to the inner object, builds fresh REST wrappers
 * for each member on every read, and writes incoming members back into that inner object.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresionDelSocioRetorno")]
   [XmlType(TypeName="SDTImpresionDelSocioRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresionDelSocioRetorno : GxUserType
   {
      public SdtSDTImpresionDelSocioRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTImpresionDelSocioRetorno( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTImpresionDelSocioRetorno_Datosrepimpresa != null )
         {
            AddObjectProperty("Datosrepimpresa", gxTv_SdtSDTImpresionDelSocioRetorno_Datosrepimpresa, false);
         }
         if ( gxTv_SdtSDTImpresionDelSocioRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTImpresionDelSocioRetorno_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datosrepimpresa" )]
      [XmlArray(ElementName="Datosrepimpresa"  )]
      [XmlArrayItemAttribute(ElementName="RepImpresa" , IsNullable=false )]
      public GXBaseCollection<SdtSDTImpresionDelSocioRetorno_RepImpresa> gxTpr_Datosrepimpresa
      {
         get {
            if ( gxTv_SdtSDTImpresionDelSocioRetorno_Datosrepimpresa == null )
            {
               gxTv_SdtSDTImpresionDelSocioRetorno_Datosrepimpresa = new GXBaseCollection<SdtSDTImpresionDelSocioRetorno_RepImpresa>( context, "SDTImpresionDelSocioRetorno.RepImpresa", "");
            }
            return gxTv_SdtSDTImpresionDelSocioRetorno_Datosrepimpresa ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocioRetorno_Datosrepimpresa = value;
            SetDirty("Datosrepimpresa");
         }
      }

      /// <summary>
      /// True only for a collection that exists and holds at least one item, so an empty list is
      /// treated like a missing one; a Count of 0 gives false.
      /// </summary>
      public bool ShouldSerializegxTpr_Datosrepimpresa_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTImpresionDelSocioRetorno_Datosrepimpresa != null && gxTv_SdtSDTImpresionDelSocioRetorno_Datosrepimpresa.Count>0 ) ;
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTImpresionDelSocioRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTImpresionDelSocioRetorno_Encabezado == null )
            {
               gxTv_SdtSDTImpresionDelSocioRetorno_Encabezado = new SdtSDTImpresionDelSocioRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTImpresionDelSocioRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocioRetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         // Unlike the collection check, this one counts an Encabezado that was created but never
         // filled.
         return (gxTv_SdtSDTImpresionDelSocioRetorno_Encabezado != null) ;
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
      protected GXBaseCollection<SdtSDTImpresionDelSocioRetorno_RepImpresa> gxTv_SdtSDTImpresionDelSocioRetorno_Datosrepimpresa=null ;
      protected SdtSDTImpresionDelSocioRetorno_Encabezado gxTv_SdtSDTImpresionDelSocioRetorno_Encabezado=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Name and the empty Namespace make the contract element SDTImpresionDelSocioRetorno, the same
   /// name as the XML root.
   /// </summary>
   [DataContract(Name="SDTImpresionDelSocioRetorno" , Namespace="")]
   public class SdtSDTImpresionDelSocioRetorno_RESTInterface : GxGenericCollectionItem<SdtSDTImpresionDelSocioRetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTImpresionDelSocioRetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTImpresionDelSocioRetorno_RESTInterface( SdtSDTImpresionDelSocioRetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order puts Datosrepimpresa before Encabezado. With EmitDefaultValue=false, the null
      /// returned for an empty list drops the member from the output.
      /// </summary>
      [DataMember( Name="Datosrepimpresa", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTImpresionDelSocioRetorno_RepImpresa_RESTInterface> gxTpr_Datosrepimpresa
      {
         get {
            // Consults the check rather than the property, because reading gxTpr_Datosrepimpresa
            // would create an empty collection on the inner object.
            if ( sdt.ShouldSerializegxTpr_Datosrepimpresa_GxSimpleCollection_Json() )
            {
               // A new wrapper collection is built from the inner items on every read.
               return  new GxGenericCollection<SdtSDTImpresionDelSocioRetorno_RepImpresa_RESTInterface>(sdt.gxTpr_Datosrepimpresa);
            }
            else
            {
               return null ;
            }
         }

         set {
            // The inner getter creates the target collection if needed. A null value throws
            // NullReferenceException here.
            value.LoadCollection(sdt.gxTpr_Datosrepimpresa);
         }
      }

      [DataMember( Name="Encabezado", Order=1, EmitDefaultValue=false)]
      public SdtSDTImpresionDelSocioRetorno_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTImpresionDelSocioRetorno_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // Stores the same inner object the incoming wrapper holds, so both see later changes
            // through either one; a null value throws NullReferenceException.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      public SdtSDTImpresionDelSocioRetorno sdt
      {
         get {
            // Typed view over the base Sdt reference; the cast throws InvalidCastException if the
            // base holds any other type.
            return (SdtSDTImpresionDelSocioRetorno)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer builds the wrapper without running a constructor, so sdt would be
      /// null when the member setters run. This method runs first and supplies an empty inner
      /// object for them to fill.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTImpresionDelSocioRetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
