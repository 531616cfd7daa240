/*
 * Wraps a query result made of a DatosGenerales block and an Encabezado block, and offers two
 * views of the same data. The GxUserType class serves XML, SOAP and its own ToJSON, creating each
 * child lazily with its context. The REST interface class wraps one instance for data-contract
 * serialization. Its getters ask the ShouldSerialize methods whether a child exists and return
 * either a new wrapper around it or null. Its setters store the wrapped child back into the
 * underlying instance.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaDatosGeneralesRetorno")]
   [XmlType(TypeName="SDTConsultaDatosGeneralesRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaDatosGeneralesRetorno : GxUserType
   {
      public SdtSDTConsultaDatosGeneralesRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaDatosGeneralesRetorno( IGxContext context )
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
      /// Children are written only when their fields are non-null. Reading gxTpr_Datosgenerales or
      /// gxTpr_Encabezado beforehand is therefore enough to make an empty block appear in the
      /// output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaDatosGeneralesRetorno_Datosgenerales != null )
         {
            AddObjectProperty("DatosGenerales", gxTv_SdtSDTConsultaDatosGeneralesRetorno_Datosgenerales, false);
         }
         if ( gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DatosGenerales" )]
      [XmlElement(ElementName="DatosGenerales"  )]
      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales gxTpr_Datosgenerales
      {
         get {
            if ( gxTv_SdtSDTConsultaDatosGeneralesRetorno_Datosgenerales == null )
            {
               gxTv_SdtSDTConsultaDatosGeneralesRetorno_Datosgenerales = new SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales(context);
            }
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_Datosgenerales ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_Datosgenerales = value;
            SetDirty("Datosgenerales");
         }
      }

      /// <summary>
      /// Tests the field rather than the getter, so the check never creates the child; the REST
      /// wrapper relies on this to leave out blocks that were never set.
      /// </summary>
      public bool ShouldSerializegxTpr_Datosgenerales_Json( )
      {
         return (gxTv_SdtSDTConsultaDatosGeneralesRetorno_Datosgenerales != null) ;
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTConsultaDatosGeneralesRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado == null )
            {
               gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado = new SdtSDTConsultaDatosGeneralesRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado != null) ;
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
      protected SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales gxTv_SdtSDTConsultaDatosGeneralesRetorno_Datosgenerales=null ;
      protected SdtSDTConsultaDatosGeneralesRetorno_Encabezado gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Holds no data of its own: every property below reads and writes the instance kept in the base
   /// class's Sdt slot.
   /// </summary>
   [DataContract(Name="SDTConsultaDatosGeneralesRetorno" , Namespace="")]
   public class SdtSDTConsultaDatosGeneralesRetorno_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaDatosGeneralesRetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaDatosGeneralesRetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaDatosGeneralesRetorno_RESTInterface( SdtSDTConsultaDatosGeneralesRetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order fixes this member's position in the contract. Because EmitDefaultValue is false, a
      /// null from the getter leaves DatosGenerales out entirely. Each read builds a new wrapper
      /// around the current child.
      /// </summary>
      [DataMember( Name="DatosGenerales", Order=0, EmitDefaultValue=false)]
      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_RESTInterface gxTpr_Datosgenerales
      {
         get {
            if (sdt.ShouldSerializegxTpr_Datosgenerales_Json()) return new SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_RESTInterface(sdt.gxTpr_Datosgenerales) ; else return null ;
         }

         // Stores the sdt carried by the incoming wrapper, so the assigned child replaces the
         // existing one and SetDirty is called with Datosgenerales.
         set {
            sdt.gxTpr_Datosgenerales = value.sdt;
         }
      }

      [DataMember( Name="Encabezado", Order=1, EmitDefaultValue=false)]
      public SdtSDTConsultaDatosGeneralesRetorno_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTConsultaDatosGeneralesRetorno_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      /// <summary>
      /// Gives typed access to the base Sdt object; the cast succeeds only when that object is this
      /// SDT type or derives from it.
      /// </summary>
      public SdtSDTConsultaDatosGeneralesRetorno sdt
      {
         get {
            return (SdtSDTConsultaDatosGeneralesRetorno)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so without this hook sdt would be
      /// null when the member setters run. The new instance comes from the parameterless
      /// constructor, so it has no context and initialize is not called.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaDatosGeneralesRetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
