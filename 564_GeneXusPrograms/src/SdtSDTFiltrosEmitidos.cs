/*
 * Carries a set of filter values (number, amount and date bounds, four short-code lists, text
 * keys, NumDaPagina and QtdRegPorPagina) and serializes them to JSON, XML and SOAP. Each value
 * sits in a protected field behind a gxTpr_ property. The setters used by program code call
 * SetDirty with the field's name, while the extra properties seen only by the XML serializer write
 * the field without that call. The four lists are GxSimpleCollection<short> fields that stay null
 * until a getter creates them, and ToJSON skips them while null. Dates use DateTime.MinValue as
 * the empty value, which the XML string properties turn into null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The ElementName on each property gives the XML and SOAP names, and ToJSON uses the same
   /// strings as JSON keys. A rename has to change both places for outside callers to keep
   /// matching. Namespace is empty, so the type carries no XML namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTFiltrosEmitidos")]
   [XmlType(TypeName="SDTFiltrosEmitidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosEmitidos : GxUserType
   {
      /// <summary>
      /// This parameterless constructor is used by the XML serializer. It empties the strings but
      /// never calls initialize and never assigns context. The two DateTime fields still start at
      /// default(DateTime), which equals DateTime.MinValue, so they read as no date just as they
      /// would after initialize.
      /// </summary>
      public SdtSDTFiltrosEmitidos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFiltrosEmitidos_Cfercpnrodocumento = "";
         gxTv_SdtSDTFiltrosEmitidos_Cfercprazsocial = "";
         gxTv_SdtSDTFiltrosEmitidos_Cfeserie = "";
         gxTv_SdtSDTFiltrosEmitidos_Cfetottipmoeda = "";
         gxTv_SdtSDTFiltrosEmitidos_Empruc = "";
      }

      /// <summary>
      /// Stores the context, then runs initialize, so strings start empty and both dates start at
      /// DateTime.MinValue. Numbers and the flag keep their language defaults (0 and false), and
      /// the four lists stay null.
      /// </summary>
      public SdtSDTFiltrosEmitidos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The map is private and static, and no code in this class adds entries to it, so every
      /// lookup returns null whatever the name. The table is created on the first call and then
      /// shared by all instances.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Gives the same output as ToJSON(true), because the overload below never reads
      /// includeState.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds one property per field in a fixed order, passing false as the last argument each
      /// time. Scalars and dates are always written, even at 0, empty or DateTime.MinValue; only
      /// the four lists can be left out.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Cfenumerofin", gxTpr_Cfenumerofin, false);
         AddObjectProperty("CFENumeroIni", gxTpr_Cfenumeroini, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         // The list is written only when the field is not null. Reading gxTpr_Cfeorigem or its XML
         // twin creates an empty list, so after such a read an empty CFEOrigem array appears in
         // the JSON even if no item was ever added. The same holds for CFEStatus, CFEStatusAcuse
         // and CFETipo below.
         if ( gxTv_SdtSDTFiltrosEmitidos_Cfeorigem != null )
         {
            AddObjectProperty("CFEOrigem", gxTv_SdtSDTFiltrosEmitidos_Cfeorigem, false);
         }
         AddObjectProperty("CFEPdeCodigo", gxTpr_Cfepdecodigo, false);
         AddObjectProperty("CFERcpNroDocumento", gxTpr_Cfercpnrodocumento, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         if ( gxTv_SdtSDTFiltrosEmitidos_Cfestatus != null )
         {
            AddObjectProperty("CFEStatus", gxTv_SdtSDTFiltrosEmitidos_Cfestatus, false);
         }
         if ( gxTv_SdtSDTFiltrosEmitidos_Cfestatusacuse != null )
         {
            AddObjectProperty("CFEStatusAcuse", gxTv_SdtSDTFiltrosEmitidos_Cfestatusacuse, false);
         }
         if ( gxTv_SdtSDTFiltrosEmitidos_Cfetipo != null )
         {
            AddObjectProperty("CFETipo", gxTv_SdtSDTFiltrosEmitidos_Cfetipo, false);
         }
         AddObjectProperty("Cfetotmntgridfin", gxTpr_Cfetotmntgridfin, false);
         AddObjectProperty("Cfetotmntgridini", gxTpr_Cfetotmntgridini, false);
         AddObjectProperty("CFETotTipMoeda", gxTpr_Cfetottipmoeda, false);
         AddObjectProperty("CFEUsrCodigo", gxTpr_Cfeusrcodigo, false);
         // Dates are read through the DateTime properties, not the _Nullable ones, and turned into
         // text by DateTimeUtil.TToC2. The MinValue-to-null rule of the XML path therefore does
         // not apply to JSON.
         AddObjectProperty("DataFinal", DateTimeUtil.TToC2( gxTpr_Datafinal), false);
         AddObjectProperty("DataInicial", DateTimeUtil.TToC2( gxTpr_Datainicial), false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("IsBuscarCFEBloqueado", gxTpr_Isbuscarcfebloqueado, false);
         AddObjectProperty("NumDaPagina", gxTpr_Numdapagina, false);
         AddObjectProperty("QtdRegPorPagina", gxTpr_Qtdregporpagina, false);
         AddObjectProperty("Tipodataemitidos", gxTpr_Tipodataemitidos, false);
         AddObjectProperty("TiposBuscaData", gxTpr_Tiposbuscadata, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Like every scalar setter in this class, this one stores the value and calls SetDirty with
      /// the field's name, even when the new value equals the old one. No range check is made, so a
      /// Cfenumerofin lower than CFENumeroIni is stored as given.
      /// </summary>
      [SoapElement(ElementName="Cfenumerofin" )]
      [XmlElement(ElementName="Cfenumerofin"  )]
      public int gxTpr_Cfenumerofin
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Cfenumerofin ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfenumerofin = value;
            SetDirty("Cfenumerofin");
         }
      }

      [SoapElement(ElementName="CFENumeroIni" )]
      [XmlElement(ElementName="CFENumeroIni"  )]
      public int gxTpr_Cfenumeroini
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Cfenumeroini ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfenumeroini = value;
            SetDirty("Cfenumeroini");
         }
      }

      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      /// <summary>
      /// XML-facing view of the CFEOrigem list, written as a CFEOrigem element holding one Item
      /// element per value. Its getter creates the list on demand, so serializing an object whose
      /// list was never set writes an empty array. Its setter stores the incoming list as it is and
      /// skips SetDirty, unlike gxTpr_Cfeorigem.
      /// </summary>
      [SoapElement(ElementName="CFEOrigem" )]
      [XmlArray(ElementName="CFEOrigem"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<short> gxTpr_Cfeorigem_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTFiltrosEmitidos_Cfeorigem == null )
            {
               gxTv_SdtSDTFiltrosEmitidos_Cfeorigem = new GxSimpleCollection<short>();
            }
            return gxTv_SdtSDTFiltrosEmitidos_Cfeorigem ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfeorigem = value;
         }
      }

      /// <summary>
      /// Program-facing view of the same field, hidden from XML and SOAP so the list is serialized
      /// only once. Both getters return the same list instance, so items added through one are seen
      /// through the other.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<short> gxTpr_Cfeorigem
      {
         get {
            if ( gxTv_SdtSDTFiltrosEmitidos_Cfeorigem == null )
            {
               gxTv_SdtSDTFiltrosEmitidos_Cfeorigem = new GxSimpleCollection<short>();
            }
            return gxTv_SdtSDTFiltrosEmitidos_Cfeorigem ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfeorigem = value;
            SetDirty("Cfeorigem");
         }
      }

      [SoapElement(ElementName="CFEPdeCodigo" )]
      [XmlElement(ElementName="CFEPdeCodigo"  )]
      public long gxTpr_Cfepdecodigo
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Cfepdecodigo ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfepdecodigo = value;
            SetDirty("Cfepdecodigo");
         }
      }

      [SoapElement(ElementName="CFERcpNroDocumento" )]
      [XmlElement(ElementName="CFERcpNroDocumento"  )]
      public string gxTpr_Cfercpnrodocumento
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Cfercpnrodocumento ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfercpnrodocumento = value;
            SetDirty("Cfercpnrodocumento");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Cfeserie ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// CFEStatus, CFEStatusAcuse and CFETipo follow the same two-property pattern as CFEOrigem.
      /// The XML twin sets the field without SetDirty, the hidden property sets it with SetDirty,
      /// and both create the list on first read.
      /// </summary>
      [SoapElement(ElementName="CFEStatus" )]
      [XmlArray(ElementName="CFEStatus"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<short> gxTpr_Cfestatus_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTFiltrosEmitidos_Cfestatus == null )
            {
               gxTv_SdtSDTFiltrosEmitidos_Cfestatus = new GxSimpleCollection<short>();
            }
            return gxTv_SdtSDTFiltrosEmitidos_Cfestatus ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfestatus = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<short> gxTpr_Cfestatus
      {
         get {
            if ( gxTv_SdtSDTFiltrosEmitidos_Cfestatus == null )
            {
               gxTv_SdtSDTFiltrosEmitidos_Cfestatus = new GxSimpleCollection<short>();
            }
            return gxTv_SdtSDTFiltrosEmitidos_Cfestatus ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFEStatusAcuse" )]
      [XmlArray(ElementName="CFEStatusAcuse"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<short> gxTpr_Cfestatusacuse_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTFiltrosEmitidos_Cfestatusacuse == null )
            {
               gxTv_SdtSDTFiltrosEmitidos_Cfestatusacuse = new GxSimpleCollection<short>();
            }
            return gxTv_SdtSDTFiltrosEmitidos_Cfestatusacuse ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfestatusacuse = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<short> gxTpr_Cfestatusacuse
      {
         get {
            if ( gxTv_SdtSDTFiltrosEmitidos_Cfestatusacuse == null )
            {
               gxTv_SdtSDTFiltrosEmitidos_Cfestatusacuse = new GxSimpleCollection<short>();
            }
            return gxTv_SdtSDTFiltrosEmitidos_Cfestatusacuse ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfestatusacuse = value;
            SetDirty("Cfestatusacuse");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlArray(ElementName="CFETipo"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<short> gxTpr_Cfetipo_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTFiltrosEmitidos_Cfetipo == null )
            {
               gxTv_SdtSDTFiltrosEmitidos_Cfetipo = new GxSimpleCollection<short>();
            }
            return gxTv_SdtSDTFiltrosEmitidos_Cfetipo ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfetipo = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<short> gxTpr_Cfetipo
      {
         get {
            if ( gxTv_SdtSDTFiltrosEmitidos_Cfetipo == null )
            {
               gxTv_SdtSDTFiltrosEmitidos_Cfetipo = new GxSimpleCollection<short>();
            }
            return gxTv_SdtSDTFiltrosEmitidos_Cfetipo ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// These two decimal bounds have no check between them. Both start at 0 and are always sent
      /// in JSON, so this class cannot tell a bound of 0 apart from an unset one.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntgridfin" )]
      [XmlElement(ElementName="Cfetotmntgridfin"  )]
      public decimal gxTpr_Cfetotmntgridfin
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Cfetotmntgridfin ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfetotmntgridfin = value;
            SetDirty("Cfetotmntgridfin");
         }
      }

      [SoapElement(ElementName="Cfetotmntgridini" )]
      [XmlElement(ElementName="Cfetotmntgridini"  )]
      public decimal gxTpr_Cfetotmntgridini
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Cfetotmntgridini ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfetotmntgridini = value;
            SetDirty("Cfetotmntgridini");
         }
      }

      [SoapElement(ElementName="CFETotTipMoeda" )]
      [XmlElement(ElementName="CFETotTipMoeda"  )]
      public string gxTpr_Cfetottipmoeda
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Cfetottipmoeda ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfetottipmoeda = value;
            SetDirty("Cfetottipmoeda");
         }
      }

      [SoapElement(ElementName="CFEUsrCodigo" )]
      [XmlElement(ElementName="CFEUsrCodigo"  )]
      public long gxTpr_Cfeusrcodigo
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Cfeusrcodigo ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Cfeusrcodigo = value;
            SetDirty("Cfeusrcodigo");
         }
      }

      /// <summary>
      /// String view of DataFinal for XML and SOAP. Because IsNullable is set, a null return is
      /// written as a nil element rather than left out.
      /// </summary>
      [SoapElement(ElementName="DataFinal" )]
      [XmlElement(ElementName="DataFinal" , IsNullable=true )]
      public string gxTpr_Datafinal_Nullable
      {
         get {
            // DateTime.MinValue stands for no date, so an untouched DataFinal serializes as null.
            // Any other value is formatted through GxDatetimeString.
            if ( gxTv_SdtSDTFiltrosEmitidos_Datafinal == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosEmitidos_Datafinal).value ;
         }
         set {
            // Incoming text goes through DateTimeUtil.CToT2 straight into the field without
            // SetDirty, so dates read from XML are not marked the way the DateTime setter marks
            // them.
            gxTv_SdtSDTFiltrosEmitidos_Datafinal = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Program-facing DateTime for the same field, hidden from XML. Setting DateTime.MinValue
      /// here makes the _Nullable getter return null again.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datafinal
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Datafinal ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Datafinal = value;
            SetDirty("Datafinal");
         }
      }

      /// <summary>
      /// DataInicial uses the same MinValue-to-null text view as DataFinal, with the same split
      /// between an unmarked XML setter and a marked DateTime setter.
      /// </summary>
      [SoapElement(ElementName="DataInicial" )]
      [XmlElement(ElementName="DataInicial" , IsNullable=true )]
      public string gxTpr_Datainicial_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltrosEmitidos_Datainicial == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosEmitidos_Datainicial).value ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Datainicial = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datainicial
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Datainicial ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Datainicial = value;
            SetDirty("Datainicial");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Empcodigo ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Empruc ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="IsBuscarCFEBloqueado" )]
      [XmlElement(ElementName="IsBuscarCFEBloqueado"  )]
      public bool gxTpr_Isbuscarcfebloqueado
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Isbuscarcfebloqueado ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Isbuscarcfebloqueado = value;
            SetDirty("Isbuscarcfebloqueado");
         }
      }

      /// <summary>
      /// NumDaPagina and QtdRegPorPagina are plain long values with no lower bound. Both default to
      /// 0, and nothing in this class rejects 0 or negative numbers.
      /// </summary>
      [SoapElement(ElementName="NumDaPagina" )]
      [XmlElement(ElementName="NumDaPagina"  )]
      public long gxTpr_Numdapagina
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Numdapagina ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Numdapagina = value;
            SetDirty("Numdapagina");
         }
      }

      [SoapElement(ElementName="QtdRegPorPagina" )]
      [XmlElement(ElementName="QtdRegPorPagina"  )]
      public long gxTpr_Qtdregporpagina
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Qtdregporpagina ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Qtdregporpagina = value;
            SetDirty("Qtdregporpagina");
         }
      }

      /// <summary>
      /// Tipodataemitidos and TiposBuscaData are short codes stored as given; this class gives no
      /// meaning to their values.
      /// </summary>
      [SoapElement(ElementName="Tipodataemitidos" )]
      [XmlElement(ElementName="Tipodataemitidos"  )]
      public short gxTpr_Tipodataemitidos
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Tipodataemitidos ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Tipodataemitidos = value;
            SetDirty("Tipodataemitidos");
         }
      }

      [SoapElement(ElementName="TiposBuscaData" )]
      [XmlElement(ElementName="TiposBuscaData"  )]
      public short gxTpr_Tiposbuscadata
      {
         get {
            return gxTv_SdtSDTFiltrosEmitidos_Tiposbuscadata ;
         }
         set {
            gxTv_SdtSDTFiltrosEmitidos_Tiposbuscadata = value;
            SetDirty("Tiposbuscadata");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings and the two dates. Numeric fields, the flag and the list fields
      /// are not touched, so calling this on an object already in use leaves their earlier values
      /// in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFiltrosEmitidos_Cfercpnrodocumento = "";
         gxTv_SdtSDTFiltrosEmitidos_Cfercprazsocial = "";
         gxTv_SdtSDTFiltrosEmitidos_Cfeserie = "";
         gxTv_SdtSDTFiltrosEmitidos_Cfetottipmoeda = "";
         gxTv_SdtSDTFiltrosEmitidos_Datafinal = DateTime.MinValue;
         gxTv_SdtSDTFiltrosEmitidos_Datainicial = DateTime.MinValue;
         gxTv_SdtSDTFiltrosEmitidos_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance through JsonMap; it stays empty.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTFiltrosEmitidos_Cfenumerofin ;
      protected int gxTv_SdtSDTFiltrosEmitidos_Cfenumeroini ;
      protected long gxTv_SdtSDTFiltrosEmitidos_Cfenumreferencia ;
      /// <summary>
      /// The four list fields start null and are created lazily by their getters. Null is the only
      /// state in which ToJSON leaves a list out.
      /// </summary>
      protected GxSimpleCollection<short> gxTv_SdtSDTFiltrosEmitidos_Cfeorigem=null ;
      protected long gxTv_SdtSDTFiltrosEmitidos_Cfepdecodigo ;
      protected string gxTv_SdtSDTFiltrosEmitidos_Cfercpnrodocumento ;
      protected string gxTv_SdtSDTFiltrosEmitidos_Cfercprazsocial ;
      protected string gxTv_SdtSDTFiltrosEmitidos_Cfeserie ;
      protected GxSimpleCollection<short> gxTv_SdtSDTFiltrosEmitidos_Cfestatus=null ;
      protected GxSimpleCollection<short> gxTv_SdtSDTFiltrosEmitidos_Cfestatusacuse=null ;
      protected GxSimpleCollection<short> gxTv_SdtSDTFiltrosEmitidos_Cfetipo=null ;
      protected decimal gxTv_SdtSDTFiltrosEmitidos_Cfetotmntgridfin ;
      protected decimal gxTv_SdtSDTFiltrosEmitidos_Cfetotmntgridini ;
      protected string gxTv_SdtSDTFiltrosEmitidos_Cfetottipmoeda ;
      protected long gxTv_SdtSDTFiltrosEmitidos_Cfeusrcodigo ;
      /// <summary>
      /// DateTime.MinValue in these fields means no date; both constructors leave them at that
      /// value.
      /// </summary>
      protected DateTime gxTv_SdtSDTFiltrosEmitidos_Datafinal ;
      protected DateTime gxTv_SdtSDTFiltrosEmitidos_Datainicial ;
      protected long gxTv_SdtSDTFiltrosEmitidos_Empcodigo ;
      protected string gxTv_SdtSDTFiltrosEmitidos_Empruc ;
      protected bool gxTv_SdtSDTFiltrosEmitidos_Isbuscarcfebloqueado ;
      protected long gxTv_SdtSDTFiltrosEmitidos_Numdapagina ;
      protected long gxTv_SdtSDTFiltrosEmitidos_Qtdregporpagina ;
      protected short gxTv_SdtSDTFiltrosEmitidos_Tipodataemitidos ;
      protected short gxTv_SdtSDTFiltrosEmitidos_Tiposbuscadata ;
      #endregion
   }
}
