/*
 * Defines the data shape of a quotation reply: a root element "Salida" in namespace "Cotiza"
 * holding one status block and a list of "dato" items, each type with an XML/SOAP form and a
 * data-contract REST form. The GxUserType classes hold the values and track null state in short
 * flags, where 1 means null and 0 means set, and reading a property can create its member on
 * demand. The _RESTInterface classes wrap one of those objects and forward every property to it.
 * For members the wrapped object says should not be serialized, they return null so the data
 * contract leaves them out. ToJSON on the root writes only members that exist, while the status
 * block always writes all three of its fields.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs.integracionbcu
{
   [XmlSerializerFormat]
   [XmlRoot("Salida")]
   [XmlType(TypeName="Salida" , Namespace="Cotiza" )]
   [Serializable]
   public class SdtSDTCotizacionDados : GxUserType
   {
      /// <summary>
      /// Leaves context unset and skips initialize, so both null flags keep their default of 0
      /// rather than 1, and members created on demand later receive that unset context.
      /// </summary>
      public SdtSDTCotizacionDados( )
      {
      }

      /// <summary>
      /// Keeps the context that on-demand members are built with, then initialize marks both
      /// members as null.
      /// </summary>
      public SdtSDTCotizacionDados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The table is shared by all instances and created on the first call; a name with no entry
      /// yields null.
      /// </summary>
      static System.Collections.Hashtable mapper;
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
      /// includeState is ignored here; a member that was never created or was set to null is left
      /// out, but an existing empty list is still written.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtSDTCotizacionDados_Respuestastatus != null )
         {
            AddObjectProperty("respuestastatus", gxTv_SdtSDTCotizacionDados_Respuestastatus, false);
         }
         if ( gxTv_SdtSDTCotizacionDados_Datoscotizaciones != null )
         {
            AddObjectProperty("datoscotizaciones", gxTv_SdtSDTCotizacionDados_Datoscotizaciones, false);
         }
      }

      [  SoapElement( ElementName = "respuestastatus" )]
      [  XmlElement( ElementName = "respuestastatus"   )]
      public SdtSDTCotizacionDados_respuestastatus gxTpr_Respuestastatus
      {
         // Reading creates the status block when absent and clears its null flag, so after any
         // read IsNull returns false and ShouldSerialize returns true.
         get {
            if ( gxTv_SdtSDTCotizacionDados_Respuestastatus == null )
            {
               gxTv_SdtSDTCotizacionDados_Respuestastatus = new SdtSDTCotizacionDados_respuestastatus(context);
            }
            gxTv_SdtSDTCotizacionDados_Respuestastatus_N = 0;
            return gxTv_SdtSDTCotizacionDados_Respuestastatus ;
         }

         set {
            gxTv_SdtSDTCotizacionDados_Respuestastatus_N = 0;
            gxTv_SdtSDTCotizacionDados_Respuestastatus = value;
            SetDirty("Respuestastatus");
         }

      }

      /// <summary>
      /// Sets the null flag and drops the object without calling SetDirty; the next read of the
      /// property creates a fresh, empty block.
      /// </summary>
      public void gxTv_SdtSDTCotizacionDados_Respuestastatus_SetNull( )
      {
         gxTv_SdtSDTCotizacionDados_Respuestastatus_N = 1;
         gxTv_SdtSDTCotizacionDados_Respuestastatus = null;
      }

      public bool gxTv_SdtSDTCotizacionDados_Respuestastatus_IsNull( )
      {
         if ( gxTv_SdtSDTCotizacionDados_Respuestastatus == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Respuestastatus_Json( )
      {
         return gxTv_SdtSDTCotizacionDados_Respuestastatus != null ;
      }

      [  SoapElement( ElementName = "datoscotizaciones" )]
      [  XmlArray( ElementName = "datoscotizaciones"  )]
      [  XmlArrayItemAttribute( ElementName= "datoscotizaciones.dato"  , IsNullable=false )]
      public GXBaseCollection<SdtSDTCotizacionDados_dato> gxTpr_Datoscotizaciones
      {
         // Creates an empty list on first read; unlike the status getter, it leaves the null flag
         // as it was.
         get {
            if ( gxTv_SdtSDTCotizacionDados_Datoscotizaciones == null )
            {
               gxTv_SdtSDTCotizacionDados_Datoscotizaciones = new GXBaseCollection<SdtSDTCotizacionDados_dato>( context, "SDTCotizacionDados.dato", "");
            }
            return gxTv_SdtSDTCotizacionDados_Datoscotizaciones ;
         }

         set {
            if ( gxTv_SdtSDTCotizacionDados_Datoscotizaciones == null )
            {
               gxTv_SdtSDTCotizacionDados_Datoscotizaciones = new GXBaseCollection<SdtSDTCotizacionDados_dato>( context, "SDTCotizacionDados.dato", "");
            }
            gxTv_SdtSDTCotizacionDados_Datoscotizaciones_N = 0;
            gxTv_SdtSDTCotizacionDados_Datoscotizaciones = value;
            SetDirty("Datoscotizaciones");
         }

      }

      public void gxTv_SdtSDTCotizacionDados_Datoscotizaciones_SetNull( )
      {
         gxTv_SdtSDTCotizacionDados_Datoscotizaciones_N = 1;
         gxTv_SdtSDTCotizacionDados_Datoscotizaciones = null;
      }

      public bool gxTv_SdtSDTCotizacionDados_Datoscotizaciones_IsNull( )
      {
         if ( gxTv_SdtSDTCotizacionDados_Datoscotizaciones == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// An empty list counts the same as a missing one here, so the REST form omits it, whereas
      /// ToJSON still writes it.
      /// </summary>
      public bool ShouldSerializegxTpr_Datoscotizaciones_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtSDTCotizacionDados_Datoscotizaciones != null && gxTv_SdtSDTCotizacionDados_Datoscotizaciones.Count > 0) ;
      }

      /// <summary>
      /// Only sets the two null flags; the members themselves stay null until first read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCotizacionDados_Respuestastatus_N = 1;
         gxTv_SdtSDTCotizacionDados_Datoscotizaciones_N = 1;
         return  ;
      }

      /// <summary>
      /// Status flag: 1 after initialize or SetNull, 0 after any read or write of the property.
      /// </summary>
      protected short gxTv_SdtSDTCotizacionDados_Respuestastatus_N ;
      /// <summary>
      /// List flag: 1 after initialize or SetNull, 0 only after the property is assigned.
      /// </summary>
      protected short gxTv_SdtSDTCotizacionDados_Datoscotizaciones_N ;
      protected SdtSDTCotizacionDados_respuestastatus gxTv_SdtSDTCotizacionDados_Respuestastatus=null ;
      protected GXBaseCollection<SdtSDTCotizacionDados_dato> gxTv_SdtSDTCotizacionDados_Datoscotizaciones=null ;
   }

   [DataContract(Name="Salida", Namespace="Cotiza")]
   public class SdtSDTCotizacionDados_RESTInterface : GxGenericCollectionItem<SdtSDTCotizacionDados>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTCotizacionDados_RESTInterface( ) : base()
      {
      }

      public SdtSDTCotizacionDados_RESTInterface( SdtSDTCotizacionDados psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Returns null unless the wrapped status block exists, and with EmitDefaultValue false that
      /// drops the member from the reply; a non-null result is a new wrapper around the same block.
      /// </summary>
      [DataMember( Name="respuestastatus", Order=0, EmitDefaultValue=false)]
      public SdtSDTCotizacionDados_respuestastatus_RESTInterface gxTpr_Respuestastatus
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Respuestastatus_Json() )
               return new SdtSDTCotizacionDados_respuestastatus_RESTInterface(sdt.gxTpr_Respuestastatus) ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Respuestastatus = value.sdt;
         }
      }

      [DataMember( Name="datoscotizaciones", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTCotizacionDados_dato_RESTInterface> gxTpr_Datoscotizaciones
      {
         get {
            // Null for a missing or empty list, so the member is dropped; otherwise a new REST
            // collection is built from the wrapped list.
            if ( sdt.ShouldSerializegxTpr_Datoscotizaciones_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTCotizacionDados_dato_RESTInterface>(sdt.gxTpr_Datoscotizaciones);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Passes the wrapped object's list, which the getter creates if absent, to the
            // incoming collection's LoadCollection.
            value.LoadCollection(sdt.gxTpr_Datoscotizaciones);
         }
      }

      /// <summary>
      /// Typed view over the base class's Sdt slot; every property above reads and writes through
      /// it.
      /// </summary>
      public SdtSDTCotizacionDados sdt
      {
         get {
            return (SdtSDTCotizacionDados)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The data-contract serializer builds this wrapper without running a constructor, so a
      /// wrapped object is created here before any member setter runs; it comes from the
      /// parameterless constructor and so has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTCotizacionDados() ;
         }
      }
   }

   [XmlSerializerFormat]
   [XmlRoot(ElementName="SDTCotizacionDados.respuestastatus")]
   [XmlType(TypeName="SDTCotizacionDados.respuestastatus" , Namespace="Cotiza" )]
   [Serializable]
   public class SdtSDTCotizacionDados_respuestastatus : GxUserType
   {
      /// <summary>
      /// Starts Mensaje as an empty string so it is never null; Status and Codigoerror start at 0.
      /// </summary>
      public SdtSDTCotizacionDados_respuestastatus( )
      {
         gxTv_SdtSDTCotizacionDados_respuestastatus_Mensaje = "";

      }

      public SdtSDTCotizacionDados_respuestastatus( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static System.Collections.Hashtable mapper;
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
      /// All three fields are written on every call, with 0 and the empty string as their unset
      /// values, since this type has no null tracking.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("status", gxTpr_Status, false);

         AddObjectProperty("codigoerror", gxTpr_Codigoerror, false);

         AddObjectProperty("mensaje", gxTpr_Mensaje, false);

      }

      [  SoapElement( ElementName = "status" )]
      [  XmlElement( ElementName = "status"   )]
      public short gxTpr_Status
      {
         get {
            return gxTv_SdtSDTCotizacionDados_respuestastatus_Status ;
         }

         set {
            gxTv_SdtSDTCotizacionDados_respuestastatus_Status = value;
            SetDirty("Status");
         }

      }

      [  SoapElement( ElementName = "codigoerror" )]
      [  XmlElement( ElementName = "codigoerror"   )]
      public short gxTpr_Codigoerror
      {
         get {
            return gxTv_SdtSDTCotizacionDados_respuestastatus_Codigoerror ;
         }

         set {
            gxTv_SdtSDTCotizacionDados_respuestastatus_Codigoerror = value;
            SetDirty("Codigoerror");
         }

      }

      [  SoapElement( ElementName = "mensaje" )]
      [  XmlElement( ElementName = "mensaje"   )]
      public string gxTpr_Mensaje
      {
         get {
            return gxTv_SdtSDTCotizacionDados_respuestastatus_Mensaje ;
         }

         set {
            gxTv_SdtSDTCotizacionDados_respuestastatus_Mensaje = value;
            SetDirty("Mensaje");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSDTCotizacionDados_respuestastatus_Mensaje = "";
         return  ;
      }

      protected short gxTv_SdtSDTCotizacionDados_respuestastatus_Status ;
      protected short gxTv_SdtSDTCotizacionDados_respuestastatus_Codigoerror ;
      protected string gxTv_SdtSDTCotizacionDados_respuestastatus_Mensaje ;
   }

   [DataContract(Name="SDTCotizacionDados.respuestastatus", Namespace="Cotiza")]
   public class SdtSDTCotizacionDados_respuestastatus_RESTInterface : GxGenericCollectionItem<SdtSDTCotizacionDados_respuestastatus>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTCotizacionDados_respuestastatus_RESTInterface( ) : base()
      {
      }

      public SdtSDTCotizacionDados_respuestastatus_RESTInterface( SdtSDTCotizacionDados_respuestastatus psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// These members keep the default EmitDefaultValue, so zero and empty values still appear in
      /// the reply, ordered status, codigoerror, mensaje.
      /// </summary>
      [DataMember( Name="status", Order=0 )]
      public short gxTpr_Status
      {
         get {
            return sdt.gxTpr_Status ;
         }

         set {
            sdt.gxTpr_Status = value;
         }

      }

      [DataMember( Name="codigoerror", Order=1 )]
      public short gxTpr_Codigoerror
      {
         get {
            return sdt.gxTpr_Codigoerror ;
         }

         set {
            sdt.gxTpr_Codigoerror = value;
         }

      }

      [DataMember( Name="mensaje", Order=2 )]
      public string gxTpr_Mensaje
      {
         get {
            return sdt.gxTpr_Mensaje ;
         }

         set {
            sdt.gxTpr_Mensaje = value;
         }

      }

      public SdtSDTCotizacionDados_respuestastatus sdt
      {
         get {
            return (SdtSDTCotizacionDados_respuestastatus)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Same role as the root wrapper's hook: gives the setters above an object to write into
      /// during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTCotizacionDados_respuestastatus() ;
         }
      }
   }
}
