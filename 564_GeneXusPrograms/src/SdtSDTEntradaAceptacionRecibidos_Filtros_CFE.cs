/*
 * Models one CFE filter entry: six strings (CFENumero, CFESerie, CFETipo, EmiCodDGISucursal,
 * EmiRUT, Estadorespuesta) plus an optional list of Motivo reasons under MotivosRechazo. The
 * GxUserType class sets all six strings to empty in both constructors. It creates the reason list
 * only on the first read of its getter. ToJSON writes the six strings always and the list only
 * when it exists. The _RESTInterface wrapper forwards every member to the wrapped object, and
 * leaves the list out when it is missing or empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaAceptacionRecibidos.Filtros.CFE")]
   [XmlType(TypeName="SDTEntradaAceptacionRecibidos.Filtros.CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaAceptacionRecibidos_Filtros_CFE : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it fills the six strings with empty text itself, without
      /// initialize, and does not set context.
      /// </summary>
      public SdtSDTEntradaAceptacionRecibidos_Filtros_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfenumero = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfeserie = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfetipo = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Emicoddgisucursal = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Emirut = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Estadorespuesta = "";
      }

      /// <summary>
      /// Keeps the context for the lazy reason-list getter, then calls initialize for the
      /// empty-string defaults.
      /// </summary>
      public SdtSDTEntradaAceptacionRecibidos_Filtros_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// One static table serves every instance and is created on the first call; a key it does not
      /// hold yields null.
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
      /// The six strings are written in a fixed order, even when empty. MotivosRechazo is tested on
      /// its field, because reading the property would create the list and make the test always
      /// true. An existing but empty list is still added here, while the REST wrapper would drop
      /// it.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmiCodDGISucursal", gxTpr_Emicoddgisucursal, false);
         AddObjectProperty("EmiRUT", gxTpr_Emirut, false);
         AddObjectProperty("Estadorespuesta", gxTpr_Estadorespuesta, false);
         if ( gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivosrechazo != null )
         {
            AddObjectProperty("MotivosRechazo", gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivosrechazo, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each string property pairs a plain getter with a setter that stores the value, null
      /// included, and records the name with SetDirty.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public string gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public string gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmiCodDGISucursal" )]
      [XmlElement(ElementName="EmiCodDGISucursal"  )]
      public string gxTpr_Emicoddgisucursal
      {
         get {
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Emicoddgisucursal ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Emicoddgisucursal = value;
            SetDirty("Emicoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmiRUT" )]
      [XmlElement(ElementName="EmiRUT"  )]
      public string gxTpr_Emirut
      {
         get {
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Emirut ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Emirut = value;
            SetDirty("Emirut");
         }
      }

      [SoapElement(ElementName="Estadorespuesta" )]
      [XmlElement(ElementName="Estadorespuesta"  )]
      public string gxTpr_Estadorespuesta
      {
         get {
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Estadorespuesta ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Estadorespuesta = value;
            SetDirty("Estadorespuesta");
         }
      }

      /// <summary>
      /// XmlArray nests the reasons under one MotivosRechazo element, with a Motivo element for
      /// each item; for example, three reasons give three Motivo children.
      /// </summary>
      [SoapElement(ElementName="MotivosRechazo" )]
      [XmlArray(ElementName="MotivosRechazo"  )]
      [XmlArrayItemAttribute(ElementName="Motivo" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivo> gxTpr_Motivosrechazo
      {
         get {
            // The first read creates an empty list bound to the context and tagged with the CFE
            // Motivo item type name, so callers can add items at once.
            if ( gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivosrechazo == null )
            {
               gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivosrechazo = new GXBaseCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivo>( context, "SDTEntradaAceptacionRecibidos.Filtros.CFE.Motivo", "");
            }
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivosrechazo ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivosrechazo = value;
            SetDirty("Motivosrechazo");
         }
      }

      /// <summary>
      /// True only when the list exists and has at least one item; a list created by a getter read
      /// and never filled gives false.
      /// </summary>
      public bool ShouldSerializegxTpr_Motivosrechazo_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivosrechazo != null && gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivosrechazo.Count>0 ) ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the six strings; any reason list already built is kept.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfenumero = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfeserie = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfetipo = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Emicoddgisucursal = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Emirut = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Estadorespuesta = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfenumero ;
      protected string gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfeserie ;
      protected string gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Cfetipo ;
      protected string gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Emicoddgisucursal ;
      protected string gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Emirut ;
      protected string gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Estadorespuesta ;
      protected GXBaseCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivo> gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivosrechazo=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaAceptacionRecibidos.Filtros.CFE" , Namespace="")]
   public class SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaAceptacionRecibidos_Filtros_CFE>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_RESTInterface( SdtSDTEntradaAceptacionRecibidos_Filtros_CFE psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order values 0 to 6 fix the member sequence from CFENumero through MotivosRechazo. Without
      /// EmitDefaultValue false, the six strings are always written.
      /// </summary>
      [DataMember( Name="CFENumero", Order=0 )]
      public string gxTpr_Cfenumero
      {
         get {
            return sdt.gxTpr_Cfenumero ;
         }

         set {
            sdt.gxTpr_Cfenumero = value;
         }
      }

      [DataMember( Name="CFESerie", Order=1 )]
      public string gxTpr_Cfeserie
      {
         get {
            return sdt.gxTpr_Cfeserie ;
         }

         set {
            sdt.gxTpr_Cfeserie = value;
         }
      }

      [DataMember( Name="CFETipo", Order=2 )]
      public string gxTpr_Cfetipo
      {
         get {
            return sdt.gxTpr_Cfetipo ;
         }

         set {
            sdt.gxTpr_Cfetipo = value;
         }
      }

      [DataMember( Name="EmiCodDGISucursal", Order=3 )]
      public string gxTpr_Emicoddgisucursal
      {
         get {
            return sdt.gxTpr_Emicoddgisucursal ;
         }

         set {
            sdt.gxTpr_Emicoddgisucursal = value;
         }
      }

      [DataMember( Name="EmiRUT", Order=4 )]
      public string gxTpr_Emirut
      {
         get {
            return sdt.gxTpr_Emirut ;
         }

         set {
            sdt.gxTpr_Emirut = value;
         }
      }

      [DataMember( Name="Estadorespuesta", Order=5 )]
      public string gxTpr_Estadorespuesta
      {
         get {
            return sdt.gxTpr_Estadorespuesta ;
         }

         set {
            sdt.gxTpr_Estadorespuesta = value;
         }
      }

      [DataMember( Name="MotivosRechazo", Order=6, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivo_RESTInterface> gxTpr_Motivosrechazo
      {
         get {
            // Returns a new wrapper per read, or null so that EmitDefaultValue false drops a
            // missing or empty list.
            if ( sdt.ShouldSerializegxTpr_Motivosrechazo_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivo_RESTInterface>(sdt.gxTpr_Motivosrechazo);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Passes the wrapped list, created on demand, to LoadCollection to be filled from the
            // incoming items; value must not be null.
            value.LoadCollection(sdt.gxTpr_Motivosrechazo);
         }
      }

      /// <summary>
      /// Typed view of the base Sdt value; the cast throws if another type was stored there.
      /// </summary>
      public SdtSDTEntradaAceptacionRecibidos_Filtros_CFE sdt
      {
         get {
            return (SdtSDTEntradaAceptacionRecibidos_Filtros_CFE)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The data contract serializer does not call constructors, so this creates the wrapped CFE
      /// before the seven forwarding setters run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaAceptacionRecibidos_Filtros_CFE() ;
         }
      }
      #endregion
   }
   #endregion
}
