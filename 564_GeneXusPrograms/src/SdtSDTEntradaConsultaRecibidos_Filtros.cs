/*
 * Holds the twelve filters of a received-documents query as text and moves them between XML or
 * SOAP, JSON and a REST data contract. The filters are CFE type, series, start and end number,
 * EmiRUT, EmiCodDGISucursal, start and end date, Estadocfe, Estadorespuesta, EstadoSobre and
 * Nsuinicial. Numbers and dates are kept as strings: nothing here parses them, checks that they
 * are numeric or checks that a range runs from low to high. Setters flag changes through SetDirty,
 * and ToJSON and the REST Order values list the filters in the same sequence. Every filter starts
 * as an empty string.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaRecibidos.Filtros")]
   [XmlType(TypeName="SDTEntradaConsultaRecibidos.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaRecibidos_Filtros : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It presets all twelve fields to empty strings directly,
      /// matching what initialize does on the context path, but leaves context unassigned.
      /// </summary>
      public SdtSDTEntradaConsultaRecibidos_Filtros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfetipo = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfeserie = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfenumeroini = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfenumerofin = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Emirut = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Emicoddgisucursal = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Fechaini = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Fechafin = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadocfe = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadorespuesta = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadosobre = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Nsuinicial = "";
      }

      /// <summary>
      /// Stores the context, then calls initialize to set all twelve filters to empty strings.
      /// </summary>
      public SdtSDTEntradaConsultaRecibidos_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in a static Hashtable shared by every instance. The table is created
      /// on first use and starts empty, so any key not in it returns null.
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
      /// Writes all twelve filters, empty ones included, in a fixed order that matches DataMember
      /// Order 0 to 11. Several keys here are mixed case, such as Cfenumerofin, Estadocfe,
      /// Estadorespuesta and Nsuinicial, and they must stay identical to the XML and data contract
      /// names. includeState does not change the output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFENumeroIni", gxTpr_Cfenumeroini, false);
         AddObjectProperty("Cfenumerofin", gxTpr_Cfenumerofin, false);
         AddObjectProperty("EmiRUT", gxTpr_Emirut, false);
         AddObjectProperty("EmiCodDGISucursal", gxTpr_Emicoddgisucursal, false);
         AddObjectProperty("FechaIni", gxTpr_Fechaini, false);
         AddObjectProperty("FechaFin", gxTpr_Fechafin, false);
         AddObjectProperty("Estadocfe", gxTpr_Estadocfe, false);
         AddObjectProperty("Estadorespuesta", gxTpr_Estadorespuesta, false);
         AddObjectProperty("EstadoSobre", gxTpr_Estadosobre, false);
         AddObjectProperty("Nsuinicial", gxTpr_Nsuinicial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XML, SOAP and JSON all use CFETipo, while the SetDirty key is Cfetipo; only the attribute
      /// names decide the wire format.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public string gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfetipo ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// The start of the number range is text, so a value such as "10" is stored exactly as sent,
      /// and any leading zeros or spaces survive.
      /// </summary>
      [SoapElement(ElementName="CFENumeroIni" )]
      [XmlElement(ElementName="CFENumeroIni"  )]
      public string gxTpr_Cfenumeroini
      {
         get {
            return gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfenumeroini ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfenumeroini = value;
            SetDirty("Cfenumeroini");
         }
      }

      /// <summary>
      /// The end of the number range is named Cfenumerofin on every wire format, unlike its partner
      /// CFENumeroIni, so a client must use each spelling exactly.
      /// </summary>
      [SoapElement(ElementName="Cfenumerofin" )]
      [XmlElement(ElementName="Cfenumerofin"  )]
      public string gxTpr_Cfenumerofin
      {
         get {
            return gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfenumerofin ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfenumerofin = value;
            SetDirty("Cfenumerofin");
         }
      }

      /// <summary>
      /// Stores the given text unchanged and flags Emirut as changed.
      /// </summary>
      [SoapElement(ElementName="EmiRUT" )]
      [XmlElement(ElementName="EmiRUT"  )]
      public string gxTpr_Emirut
      {
         get {
            return gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Emirut ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Emirut = value;
            SetDirty("Emirut");
         }
      }

      [SoapElement(ElementName="EmiCodDGISucursal" )]
      [XmlElement(ElementName="EmiCodDGISucursal"  )]
      public string gxTpr_Emicoddgisucursal
      {
         get {
            return gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Emicoddgisucursal ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Emicoddgisucursal = value;
            SetDirty("Emicoddgisucursal");
         }
      }

      /// <summary>
      /// The start date is a plain string with no format check; whatever text arrives is passed
      /// through as is.
      /// </summary>
      [SoapElement(ElementName="FechaIni" )]
      [XmlElement(ElementName="FechaIni"  )]
      public string gxTpr_Fechaini
      {
         get {
            return gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Fechaini ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Fechaini = value;
            SetDirty("Fechaini");
         }
      }

      /// <summary>
      /// Like FechaIni, the end date is stored unparsed, so nothing here enforces that it falls on
      /// or after the start.
      /// </summary>
      [SoapElement(ElementName="FechaFin" )]
      [XmlElement(ElementName="FechaFin"  )]
      public string gxTpr_Fechafin
      {
         get {
            return gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Fechafin ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Fechafin = value;
            SetDirty("Fechafin");
         }
      }

      /// <summary>
      /// Estadocfe, Estadorespuesta and EstadoSobre take free text; no set of allowed values is
      /// checked here.
      /// </summary>
      [SoapElement(ElementName="Estadocfe" )]
      [XmlElement(ElementName="Estadocfe"  )]
      public string gxTpr_Estadocfe
      {
         get {
            return gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadocfe ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadocfe = value;
            SetDirty("Estadocfe");
         }
      }

      [SoapElement(ElementName="Estadorespuesta" )]
      [XmlElement(ElementName="Estadorespuesta"  )]
      public string gxTpr_Estadorespuesta
      {
         get {
            return gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadorespuesta ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadorespuesta = value;
            SetDirty("Estadorespuesta");
         }
      }

      [SoapElement(ElementName="EstadoSobre" )]
      [XmlElement(ElementName="EstadoSobre"  )]
      public string gxTpr_Estadosobre
      {
         get {
            return gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadosobre ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadosobre = value;
            SetDirty("Estadosobre");
         }
      }

      /// <summary>
      /// Nsuinicial is the last filter, both in ToJSON and at Order 11 in the data contract.
      /// </summary>
      [SoapElement(ElementName="Nsuinicial" )]
      [XmlElement(ElementName="Nsuinicial"  )]
      public string gxTpr_Nsuinicial
      {
         get {
            return gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Nsuinicial ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Nsuinicial = value;
            SetDirty("Nsuinicial");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all twelve filters to empty strings without calling SetDirty, so clearing them is
      /// not recorded as changes.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfetipo = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfeserie = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfenumeroini = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfenumerofin = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Emirut = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Emicoddgisucursal = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Fechaini = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Fechafin = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadocfe = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadorespuesta = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadosobre = "";
         gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Nsuinicial = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfetipo ;
      protected string gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfeserie ;
      protected string gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfenumeroini ;
      protected string gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Cfenumerofin ;
      protected string gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Emirut ;
      protected string gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Emicoddgisucursal ;
      protected string gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Fechaini ;
      protected string gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Fechafin ;
      protected string gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadocfe ;
      protected string gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadorespuesta ;
      protected string gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Estadosobre ;
      protected string gxTv_SdtSDTEntradaConsultaRecibidos_Filtros_Nsuinicial ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Data contract view of the filters. Each member below forwards to the wrapped instance, so
   /// reads and writes made through REST land in the same object the rest of the program sees.
   /// </summary>
   [DataContract(Name="SDTEntradaConsultaRecibidos.Filtros" , Namespace="")]
   public class SdtSDTEntradaConsultaRecibidos_Filtros_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaRecibidos_Filtros>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaRecibidos_Filtros_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaRecibidos_Filtros_RESTInterface( SdtSDTEntradaConsultaRecibidos_Filtros psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// The Order values run from 0 to 11 and fix the element sequence of the data contract;
      /// reordering them changes the output order.
      /// </summary>
      [DataMember( Name="CFETipo", Order=0 )]
      public string gxTpr_Cfetipo
      {
         get {
            return sdt.gxTpr_Cfetipo ;
         }

         set {
            sdt.gxTpr_Cfetipo = value;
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

      [DataMember( Name="CFENumeroIni", Order=2 )]
      public string gxTpr_Cfenumeroini
      {
         get {
            return sdt.gxTpr_Cfenumeroini ;
         }

         set {
            sdt.gxTpr_Cfenumeroini = value;
         }
      }

      /// <summary>
      /// Order 3 keeps the end number directly after the start number, in the same spelling,
      /// Cfenumerofin, used by XML and JSON.
      /// </summary>
      [DataMember( Name="Cfenumerofin", Order=3 )]
      public string gxTpr_Cfenumerofin
      {
         get {
            return sdt.gxTpr_Cfenumerofin ;
         }

         set {
            sdt.gxTpr_Cfenumerofin = value;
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

      [DataMember( Name="EmiCodDGISucursal", Order=5 )]
      public string gxTpr_Emicoddgisucursal
      {
         get {
            return sdt.gxTpr_Emicoddgisucursal ;
         }

         set {
            sdt.gxTpr_Emicoddgisucursal = value;
         }
      }

      /// <summary>
      /// The date range sits at Order 6 and 7, after the issuer fields and before the state
      /// filters.
      /// </summary>
      [DataMember( Name="FechaIni", Order=6 )]
      public string gxTpr_Fechaini
      {
         get {
            return sdt.gxTpr_Fechaini ;
         }

         set {
            sdt.gxTpr_Fechaini = value;
         }
      }

      [DataMember( Name="FechaFin", Order=7 )]
      public string gxTpr_Fechafin
      {
         get {
            return sdt.gxTpr_Fechafin ;
         }

         set {
            sdt.gxTpr_Fechafin = value;
         }
      }

      [DataMember( Name="Estadocfe", Order=8 )]
      public string gxTpr_Estadocfe
      {
         get {
            return sdt.gxTpr_Estadocfe ;
         }

         set {
            sdt.gxTpr_Estadocfe = value;
         }
      }

      /// <summary>
      /// Forwards the response-state filter without change; the REST name Estadorespuesta matches
      /// the XML and JSON names exactly.
      /// </summary>
      [DataMember( Name="Estadorespuesta", Order=9 )]
      public string gxTpr_Estadorespuesta
      {
         get {
            return sdt.gxTpr_Estadorespuesta ;
         }

         set {
            sdt.gxTpr_Estadorespuesta = value;
         }
      }

      [DataMember( Name="EstadoSobre", Order=10 )]
      public string gxTpr_Estadosobre
      {
         get {
            return sdt.gxTpr_Estadosobre ;
         }

         set {
            sdt.gxTpr_Estadosobre = value;
         }
      }

      /// <summary>
      /// The last data contract member at Order 11; any new filter would need the next Order value
      /// to keep a defined sequence.
      /// </summary>
      [DataMember( Name="Nsuinicial", Order=11 )]
      public string gxTpr_Nsuinicial
      {
         get {
            return sdt.gxTpr_Nsuinicial ;
         }

         set {
            sdt.gxTpr_Nsuinicial = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt to the filters type. Every forwarding member relies on it being
      /// non-null when used.
      /// </summary>
      public SdtSDTEntradaConsultaRecibidos_Filtros sdt
      {
         get {
            return (SdtSDTEntradaConsultaRecibidos_Filtros)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data contract deserialization builds this wrapper without running a constructor. Creating
      /// an empty filters object here lets the twelve setters write into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaConsultaRecibidos_Filtros() ;
         }
      }
      #endregion
   }
   #endregion
}
