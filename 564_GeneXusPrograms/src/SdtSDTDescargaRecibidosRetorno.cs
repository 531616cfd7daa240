/*
 * Defines the response object, an SdtSDTDescargaRecibidosRetorno_Encabezado plus a collection of
 * SdtSDTDescargaRecibidosRetorno_CFE items, serialized to XML and SOAP as
 * SDTDescargaRecibidosRetorno and to JSON by ToJSON. A second class wraps it for data contract
 * serialization. Each wrapper property reads through the wrapped sdt and returns null when the
 * matching ShouldSerialize method reports the member as empty, so EmitDefaultValue=false drops it
 * from the output. The SDT getters create missing children lazily, so the ShouldSerialize methods
 * and ToJSON test the backing fields instead.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDescargaRecibidosRetorno")]
   [XmlType(TypeName="SDTDescargaRecibidosRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDescargaRecibidosRetorno : GxUserType
   {
      public SdtSDTDescargaRecibidosRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDescargaRecibidosRetorno( IGxContext context )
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
         // Each member is skipped only when its field is null; a collection that exists but holds
         // no items is still added here, unlike in the data contract output.
         if ( gxTv_SdtSDTDescargaRecibidosRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTDescargaRecibidosRetorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTDescargaRecibidosRetorno_Respuestadescargacferecibidos != null )
         {
            AddObjectProperty("Respuestadescargacferecibidos", gxTv_SdtSDTDescargaRecibidosRetorno_Respuestadescargacferecibidos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTDescargaRecibidosRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTDescargaRecibidosRetorno_Encabezado == null )
            {
               gxTv_SdtSDTDescargaRecibidosRetorno_Encabezado = new SdtSDTDescargaRecibidosRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTDescargaRecibidosRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Tests the field, not the getter, so asking does not create an Encabezado as a side effect.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTDescargaRecibidosRetorno_Encabezado != null) ;
      }

      [SoapElement(ElementName="Respuestadescargacferecibidos" )]
      [XmlArray(ElementName="Respuestadescargacferecibidos"  )]
      [XmlArrayItemAttribute(ElementName="CFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDescargaRecibidosRetorno_CFE> gxTpr_Respuestadescargacferecibidos
      {
         get {
            if ( gxTv_SdtSDTDescargaRecibidosRetorno_Respuestadescargacferecibidos == null )
            {
               // The type name passed here matches the XmlType declared on
               // SdtSDTDescargaRecibidosRetorno_CFE.
               gxTv_SdtSDTDescargaRecibidosRetorno_Respuestadescargacferecibidos = new GXBaseCollection<SdtSDTDescargaRecibidosRetorno_CFE>( context, "SDTDescargaRecibidosRetorno.CFE", "");
            }
            return gxTv_SdtSDTDescargaRecibidosRetorno_Respuestadescargacferecibidos ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidosRetorno_Respuestadescargacferecibidos = value;
            SetDirty("Respuestadescargacferecibidos");
         }
      }

      /// <summary>
      /// True only for a non-null collection with at least one item: with 0 items the wrapper
      /// getter returns null and the member is omitted, and with 2 items it is wrapped and written.
      /// </summary>
      public bool ShouldSerializegxTpr_Respuestadescargacferecibidos_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTDescargaRecibidosRetorno_Respuestadescargacferecibidos != null && gxTv_SdtSDTDescargaRecibidosRetorno_Respuestadescargacferecibidos.Count>0 ) ;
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
      protected SdtSDTDescargaRecibidosRetorno_Encabezado gxTv_SdtSDTDescargaRecibidosRetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTDescargaRecibidosRetorno_CFE> gxTv_SdtSDTDescargaRecibidosRetorno_Respuestadescargacferecibidos=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTDescargaRecibidosRetorno" , Namespace="")]
   public class SdtSDTDescargaRecibidosRetorno_RESTInterface : GxGenericCollectionItem<SdtSDTDescargaRecibidosRetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTDescargaRecibidosRetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTDescargaRecibidosRetorno_RESTInterface( SdtSDTDescargaRecibidosRetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTDescargaRecibidosRetorno_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Builds a new wrapper around the same Encabezado on every read, so no wrapper state
            // survives between reads.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTDescargaRecibidosRetorno_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="Respuestadescargacferecibidos", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTDescargaRecibidosRetorno_CFE_RESTInterface> gxTpr_Respuestadescargacferecibidos
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Respuestadescargacferecibidos_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTDescargaRecibidosRetorno_CFE_RESTInterface>(sdt.gxTpr_Respuestadescargacferecibidos);
            }
            else
            {
               return null ;
            }
         }

         // Passes the SDT's collection, which its getter creates on demand, to the incoming
         // collection's LoadCollection instead of replacing the field.
         set {
            value.LoadCollection(sdt.gxTpr_Respuestadescargacferecibidos);
         }
      }

      /// <summary>
      /// Typed view of the base Sdt field; every property above reads through it, so it must be set
      /// before they are used.
      /// </summary>
      public SdtSDTDescargaRecibidosRetorno sdt
      {
         get {
            return (SdtSDTDescargaRecibidosRetorno)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so this creates an SDT, without a
      /// context, before the property setters need one.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTDescargaRecibidosRetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
