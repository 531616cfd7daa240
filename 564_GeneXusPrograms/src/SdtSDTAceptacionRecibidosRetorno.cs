/*
 * Response object with an Encabezado part and a list of CFE results, plus a REST wrapper that
 * exposes it through data-contract serialization. The main class creates the part and the list on
 * first read. Its ShouldSerialize methods report whether each exists and, for the list, whether it
 * has items. The wrapper consults them, so an absent part or an absent or empty list comes back as
 * null and, with EmitDefaultValue off, is left out of the REST output.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAceptacionRecibidosRetorno")]
   [XmlType(TypeName="SDTAceptacionRecibidosRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAceptacionRecibidosRetorno : GxUserType
   {
      public SdtSDTAceptacionRecibidosRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTAceptacionRecibidosRetorno( IGxContext context )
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
         if ( gxTv_SdtSDTAceptacionRecibidosRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTAceptacionRecibidosRetorno_Encabezado, false);
         }
         // Only null is tested here, so an empty list created by a read is still written to JSON,
         // unlike in the REST wrapper, which drops it.
         if ( gxTv_SdtSDTAceptacionRecibidosRetorno_Respuestaaceptacioncferecibidos != null )
         {
            AddObjectProperty("Respuestaaceptacioncferecibidos", gxTv_SdtSDTAceptacionRecibidosRetorno_Respuestaaceptacioncferecibidos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTAceptacionRecibidosRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTAceptacionRecibidosRetorno_Encabezado == null )
            {
               gxTv_SdtSDTAceptacionRecibidosRetorno_Encabezado = new SdtSDTAceptacionRecibidosRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTAceptacionRecibidosRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidosRetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Becomes true as soon as gxTpr_Encabezado is read, since that getter creates the part.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTAceptacionRecibidosRetorno_Encabezado != null) ;
      }

      [SoapElement(ElementName="Respuestaaceptacioncferecibidos" )]
      [XmlArray(ElementName="Respuestaaceptacioncferecibidos"  )]
      [XmlArrayItemAttribute(ElementName="CFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTAceptacionRecibidosRetorno_CFE> gxTpr_Respuestaaceptacioncferecibidos
      {
         get {
            if ( gxTv_SdtSDTAceptacionRecibidosRetorno_Respuestaaceptacioncferecibidos == null )
            {
               // The collection is created with the same type name that the CFE item class
               // declares in its XmlType attribute.
               gxTv_SdtSDTAceptacionRecibidosRetorno_Respuestaaceptacioncferecibidos = new GXBaseCollection<SdtSDTAceptacionRecibidosRetorno_CFE>( context, "SDTAceptacionRecibidosRetorno.CFE", "");
            }
            return gxTv_SdtSDTAceptacionRecibidosRetorno_Respuestaaceptacioncferecibidos ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidosRetorno_Respuestaaceptacioncferecibidos = value;
            SetDirty("Respuestaaceptacioncferecibidos");
         }
      }

      /// <summary>
      /// After a single read of gxTpr_Respuestaaceptacioncferecibidos, the list exists with Count
      /// 0, so this returns false. After one CFE is added, it returns true.
      /// </summary>
      public bool ShouldSerializegxTpr_Respuestaaceptacioncferecibidos_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTAceptacionRecibidosRetorno_Respuestaaceptacioncferecibidos != null && gxTv_SdtSDTAceptacionRecibidosRetorno_Respuestaaceptacioncferecibidos.Count>0 ) ;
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
      protected SdtSDTAceptacionRecibidosRetorno_Encabezado gxTv_SdtSDTAceptacionRecibidosRetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTAceptacionRecibidosRetorno_CFE> gxTv_SdtSDTAceptacionRecibidosRetorno_Respuestaaceptacioncferecibidos=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// IRequiresSessionState is the ASP.NET marker that gives a handler read-write session access.
   /// The wrapper keeps the response in its base class and reaches it through sdt.
   /// </summary>
   [DataContract(Name="SDTAceptacionRecibidosRetorno" , Namespace="")]
   public class SdtSDTAceptacionRecibidosRetorno_RESTInterface : GxGenericCollectionItem<SdtSDTAceptacionRecibidosRetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTAceptacionRecibidosRetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTAceptacionRecibidosRetorno_RESTInterface( SdtSDTAceptacionRecibidosRetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTAceptacionRecibidosRetorno_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Each read builds a new wrapper around the same Encabezado object, so changes made
            // through it reach the response.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTAceptacionRecibidosRetorno_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // value must not be null, because its sdt is read. The assignment goes through the
            // main setter and so calls SetDirty.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="Respuestaaceptacioncferecibidos", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTAceptacionRecibidosRetorno_CFE_RESTInterface> gxTpr_Respuestaaceptacioncferecibidos
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Respuestaaceptacioncferecibidos_GxSimpleCollection_Json() )
            {
               // A new generic collection is built over the underlying list on every read.
               return  new GxGenericCollection<SdtSDTAceptacionRecibidosRetorno_CFE_RESTInterface>(sdt.gxTpr_Respuestaaceptacioncferecibidos);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Reading the getter on the right creates the list if it is missing, so the incoming
            // wrapper always has a list to load into.
            value.LoadCollection(sdt.gxTpr_Respuestaaceptacioncferecibidos);
         }
      }

      public SdtSDTAceptacionRecibidosRetorno sdt
      {
         get {
            // Sdt is held by the base class as a general object, and this property casts it to the
            // response type.
            return (SdtSDTAceptacionRecibidosRetorno)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so without this the member
      /// setters would find no response object. The object created here has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTAceptacionRecibidosRetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
