/*
 * Holds thirteen filter values for a SDTEntradaConsultaCFE request, each kept as a plain string,
 * and maps them to XML, SOAP, JSON and DataContract (REST) names. Both constructors start every
 * field as an empty string, the setters store whatever they receive and pass a name to SetDirty,
 * and ToJSON writes all thirteen in a fixed order. No value is parsed, trimmed or checked here, so
 * any check of a filter lies outside these types. SdtSDTEntradaConsultaCFE_Filtros_RESTInterface
 * forwards each member to one wrapped instance.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaCFE.Filtros")]
   [XmlType(TypeName="SDTEntradaConsultaCFE.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaCFE_Filtros : GxUserType
   {
      /// <summary>
      /// Serializers build the object through here. These thirteen assignments repeat those in
      /// initialize, so a field added to only one list would start differently depending on which
      /// constructor built the object.
      /// </summary>
      public SdtSDTEntradaConsultaCFE_Filtros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Tipocfe = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeserie = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Fechaini = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Fechafin = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Status = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfestatusacuse = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfedatosavanzados = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeimpformato = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeqrcode = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cferepimpresa = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfetodoserrores = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfenroini = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfenrofin = "";
      }

      /// <summary>
      /// Stores context, then runs initialize, which sets the same empty strings as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTEntradaConsultaCFE_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// One static table is shared across all instances and created on the first call. A lookup of
      /// a name absent from it returns null.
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
      /// Writes every filter unconditionally, with none of the null tests in
      /// SdtSDTEntradaConsultaCFE.ToJSON, so a fresh object yields thirteen properties, each given
      /// an empty string. The keys use the element spelling, such as CFENroIni, while the setters
      /// pass names such as Cfenroini to SetDirty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("TipoCFE", gxTpr_Tipocfe, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("FechaIni", gxTpr_Fechaini, false);
         AddObjectProperty("FechaFin", gxTpr_Fechafin, false);
         AddObjectProperty("Status", gxTpr_Status, false);
         AddObjectProperty("CFEStatusAcuse", gxTpr_Cfestatusacuse, false);
         AddObjectProperty("CFEDatosAvanzados", gxTpr_Cfedatosavanzados, false);
         AddObjectProperty("CFEImpFormato", gxTpr_Cfeimpformato, false);
         AddObjectProperty("CFEQrCode", gxTpr_Cfeqrcode, false);
         AddObjectProperty("CFERepImpresa", gxTpr_Cferepimpresa, false);
         AddObjectProperty("CFETodosErrores", gxTpr_Cfetodoserrores, false);
         AddObjectProperty("CFENroIni", gxTpr_Cfenroini, false);
         AddObjectProperty("CFENroFin", gxTpr_Cfenrofin, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// TipoCFE comes first both in ToJSON and, as Order 0, in the REST wrapper.
      /// </summary>
      [SoapElement(ElementName="TipoCFE" )]
      [XmlElement(ElementName="TipoCFE"  )]
      public string gxTpr_Tipocfe
      {
         get {
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros_Tipocfe ;
         }
         set {
            // The setter accepts null as readily as any text. Only the constructors guarantee a
            // non-null start, so a stored null reaches ToJSON and the REST member unchanged.
            gxTv_SdtSDTEntradaConsultaCFE_Filtros_Tipocfe = value;
            SetDirty("Tipocfe");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// FechaIni and FechaFin are strings like the rest. Nothing here checks their format or that
      /// one comes before the other.
      /// </summary>
      [SoapElement(ElementName="FechaIni" )]
      [XmlElement(ElementName="FechaIni"  )]
      public string gxTpr_Fechaini
      {
         get {
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros_Fechaini ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Filtros_Fechaini = value;
            SetDirty("Fechaini");
         }
      }

      [SoapElement(ElementName="FechaFin" )]
      [XmlElement(ElementName="FechaFin"  )]
      public string gxTpr_Fechafin
      {
         get {
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros_Fechafin ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Filtros_Fechafin = value;
            SetDirty("Fechafin");
         }
      }

      /// <summary>
      /// Status is the only member whose element name, JSON key and SetDirty name share the same
      /// spelling.
      /// </summary>
      [SoapElement(ElementName="Status" )]
      [XmlElement(ElementName="Status"  )]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros_Status ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Filtros_Status = value;
            SetDirty("Status");
         }
      }

      [SoapElement(ElementName="CFEStatusAcuse" )]
      [XmlElement(ElementName="CFEStatusAcuse"  )]
      public string gxTpr_Cfestatusacuse
      {
         get {
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfestatusacuse ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfestatusacuse = value;
            SetDirty("Cfestatusacuse");
         }
      }

      [SoapElement(ElementName="CFEDatosAvanzados" )]
      [XmlElement(ElementName="CFEDatosAvanzados"  )]
      public string gxTpr_Cfedatosavanzados
      {
         get {
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfedatosavanzados ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfedatosavanzados = value;
            SetDirty("Cfedatosavanzados");
         }
      }

      [SoapElement(ElementName="CFEImpFormato" )]
      [XmlElement(ElementName="CFEImpFormato"  )]
      public string gxTpr_Cfeimpformato
      {
         get {
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeimpformato ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeimpformato = value;
            SetDirty("Cfeimpformato");
         }
      }

      [SoapElement(ElementName="CFEQrCode" )]
      [XmlElement(ElementName="CFEQrCode"  )]
      public string gxTpr_Cfeqrcode
      {
         get {
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeqrcode ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeqrcode = value;
            SetDirty("Cfeqrcode");
         }
      }

      [SoapElement(ElementName="CFERepImpresa" )]
      [XmlElement(ElementName="CFERepImpresa"  )]
      public string gxTpr_Cferepimpresa
      {
         get {
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cferepimpresa ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cferepimpresa = value;
            SetDirty("Cferepimpresa");
         }
      }

      [SoapElement(ElementName="CFETodosErrores" )]
      [XmlElement(ElementName="CFETodosErrores"  )]
      public string gxTpr_Cfetodoserrores
      {
         get {
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfetodoserrores ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfetodoserrores = value;
            SetDirty("Cfetodoserrores");
         }
      }

      /// <summary>
      /// CFENroIni and CFENroFin are stored as text, not numbers. The setters check neither that
      /// they hold digits nor how the two relate.
      /// </summary>
      [SoapElement(ElementName="CFENroIni" )]
      [XmlElement(ElementName="CFENroIni"  )]
      public string gxTpr_Cfenroini
      {
         get {
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfenroini ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfenroini = value;
            SetDirty("Cfenroini");
         }
      }

      [SoapElement(ElementName="CFENroFin" )]
      [XmlElement(ElementName="CFENroFin"  )]
      public string gxTpr_Cfenrofin
      {
         get {
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfenrofin ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfenrofin = value;
            SetDirty("Cfenrofin");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Assigns the fields directly rather than through the setters, so SetDirty is not called for
      /// these starting values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Tipocfe = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeserie = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Fechaini = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Fechafin = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Status = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfestatusacuse = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfedatosavanzados = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeimpformato = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeqrcode = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cferepimpresa = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfetodoserrores = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfenroini = "";
         gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfenrofin = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Only the setters and the two construction paths write these fields. ToJSON reads them
      /// through the getters.
      /// </summary>
      protected string gxTv_SdtSDTEntradaConsultaCFE_Filtros_Tipocfe ;
      protected string gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeserie ;
      protected string gxTv_SdtSDTEntradaConsultaCFE_Filtros_Fechaini ;
      protected string gxTv_SdtSDTEntradaConsultaCFE_Filtros_Fechafin ;
      protected string gxTv_SdtSDTEntradaConsultaCFE_Filtros_Status ;
      protected string gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfestatusacuse ;
      protected string gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfedatosavanzados ;
      protected string gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeimpformato ;
      protected string gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfeqrcode ;
      protected string gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cferepimpresa ;
      protected string gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfetodoserrores ;
      protected string gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfenroini ;
      protected string gxTv_SdtSDTEntradaConsultaCFE_Filtros_Cfenrofin ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Holds no values of its own: every member reads and writes the wrapped sdt, so there is one
   /// copy of each filter.
   /// </summary>
   [DataContract(Name="SDTEntradaConsultaCFE.Filtros" , Namespace="")]
   public class SdtSDTEntradaConsultaCFE_Filtros_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaCFE_Filtros>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaCFE_Filtros_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaCFE_Filtros_RESTInterface( SdtSDTEntradaConsultaCFE_Filtros psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// The Order values 0 to 12 match each key's position in ToJSON. None sets
      /// EmitDefaultValue=false, so every member is written even when it holds null.
      /// </summary>
      [DataMember( Name="TipoCFE", Order=0 )]
      public string gxTpr_Tipocfe
      {
         get {
            return sdt.gxTpr_Tipocfe ;
         }

         set {
            // Writes through the wrapped object's setter, so SetDirty runs just as it does for a
            // direct assignment.
            sdt.gxTpr_Tipocfe = value;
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

      [DataMember( Name="FechaIni", Order=2 )]
      public string gxTpr_Fechaini
      {
         get {
            return sdt.gxTpr_Fechaini ;
         }

         set {
            sdt.gxTpr_Fechaini = value;
         }
      }

      [DataMember( Name="FechaFin", Order=3 )]
      public string gxTpr_Fechafin
      {
         get {
            return sdt.gxTpr_Fechafin ;
         }

         set {
            sdt.gxTpr_Fechafin = value;
         }
      }

      [DataMember( Name="Status", Order=4 )]
      public string gxTpr_Status
      {
         get {
            return sdt.gxTpr_Status ;
         }

         set {
            sdt.gxTpr_Status = value;
         }
      }

      [DataMember( Name="CFEStatusAcuse", Order=5 )]
      public string gxTpr_Cfestatusacuse
      {
         get {
            return sdt.gxTpr_Cfestatusacuse ;
         }

         set {
            sdt.gxTpr_Cfestatusacuse = value;
         }
      }

      [DataMember( Name="CFEDatosAvanzados", Order=6 )]
      public string gxTpr_Cfedatosavanzados
      {
         get {
            return sdt.gxTpr_Cfedatosavanzados ;
         }

         set {
            sdt.gxTpr_Cfedatosavanzados = value;
         }
      }

      [DataMember( Name="CFEImpFormato", Order=7 )]
      public string gxTpr_Cfeimpformato
      {
         get {
            return sdt.gxTpr_Cfeimpformato ;
         }

         set {
            sdt.gxTpr_Cfeimpformato = value;
         }
      }

      [DataMember( Name="CFEQrCode", Order=8 )]
      public string gxTpr_Cfeqrcode
      {
         get {
            return sdt.gxTpr_Cfeqrcode ;
         }

         set {
            sdt.gxTpr_Cfeqrcode = value;
         }
      }

      [DataMember( Name="CFERepImpresa", Order=9 )]
      public string gxTpr_Cferepimpresa
      {
         get {
            return sdt.gxTpr_Cferepimpresa ;
         }

         set {
            sdt.gxTpr_Cferepimpresa = value;
         }
      }

      [DataMember( Name="CFETodosErrores", Order=10 )]
      public string gxTpr_Cfetodoserrores
      {
         get {
            return sdt.gxTpr_Cfetodoserrores ;
         }

         set {
            sdt.gxTpr_Cfetodoserrores = value;
         }
      }

      [DataMember( Name="CFENroIni", Order=11 )]
      public string gxTpr_Cfenroini
      {
         get {
            return sdt.gxTpr_Cfenroini ;
         }

         set {
            sdt.gxTpr_Cfenroini = value;
         }
      }

      /// <summary>
      /// Order 12 closes the sequence that starts at TipoCFE's 0.
      /// </summary>
      [DataMember( Name="CFENroFin", Order=12 )]
      public string gxTpr_Cfenrofin
      {
         get {
            return sdt.gxTpr_Cfenrofin ;
         }

         set {
            sdt.gxTpr_Cfenrofin = value;
         }
      }

      /// <summary>
      /// Typed access to the instance kept by the base class. Every REST member above dereferences
      /// it, so it has to exist before any of them is used, which checkSdt ensures during
      /// deserialization.
      /// </summary>
      public SdtSDTEntradaConsultaCFE_Filtros sdt
      {
         get {
            return (SdtSDTEntradaConsultaCFE_Filtros)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The DataContract serializer does not run constructors, so this creates an empty instance
      /// before any member setter runs. An existing sdt is left as is.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaConsultaCFE_Filtros() ;
         }
      }
      #endregion
   }
   #endregion
}
