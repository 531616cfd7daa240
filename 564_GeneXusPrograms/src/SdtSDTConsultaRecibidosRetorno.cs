/*
 * Holds the response of a received-documents query as a header object and a collection of CFE
 * items, and exposes it through XML/SOAP attributes, through GeneXus JSON via ToJSON, and through
 * a DataContract REST wrapper that forwards each member to the wrapped instance. Both children are
 * created on first read, so their getters never return null, while ToJSON and the ShouldSerialize
 * methods inspect the backing fields directly. The REST wrapper uses those methods to drop a
 * header that is unset and a list that is missing or empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaRecibidosRetorno")]
   [XmlType(TypeName="SDTConsultaRecibidosRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaRecibidosRetorno : GxUserType
   {
      public SdtSDTConsultaRecibidosRetorno( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context is stored so that the header and collection created later by the getters
      /// receive it; the parameterless constructor leaves it unassigned here.
      /// </summary>
      public SdtSDTConsultaRecibidosRetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Reads from a static table that is created on first call and never filled in this class, so
      /// every lookup returns null.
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
      /// A child is emitted whenever its field exists, so an empty but created collection still
      /// appears here, whereas the REST wrapper omits it.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaRecibidosRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTConsultaRecibidosRetorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTConsultaRecibidosRetorno_Respuestaconsultacferecibidos != null )
         {
            AddObjectProperty("Respuestaconsultacferecibidos", gxTv_SdtSDTConsultaRecibidosRetorno_Respuestaconsultacferecibidos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTConsultaRecibidosRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            // Reading creates the header if missing, which also makes
            // ShouldSerializegxTpr_Encabezado_Json return true from then on.
            if ( gxTv_SdtSDTConsultaRecibidosRetorno_Encabezado == null )
            {
               gxTv_SdtSDTConsultaRecibidosRetorno_Encabezado = new SdtSDTConsultaRecibidosRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTConsultaRecibidosRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTConsultaRecibidosRetorno_Encabezado != null) ;
      }

      [SoapElement(ElementName="Respuestaconsultacferecibidos" )]
      [XmlArray(ElementName="Respuestaconsultacferecibidos"  )]
      [XmlArrayItemAttribute(ElementName="CFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaRecibidosRetorno_CFE> gxTpr_Respuestaconsultacferecibidos
      {
         get {
            if ( gxTv_SdtSDTConsultaRecibidosRetorno_Respuestaconsultacferecibidos == null )
            {
               // The collection is built with this object's context and the CFE item type name; in
               // XML each item is written as a CFE element inside Respuestaconsultacferecibidos.
               gxTv_SdtSDTConsultaRecibidosRetorno_Respuestaconsultacferecibidos = new GXBaseCollection<SdtSDTConsultaRecibidosRetorno_CFE>( context, "SDTConsultaRecibidosRetorno.CFE", "");
            }
            return gxTv_SdtSDTConsultaRecibidosRetorno_Respuestaconsultacferecibidos ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_Respuestaconsultacferecibidos = value;
            SetDirty("Respuestaconsultacferecibidos");
         }
      }

      /// <summary>
      /// True only for a list that exists and holds items: 0 CFE items gives false, 3 gives true.
      /// </summary>
      public bool ShouldSerializegxTpr_Respuestaconsultacferecibidos_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTConsultaRecibidosRetorno_Respuestaconsultacferecibidos != null && gxTv_SdtSDTConsultaRecibidosRetorno_Respuestaconsultacferecibidos.Count>0 ) ;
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
      protected SdtSDTConsultaRecibidosRetorno_Encabezado gxTv_SdtSDTConsultaRecibidosRetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTConsultaRecibidosRetorno_CFE> gxTv_SdtSDTConsultaRecibidosRetorno_Respuestaconsultacferecibidos=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTConsultaRecibidosRetorno" , Namespace="")]
   public class SdtSDTConsultaRecibidosRetorno_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaRecibidosRetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaRecibidosRetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaRecibidosRetorno_RESTInterface( SdtSDTConsultaRecibidosRetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTConsultaRecibidosRetorno_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Returns a new wrapper for each read, or null when the header field is unset, which
            // EmitDefaultValue=false then drops from the output.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTConsultaRecibidosRetorno_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // Keeps the header object from the incoming wrapper, so value must not be null.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="Respuestaconsultacferecibidos", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTConsultaRecibidosRetorno_CFE_RESTInterface> gxTpr_Respuestaconsultacferecibidos
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Respuestaconsultacferecibidos_GxSimpleCollection_Json() )
            {
               // A missing or empty list gives null, so the REST output carries no empty array.
               return  new GxGenericCollection<SdtSDTConsultaRecibidosRetorno_CFE_RESTInterface>(sdt.gxTpr_Respuestaconsultacferecibidos);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Loads the incoming items into the SDT's collection, which the getter creates if
            // needed, instead of replacing the collection reference.
            value.LoadCollection(sdt.gxTpr_Respuestaconsultacferecibidos);
         }
      }

      public SdtSDTConsultaRecibidosRetorno sdt
      {
         get {
            return (SdtSDTConsultaRecibidosRetorno)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization bypasses constructors, so this supplies an instance before
      /// any member setter runs; it is built without a context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaRecibidosRetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
