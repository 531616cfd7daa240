/*
 * Holds the filters of a notifications query as four text values: a category, a state, and an end
 * and a start date-time. It carries them between XML or SOAP, JSON and a REST data contract. The
 * date-times are plain strings that nothing here parses or checks, so their format and whether the
 * start comes before the end are left to whoever fills them. Setters flag changes through
 * SetDirty. The REST class forwards every member to a wrapped instance, so both views share one
 * object. Both constructors leave each filter as an empty string.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaNotificaciones.Filtros")]
   [XmlType(TypeName="SDTEntradaConsultaNotificaciones.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaNotificaciones_Filtros : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It presets the four fields to empty strings without
      /// calling initialize or assigning context, which gives the same state as the other
      /// constructor.
      /// </summary>
      public SdtSDTEntradaConsultaNotificaciones_Filtros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notcategoria = "";
         gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notestado = "";
         gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notfechahorafinal = "";
         gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notfechahorainicio = "";
      }

      /// <summary>
      /// Stores the context first and then calls initialize, which sets all four filters to empty
      /// strings.
      /// </summary>
      public SdtSDTEntradaConsultaNotificaciones_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in a static table shared by every instance of this type. The table is
      /// built lazily and starts empty, so an absent key returns null from the Hashtable indexer.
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
      /// Emits the four filters in the order category, state, end date-time, start date-time, which
      /// matches the DataMember Order values of the REST class. A fresh instance yields four
      /// entries that all hold empty strings. includeState is not consulted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("NotCategoria", gxTpr_Notcategoria, false);
         AddObjectProperty("NotEstado", gxTpr_Notestado, false);
         AddObjectProperty("NotFechaHoraFinal", gxTpr_Notfechahorafinal, false);
         AddObjectProperty("Notfechahorainicio", gxTpr_Notfechahorainicio, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The XML, SOAP and JSON name NotCategoria differs in case from the SetDirty key
      /// Notcategoria; only the attribute names decide what appears on the wire.
      /// </summary>
      [SoapElement(ElementName="NotCategoria" )]
      [XmlElement(ElementName="NotCategoria"  )]
      public string gxTpr_Notcategoria
      {
         get {
            return gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notcategoria ;
         }
         // Accepts any string, empty or null, unchanged and then records the member as changed.
         set {
            gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notcategoria = value;
            SetDirty("Notcategoria");
         }
      }

      [SoapElement(ElementName="NotEstado" )]
      [XmlElement(ElementName="NotEstado"  )]
      public string gxTpr_Notestado
      {
         get {
            return gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notestado ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notestado = value;
            SetDirty("Notestado");
         }
      }

      /// <summary>
      /// The end date-time uses the mixed-case name NotFechaHoraFinal on every wire format.
      /// </summary>
      [SoapElement(ElementName="NotFechaHoraFinal" )]
      [XmlElement(ElementName="NotFechaHoraFinal"  )]
      public string gxTpr_Notfechahorafinal
      {
         get {
            return gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notfechahorafinal ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notfechahorafinal = value;
            SetDirty("Notfechahorafinal");
         }
      }

      /// <summary>
      /// The start date-time is spelled Notfechahorainicio in XML, SOAP, JSON and the data contract
      /// alike. Since XML and data contract names match case-sensitively, a client must send
      /// exactly that spelling for the value to be read.
      /// </summary>
      [SoapElement(ElementName="Notfechahorainicio" )]
      [XmlElement(ElementName="Notfechahorainicio"  )]
      public string gxTpr_Notfechahorainicio
      {
         get {
            return gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notfechahorainicio ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notfechahorainicio = value;
            SetDirty("Notfechahorainicio");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the four filters to empty strings and marks nothing dirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notcategoria = "";
         gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notestado = "";
         gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notfechahorafinal = "";
         gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notfechahorainicio = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notcategoria ;
      protected string gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notestado ;
      protected string gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notfechahorafinal ;
      protected string gxTv_SdtSDTEntradaConsultaNotificaciones_Filtros_Notfechahorainicio ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Wraps a filters instance for the REST layer and forwards each member to it unchanged.
   /// </summary>
   [DataContract(Name="SDTEntradaConsultaNotificaciones.Filtros" , Namespace="")]
   public class SdtSDTEntradaConsultaNotificaciones_Filtros_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaNotificaciones_Filtros>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaNotificaciones_Filtros_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaNotificaciones_Filtros_RESTInterface( SdtSDTEntradaConsultaNotificaciones_Filtros psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="NotCategoria", Order=0 )]
      public string gxTpr_Notcategoria
      {
         get {
            return sdt.gxTpr_Notcategoria ;
         }

         set {
            sdt.gxTpr_Notcategoria = value;
         }
      }

      [DataMember( Name="NotEstado", Order=1 )]
      public string gxTpr_Notestado
      {
         get {
            return sdt.gxTpr_Notestado ;
         }

         set {
            sdt.gxTpr_Notestado = value;
         }
      }

      [DataMember( Name="NotFechaHoraFinal", Order=2 )]
      public string gxTpr_Notfechahorafinal
      {
         get {
            return sdt.gxTpr_Notfechahorafinal ;
         }

         set {
            sdt.gxTpr_Notfechahorafinal = value;
         }
      }

      /// <summary>
      /// Order 3 places the start date-time last, after the end date-time, in the same position
      /// ToJSON gives it.
      /// </summary>
      [DataMember( Name="Notfechahorainicio", Order=3 )]
      public string gxTpr_Notfechahorainicio
      {
         get {
            return sdt.gxTpr_Notfechahorainicio ;
         }

         set {
            sdt.gxTpr_Notfechahorainicio = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt to the filters type; the member accessors above depend on it being set.
      /// </summary>
      public SdtSDTEntradaConsultaNotificaciones_Filtros sdt
      {
         get {
            return (SdtSDTEntradaConsultaNotificaciones_Filtros)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before the members are read in. It supplies an empty filters object because data
      /// contract deserialization skips constructors and would leave sdt null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaConsultaNotificaciones_Filtros() ;
         }
      }
      #endregion
   }
   #endregion
}
