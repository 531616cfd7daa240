/*
 * Groups a list of SdtSDTEntradaImpresionDelSocio_RepImpresa items, written as Datosrepimpresa
 * with RepImpresa elements, together with one SdtSDTEntradaImpresionDelSocio_Encabezado header.
 * Both members stay null until their getter is first read, which creates them with this instance's
 * context. ToJSON adds each member only if its field is non-null, while the REST wrapper also
 * leaves the list out when it is empty. The wrapper forwards to the wrapped instance and converts
 * items to and from their own REST wrapper types.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaImpresionDelSocio")]
   [XmlType(TypeName="SDTEntradaImpresionDelSocio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaImpresionDelSocio : GxUserType
   {
      public SdtSDTEntradaImpresionDelSocio( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEntradaImpresionDelSocio( IGxContext context )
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
         if ( gxTv_SdtSDTEntradaImpresionDelSocio_Datosrepimpresa != null )
         {
            AddObjectProperty("Datosrepimpresa", gxTv_SdtSDTEntradaImpresionDelSocio_Datosrepimpresa, false);
         }
         if ( gxTv_SdtSDTEntradaImpresionDelSocio_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEntradaImpresionDelSocio_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlArray and XmlArrayItem together produce a Datosrepimpresa element containing one
      /// RepImpresa element per item. IsNullable=false means null entries are not written as nil
      /// elements.
      /// </summary>
      [SoapElement(ElementName="Datosrepimpresa" )]
      [XmlArray(ElementName="Datosrepimpresa"  )]
      [XmlArrayItemAttribute(ElementName="RepImpresa" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaImpresionDelSocio_RepImpresa> gxTpr_Datosrepimpresa
      {
         get {
            if ( gxTv_SdtSDTEntradaImpresionDelSocio_Datosrepimpresa == null )
            {
               // The collection is created with the item type name
               // SDTEntradaImpresionDelSocio.RepImpresa. A single read of this getter is enough to
               // make the collection exist.
               gxTv_SdtSDTEntradaImpresionDelSocio_Datosrepimpresa = new GXBaseCollection<SdtSDTEntradaImpresionDelSocio_RepImpresa>( context, "SDTEntradaImpresionDelSocio.RepImpresa", "");
            }
            return gxTv_SdtSDTEntradaImpresionDelSocio_Datosrepimpresa ;
         }
         set {
            gxTv_SdtSDTEntradaImpresionDelSocio_Datosrepimpresa = value;
            SetDirty("Datosrepimpresa");
         }
      }

      /// <summary>
      /// Example: after one read of gxTpr_Datosrepimpresa the list exists with Count 0. This method
      /// then returns false and the REST output omits the list, yet ToJSON still adds it because
      /// its field is non-null.
      /// </summary>
      public bool ShouldSerializegxTpr_Datosrepimpresa_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEntradaImpresionDelSocio_Datosrepimpresa != null && gxTv_SdtSDTEntradaImpresionDelSocio_Datosrepimpresa.Count>0 ) ;
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaImpresionDelSocio_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTEntradaImpresionDelSocio_Encabezado == null )
            {
               gxTv_SdtSDTEntradaImpresionDelSocio_Encabezado = new SdtSDTEntradaImpresionDelSocio_Encabezado(context);
            }
            return gxTv_SdtSDTEntradaImpresionDelSocio_Encabezado ;
         }
         set {
            gxTv_SdtSDTEntradaImpresionDelSocio_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Reads the field directly, so it never creates the header as a side effect.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTEntradaImpresionDelSocio_Encabezado != null) ;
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
      protected GXBaseCollection<SdtSDTEntradaImpresionDelSocio_RepImpresa> gxTv_SdtSDTEntradaImpresionDelSocio_Datosrepimpresa=null ;
      protected SdtSDTEntradaImpresionDelSocio_Encabezado gxTv_SdtSDTEntradaImpresionDelSocio_Encabezado=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaImpresionDelSocio" , Namespace="")]
   public class SdtSDTEntradaImpresionDelSocio_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaImpresionDelSocio>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaImpresionDelSocio_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaImpresionDelSocio_RESTInterface( SdtSDTEntradaImpresionDelSocio psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Returns null when ShouldSerializegxTpr_Datosrepimpresa_GxSimpleCollection_Json is false,
      /// and EmitDefaultValue=false then drops the member. Otherwise each read builds a new
      /// GxGenericCollection over the SDT's list.
      /// </summary>
      [DataMember( Name="Datosrepimpresa", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaImpresionDelSocio_RepImpresa_RESTInterface> gxTpr_Datosrepimpresa
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Datosrepimpresa_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEntradaImpresionDelSocio_RepImpresa_RESTInterface>(sdt.gxTpr_Datosrepimpresa);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Passes the SDT's collection, which its getter creates if still null, to
            // LoadCollection on the incoming value.
            value.LoadCollection(sdt.gxTpr_Datosrepimpresa);
         }
      }

      [DataMember( Name="Encabezado", Order=1, EmitDefaultValue=false)]
      public SdtSDTEntradaImpresionDelSocio_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Follows the same pattern as the list but without a Count check, and an existing
            // header is wrapped anew on every read.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTEntradaImpresionDelSocio_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // Keeps the inner object of the incoming wrapper.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      public SdtSDTEntradaImpresionDelSocio sdt
      {
         get {
            return (SdtSDTEntradaImpresionDelSocio)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization bypasses constructors, so this gives the forwarding setters
      /// an instance to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaImpresionDelSocio() ;
         }
      }
      #endregion
   }
   #endregion
}
