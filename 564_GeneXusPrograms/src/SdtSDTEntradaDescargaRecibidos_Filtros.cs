/*
 * Holds the filter part of the DescargaRecibidos input: a collection of CFEItem entries, one
 * decimal and thirteen strings, with JSON, XML/SOAP and data-contract REST forms. The strings
 * start as empty strings and the decimal at 0, so every scalar is always written. Only the
 * collection is conditional, and it is created lazily by its getter. The two output paths judge
 * the collection differently: ToJSON writes CFE whenever the field exists, while the REST form
 * omits it unless it holds at least one item. REST input fills the existing collection instead of
 * assigning a new one.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaDescargaRecibidos.Filtros")]
   [XmlType(TypeName="SDTEntradaDescargaRecibidos.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaDescargaRecibidos_Filtros : GxUserType
   {
      /// <summary>
      /// Empties the thirteen strings but leaves Cfe null and Cfefechafiltro at the decimal default
      /// of 0.
      /// </summary>
      public SdtSDTEntradaDescargaRecibidos_Filtros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfenumerofin = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfenumeroini = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfeserie = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfetipo = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Emicoddgisucursal = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Emirut = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Estadorespuesta = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Estadosobre = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Fechafin = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Fechaini = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Nsuinicial = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Repimpresa = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Tiporetornoxml = "";
      }

      /// <summary>
      /// The collection created later by gxTpr_Cfe receives the context stored here.
      /// </summary>
      public SdtSDTEntradaDescargaRecibidos_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private, static and never filled, so the lookup returns null for every key.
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
      /// Example: a new instance has a null Cfe, so its output holds Cfefechafiltro 0 followed by
      /// thirteen empty strings. After a single read of gxTpr_Cfe, the field holds an empty
      /// collection and CFE is written too, with zero items. includeState is ignored.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfe, false);
         }
         // The wire names mix letter case, for example Cfenumerofin beside CFENumeroIni and
         // Estadorespuesta beside EstadoSobre. The same spellings appear in the XmlElement and
         // DataMember attributes, so renaming one means changing all three places.
         AddObjectProperty("Cfefechafiltro", gxTpr_Cfefechafiltro, false);
         AddObjectProperty("Cfenumerofin", gxTpr_Cfenumerofin, false);
         AddObjectProperty("CFENumeroIni", gxTpr_Cfenumeroini, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmiCodDGISucursal", gxTpr_Emicoddgisucursal, false);
         AddObjectProperty("EmiRUT", gxTpr_Emirut, false);
         AddObjectProperty("Estadorespuesta", gxTpr_Estadorespuesta, false);
         AddObjectProperty("EstadoSobre", gxTpr_Estadosobre, false);
         AddObjectProperty("FechaFin", gxTpr_Fechafin, false);
         AddObjectProperty("FechaIni", gxTpr_Fechaini, false);
         AddObjectProperty("Nsuinicial", gxTpr_Nsuinicial, false);
         AddObjectProperty("RepImpresa", gxTpr_Repimpresa, false);
         AddObjectProperty("TipoRetornoXML", gxTpr_Tiporetornoxml, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlArray wraps the items in a CFE element, and each item is named CFEItem. With
      /// IsNullable=false, a null item is left out instead of being written as nil.
      /// </summary>
      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem> gxTpr_Cfe
      {
         get {
            if ( gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfe == null )
            {
               // The dotted type-name string follows the same form as the XmlType names in these
               // classes. The second argument is passed empty.
               gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfe = new GXBaseCollection<SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem>( context, "SDTEntradaDescargaRecibidos.Filtros.CFEItem", "");
            }
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfe ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfe = value;
            // Replaces the whole collection and passes "Cfe" to SetDirty. Setting null makes the
            // next read create a new, empty collection.
            SetDirty("Cfe");
         }
      }

      /// <summary>
      /// Example: a null collection gives false, an empty collection gives false, and one item
      /// gives true. This is stricter than the null-only test in ToJSON.
      /// </summary>
      public bool ShouldSerializegxTpr_Cfe_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfe != null && gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfe.Count>0 ) ;
      }

      /// <summary>
      /// Has no initializer, and neither constructor nor initialize sets it, so it stays 0 until
      /// assigned. Both ToJSON and the REST form always emit it.
      /// </summary>
      [SoapElement(ElementName="Cfefechafiltro" )]
      [XmlElement(ElementName="Cfefechafiltro"  )]
      public decimal gxTpr_Cfefechafiltro
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfefechafiltro ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfefechafiltro = value;
            // Here the SetDirty name matches the wire name exactly. For most other members the two
            // differ in letter case, for example "Cfenumeroini" against "CFENumeroIni".
            SetDirty("Cfefechafiltro");
         }
      }

      [SoapElement(ElementName="Cfenumerofin" )]
      [XmlElement(ElementName="Cfenumerofin"  )]
      public string gxTpr_Cfenumerofin
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfenumerofin ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfenumerofin = value;
            // Kept as text with no parsing, so nothing here checks that it is numeric or compares
            // it with gxTpr_Cfenumeroini.
            SetDirty("Cfenumerofin");
         }
      }

      [SoapElement(ElementName="CFENumeroIni" )]
      [XmlElement(ElementName="CFENumeroIni"  )]
      public string gxTpr_Cfenumeroini
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfenumeroini ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfenumeroini = value;
            // The SetDirty name "Cfenumeroini" does not match the wire name "CFENumeroIni" in
            // letter case.
            SetDirty("Cfenumeroini");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfeserie = value;
            // Stored as given. An empty string is the default and cannot be told apart from a
            // value that was never set.
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public string gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfetipo ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfetipo = value;
            // The dirty name "Cfetipo" follows the property spelling, while XML and JSON use
            // "CFETipo".
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmiCodDGISucursal" )]
      [XmlElement(ElementName="EmiCodDGISucursal"  )]
      public string gxTpr_Emicoddgisucursal
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Emicoddgisucursal ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Emicoddgisucursal = value;
            // Accepts any string and stores it without a length or format check.
            SetDirty("Emicoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmiRUT" )]
      [XmlElement(ElementName="EmiRUT"  )]
      public string gxTpr_Emirut
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Emirut ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Emirut = value;
            // SetDirty receives "Emirut", while the element and JSON key are "EmiRUT".
            SetDirty("Emirut");
         }
      }

      [SoapElement(ElementName="Estadorespuesta" )]
      [XmlElement(ElementName="Estadorespuesta"  )]
      public string gxTpr_Estadorespuesta
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Estadorespuesta ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Estadorespuesta = value;
            // Here the dirty name and the wire name "Estadorespuesta" match exactly, unlike
            // EstadoSobre below.
            SetDirty("Estadorespuesta");
         }
      }

      [SoapElement(ElementName="EstadoSobre" )]
      [XmlElement(ElementName="EstadoSobre"  )]
      public string gxTpr_Estadosobre
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Estadosobre ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Estadosobre = value;
            // "Estadosobre" is recorded as the dirty name, while the wire name is "EstadoSobre".
            SetDirty("Estadosobre");
         }
      }

      [SoapElement(ElementName="FechaFin" )]
      [XmlElement(ElementName="FechaFin"  )]
      public string gxTpr_Fechafin
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Fechafin ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Fechafin = value;
            // Stored as text. No code here compares it with gxTpr_Fechaini or checks its ordering.
            SetDirty("Fechafin");
         }
      }

      [SoapElement(ElementName="FechaIni" )]
      [XmlElement(ElementName="FechaIni"  )]
      public string gxTpr_Fechaini
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Fechaini ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Fechaini = value;
            // A blank value stays an empty string and is written that way by every output path.
            SetDirty("Fechaini");
         }
      }

      [SoapElement(ElementName="Nsuinicial" )]
      [XmlElement(ElementName="Nsuinicial"  )]
      public string gxTpr_Nsuinicial
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Nsuinicial ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Nsuinicial = value;
            // The wire name "Nsuinicial" and the dirty name match here. The value is not parsed.
            SetDirty("Nsuinicial");
         }
      }

      [SoapElement(ElementName="RepImpresa" )]
      [XmlElement(ElementName="RepImpresa"  )]
      public string gxTpr_Repimpresa
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Repimpresa ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Repimpresa = value;
            // The dirty name "Repimpresa" differs in case from the wire name "RepImpresa".
            SetDirty("Repimpresa");
         }
      }

      [SoapElement(ElementName="TipoRetornoXML" )]
      [XmlElement(ElementName="TipoRetornoXML"  )]
      public string gxTpr_Tiporetornoxml
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Tiporetornoxml ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Tiporetornoxml = value;
            // "Tiporetornoxml" is the name recorded by SetDirty, while XML and JSON use
            // "TipoRetornoXML".
            SetDirty("Tiporetornoxml");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the thirteen strings. Cfe and Cfefechafiltro are left untouched, so calling
      /// this on a used object keeps the collection and the decimal.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfenumerofin = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfenumeroini = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfeserie = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfetipo = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Emicoddgisucursal = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Emirut = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Estadorespuesta = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Estadosobre = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Fechafin = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Fechaini = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Nsuinicial = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Repimpresa = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Tiporetornoxml = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Stays null until gxTpr_Cfe is first read. Whether it is null or set decides whether ToJSON
      /// writes CFE.
      /// </summary>
      protected GXBaseCollection<SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem> gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfe=null ;
      protected decimal gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfefechafiltro ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfenumerofin ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfenumeroini ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfeserie ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Cfetipo ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Emicoddgisucursal ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Emirut ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Estadorespuesta ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Estadosobre ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Fechafin ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Fechaini ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Nsuinicial ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Repimpresa ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_Tiporetornoxml ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The DataMember entries run from Order 0 for CFE to Order 14 for TipoRetornoXML, which fixes
   /// the element sequence.
   /// </summary>
   [DataContract(Name="SDTEntradaDescargaRecibidos.Filtros" , Namespace="")]
   public class SdtSDTEntradaDescargaRecibidos_Filtros_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaDescargaRecibidos_Filtros>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaDescargaRecibidos_Filtros_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaDescargaRecibidos_Filtros_RESTInterface( SdtSDTEntradaDescargaRecibidos_Filtros psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="CFE", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_RESTInterface> gxTpr_Cfe
      {
         get {
            // Builds a new REST collection from the current items on each read, or null when the
            // collection is missing or empty. EmitDefaultValue=false then drops the member.
            if ( sdt.ShouldSerializegxTpr_Cfe_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_RESTInterface>(sdt.gxTpr_Cfe);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Does not call the collection's setter, so SetDirty("Cfe") does not run for REST
            // input. Reading sdt.gxTpr_Cfe first creates the collection if it is null, and that
            // collection is then passed to LoadCollection on the incoming value, which must not be
            // null.
            value.LoadCollection(sdt.gxTpr_Cfe);
         }
      }

      /// <summary>
      /// This member has no EmitDefaultValue flag, so a value of 0 is still sent.
      /// </summary>
      [DataMember( Name="Cfefechafiltro", Order=1 )]
      public decimal gxTpr_Cfefechafiltro
      {
         get {
            return sdt.gxTpr_Cfefechafiltro ;
         }

         set {
            // Forwards to the wrapped setter, so SetDirty runs. The same applies to every scalar
            // setter that follows.
            sdt.gxTpr_Cfefechafiltro = value;
         }
      }

      [DataMember( Name="Cfenumerofin", Order=2 )]
      public string gxTpr_Cfenumerofin
      {
         get {
            return sdt.gxTpr_Cfenumerofin ;
         }

         set {
            sdt.gxTpr_Cfenumerofin = value;
         }
      }

      [DataMember( Name="CFENumeroIni", Order=3 )]
      public string gxTpr_Cfenumeroini
      {
         get {
            return sdt.gxTpr_Cfenumeroini ;
         }

         set {
            sdt.gxTpr_Cfenumeroini = value;
         }
      }

      [DataMember( Name="CFESerie", Order=4 )]
      public string gxTpr_Cfeserie
      {
         get {
            return sdt.gxTpr_Cfeserie ;
         }

         set {
            sdt.gxTpr_Cfeserie = value;
         }
      }

      [DataMember( Name="CFETipo", Order=5 )]
      public string gxTpr_Cfetipo
      {
         get {
            return sdt.gxTpr_Cfetipo ;
         }

         set {
            sdt.gxTpr_Cfetipo = value;
         }
      }

      [DataMember( Name="EmiCodDGISucursal", Order=6 )]
      public string gxTpr_Emicoddgisucursal
      {
         get {
            return sdt.gxTpr_Emicoddgisucursal ;
         }

         set {
            sdt.gxTpr_Emicoddgisucursal = value;
         }
      }

      [DataMember( Name="EmiRUT", Order=7 )]
      public string gxTpr_Emirut
      {
         get {
            return sdt.gxTpr_Emirut ;
         }

         set {
            sdt.gxTpr_Emirut = value;
         }
      }

      [DataMember( Name="Estadorespuesta", Order=8 )]
      public string gxTpr_Estadorespuesta
      {
         get {
            return sdt.gxTpr_Estadorespuesta ;
         }

         set {
            sdt.gxTpr_Estadorespuesta = value;
         }
      }

      [DataMember( Name="EstadoSobre", Order=9 )]
      public string gxTpr_Estadosobre
      {
         get {
            return sdt.gxTpr_Estadosobre ;
         }

         set {
            sdt.gxTpr_Estadosobre = value;
         }
      }

      [DataMember( Name="FechaFin", Order=10 )]
      public string gxTpr_Fechafin
      {
         get {
            return sdt.gxTpr_Fechafin ;
         }

         set {
            sdt.gxTpr_Fechafin = value;
         }
      }

      [DataMember( Name="FechaIni", Order=11 )]
      public string gxTpr_Fechaini
      {
         get {
            return sdt.gxTpr_Fechaini ;
         }

         set {
            sdt.gxTpr_Fechaini = value;
         }
      }

      [DataMember( Name="Nsuinicial", Order=12 )]
      public string gxTpr_Nsuinicial
      {
         get {
            return sdt.gxTpr_Nsuinicial ;
         }

         set {
            sdt.gxTpr_Nsuinicial = value;
         }
      }

      [DataMember( Name="RepImpresa", Order=13 )]
      public string gxTpr_Repimpresa
      {
         get {
            return sdt.gxTpr_Repimpresa ;
         }

         set {
            sdt.gxTpr_Repimpresa = value;
         }
      }

      [DataMember( Name="TipoRetornoXML", Order=14 )]
      public string gxTpr_Tiporetornoxml
      {
         get {
            return sdt.gxTpr_Tiporetornoxml ;
         }

         set {
            sdt.gxTpr_Tiporetornoxml = value;
         }
      }

      /// <summary>
      /// Typed access to the base Sdt member. The collection property and all scalar properties go
      /// through it.
      /// </summary>
      public SdtSDTEntradaDescargaRecibidos_Filtros sdt
      {
         get {
            return (SdtSDTEntradaDescargaRecibidos_Filtros)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before members are read, because DataContractSerializer does not call constructors.
      /// The instance it creates has a null Cfe, which the collection setter then fills through the
      /// lazy getter.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaDescargaRecibidos_Filtros() ;
         }
      }
      #endregion
   }
   #endregion
}
