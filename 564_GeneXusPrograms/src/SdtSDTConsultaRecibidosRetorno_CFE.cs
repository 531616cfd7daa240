/*
 * Holds one record of the SDTConsultaRecibidosRetorno.CFE structure, made of short, int, long,
 * decimal, string and date fields plus a nested Items collection, and exposes it to three
 * serializers. XML and SOAP read the attributed gxTpr_ properties of
 * SdtSDTConsultaRecibidosRetorno_CFE, GeneXus JSON goes through ToJSON, and DataContract REST goes
 * through SdtSDTConsultaRecibidosRetorno_CFE_RESTInterface. Every value lives in one protected
 * gxTv_ field; the typed properties read and write that field and report each write to SetDirty
 * with the field's short name. The REST class owns no data: each member forwards to the wrapped
 * record, so both views always show the same state. The issue date is a DateTime in which
 * DateTime.MinValue means empty, and each surface turns it into text in its own way.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType give the element and type name with a dot where the C# class name has an
   /// underscore, and the empty Namespace keeps the elements unqualified.
   /// </summary>
   [XmlRoot(ElementName="SDTConsultaRecibidosRetorno.CFE")]
   [XmlType(TypeName="SDTConsultaRecibidosRetorno.CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaRecibidosRetorno_CFE : GxUserType
   {
      /// <summary>
      /// Leaves every number at 0, the date at DateTime.MinValue (the default for DateTime) and
      /// Items at null; only the strings need setting so that none of them starts as null. This
      /// constructor does not assign context, unlike the one below.
      /// </summary>
      public SdtSDTConsultaRecibidosRetorno_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfeserie = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Eminomcomercial = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Emirazsocial = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Emirut = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Idcompra = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Rcprazsocial = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Tottpomoneda = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Tottpomonedadsc = "";
      }

      /// <summary>
      /// Stores the context before initialize runs; that context is later handed to the Items
      /// collection when the getter creates it on demand.
      /// </summary>
      public SdtSDTConsultaRecibidosRetorno_CFE( IGxContext context )
      {
         this.context = context;
         // initialize resets the same strings as the parameterless constructor and also sets the
         // date to DateTime.MinValue explicitly.
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the given JSON name up in the static mapper table. Because mapper is private and
      /// nothing in this class adds entries, the lookup never finds anything, and a Hashtable
      /// indexer returns null for a missing key, so the result is null for every name.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            // The table is created on the first call rather than in a static initializer, and the
            // same instance is reused by every later call on any record.
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // The parameterless form always passes true, though the overload below never reads the
         // flag.
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the members as JSON properties in a fixed order that mirrors the REST DataMember
      /// Order values 0 to 27. Every value is read through its gxTpr_ getter except Items, which is
      /// read from the field, because going through the getter would create an empty collection as
      /// a side effect.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFEPagoCuentaTerceros", gxTpr_Cfepagocuentaterceros, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmiCodDGISucursal", gxTpr_Emicoddgisucursal, false);
         AddObjectProperty("Eminomcomercial", gxTpr_Eminomcomercial, false);
         AddObjectProperty("Emirazsocial", gxTpr_Emirazsocial, false);
         AddObjectProperty("EmiRUT", gxTpr_Emirut, false);
         AddObjectProperty("Estadocfe", gxTpr_Estadocfe, false);
         AddObjectProperty("Estadorespuesta", gxTpr_Estadorespuesta, false);
         AddObjectProperty("EstadoSobre", gxTpr_Estadosobre, false);
         // The DateTime is turned into text by DateTimeUtil.TToC2, the same conversion the REST
         // FchEmis member uses; the XML path formats through GxDatetimeString instead, so the two
         // text forms come from different code.
         AddObjectProperty("FchEmis", DateTimeUtil.TToC2( gxTpr_Fchemis), false);
         AddObjectProperty("Idcompra", gxTpr_Idcompra, false);
         // Items is written whenever the field is not null. An existing but empty collection, for
         // example one created by an earlier read of gxTpr_Items, is still written here, while the
         // REST interface drops it because ShouldSerializegxTpr_Items_GxSimpleCollection_Json also
         // requires Count above 0.
         if ( gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Items != null )
         {
            AddObjectProperty("Items", gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Items, false);
         }
         AddObjectProperty("NSU", gxTpr_Nsu, false);
         AddObjectProperty("Qtditems", gxTpr_Qtditems, false);
         AddObjectProperty("RcpRazSocial", gxTpr_Rcprazsocial, false);
         AddObjectProperty("TotMntCreditoFiscal", gxTpr_Totmntcreditofiscal, false);
         AddObjectProperty("TotMntIVAOtra", gxTpr_Totmntivaotra, false);
         AddObjectProperty("TotMntIVATasaBasica", gxTpr_Totmntivatasabasica, false);
         AddObjectProperty("TotMntIVATasaMin", gxTpr_Totmntivatasamin, false);
         AddObjectProperty("TotMntPagar", gxTpr_Totmntpagar, false);
         AddObjectProperty("TotMntTotal", gxTpr_Totmnttotal, false);
         AddObjectProperty("TotMntTotRetenido", gxTpr_Totmnttotretenido, false);
         AddObjectProperty("TotMontoNF", gxTpr_Totmontonf, false);
         AddObjectProperty("TotTpoMoneda", gxTpr_Tottpomoneda, false);
         AddObjectProperty("Tottpomonedadsc", gxTpr_Tottpomonedadsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every typed property follows this pattern: the getter returns the backing field, and the
      /// setter stores the value, then calls SetDirty with the field name minus its prefix, here
      /// Cfecobranzapropia. That name differs in letter case from the serialized element name
      /// CFECobranzaPropia, so the two must be kept apart when a field is added.
      /// </summary>
      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFEPagoCuentaTerceros" )]
      [XmlElement(ElementName="CFEPagoCuentaTerceros"  )]
      public short gxTpr_Cfepagocuentaterceros
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfepagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfepagocuentaterceros = value;
            SetDirty("Cfepagocuentaterceros");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmiCodDGISucursal" )]
      [XmlElement(ElementName="EmiCodDGISucursal"  )]
      public short gxTpr_Emicoddgisucursal
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Emicoddgisucursal ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Emicoddgisucursal = value;
            SetDirty("Emicoddgisucursal");
         }
      }

      [SoapElement(ElementName="Eminomcomercial" )]
      [XmlElement(ElementName="Eminomcomercial"  )]
      public string gxTpr_Eminomcomercial
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Eminomcomercial ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Eminomcomercial = value;
            SetDirty("Eminomcomercial");
         }
      }

      [SoapElement(ElementName="Emirazsocial" )]
      [XmlElement(ElementName="Emirazsocial"  )]
      public string gxTpr_Emirazsocial
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Emirazsocial ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Emirazsocial = value;
            SetDirty("Emirazsocial");
         }
      }

      [SoapElement(ElementName="EmiRUT" )]
      [XmlElement(ElementName="EmiRUT"  )]
      public string gxTpr_Emirut
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Emirut ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Emirut = value;
            SetDirty("Emirut");
         }
      }

      [SoapElement(ElementName="Estadocfe" )]
      [XmlElement(ElementName="Estadocfe"  )]
      public short gxTpr_Estadocfe
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Estadocfe ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Estadocfe = value;
            SetDirty("Estadocfe");
         }
      }

      [SoapElement(ElementName="Estadorespuesta" )]
      [XmlElement(ElementName="Estadorespuesta"  )]
      public short gxTpr_Estadorespuesta
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Estadorespuesta ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Estadorespuesta = value;
            SetDirty("Estadorespuesta");
         }
      }

      [SoapElement(ElementName="EstadoSobre" )]
      [XmlElement(ElementName="EstadoSobre"  )]
      public short gxTpr_Estadosobre
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Estadosobre ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Estadosobre = value;
            SetDirty("Estadosobre");
         }
      }

      /// <summary>
      /// XML-facing view of the issue date. Reading returns null when the field holds
      /// DateTime.MinValue, so with IsNullable=true an unset date is written as a nil element
      /// rather than as a formatted minimum date; any other value is formatted by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="FchEmis" )]
      [XmlElement(ElementName="FchEmis" , IsNullable=true )]
      public string gxTpr_Fchemis_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Fchemis == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Fchemis).value ;
         }
         set {
            // Parses the text with DateTimeUtil.CToT2 and assigns the field directly, so unlike
            // gxTpr_Fchemis this setter does not call SetDirty.
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Fchemis = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed date for program code. SoapIgnore and XmlIgnore keep it out of XML, so the date
      /// appears there once, through gxTpr_Fchemis_Nullable.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fchemis
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Fchemis ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Fchemis = value;
            SetDirty("Fchemis");
         }
      }

      [SoapElement(ElementName="Idcompra" )]
      [XmlElement(ElementName="Idcompra"  )]
      public string gxTpr_Idcompra
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Idcompra ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Idcompra = value;
            SetDirty("Idcompra");
         }
      }

      /// <summary>
      /// XmlArray with XmlArrayItem writes the collection as one Items element that wraps an Item
      /// element per entry.
      /// </summary>
      [SoapElement(ElementName="Items" )]
      [XmlArray(ElementName="Items"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaRecibidosRetorno_CFE_Item> gxTpr_Items
      {
         get {
            // Creates an empty collection on the first read, passing the stored context and the
            // item type name, so callers can add items without a null check; as a result, merely
            // reading this property makes the field non-null.
            if ( gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Items == null )
            {
               gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Items = new GXBaseCollection<SdtSDTConsultaRecibidosRetorno_CFE_Item>( context, "SDTConsultaRecibidosRetorno.CFE.Item", "");
            }
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Items ;
         }
         set {
            // Null is accepted here; the next read then replaces it with a new empty collection.
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Items = value;
            SetDirty("Items");
         }
      }

      /// <summary>
      /// Returns true only when the collection exists and holds at least one item: a null field
      /// gives false, an empty collection gives false, one item gives true. It reads the field
      /// directly so the test never creates the collection, and the REST wrapper relies on it to
      /// decide whether to emit Items.
      /// </summary>
      public bool ShouldSerializegxTpr_Items_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Items != null && gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Items.Count>0 ) ;
      }

      /// <summary>
      /// NSU is the only 64-bit field and travels as long in XML, JSON and REST alike.
      /// </summary>
      [SoapElement(ElementName="NSU" )]
      [XmlElement(ElementName="NSU"  )]
      public long gxTpr_Nsu
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Nsu ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Nsu = value;
            SetDirty("Nsu");
         }
      }

      /// <summary>
      /// Qtditems is stored on its own; nothing in this class keeps it equal to the Items Count, so
      /// changing either one leaves the other as it was.
      /// </summary>
      [SoapElement(ElementName="Qtditems" )]
      [XmlElement(ElementName="Qtditems"  )]
      public short gxTpr_Qtditems
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Qtditems ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Qtditems = value;
            SetDirty("Qtditems");
         }
      }

      [SoapElement(ElementName="RcpRazSocial" )]
      [XmlElement(ElementName="RcpRazSocial"  )]
      public string gxTpr_Rcprazsocial
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Rcprazsocial ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Rcprazsocial = value;
            SetDirty("Rcprazsocial");
         }
      }

      /// <summary>
      /// The monetary totals are decimal, so their values keep exact decimal digits instead of
      /// being rounded as a binary floating type would round them.
      /// </summary>
      [SoapElement(ElementName="TotMntCreditoFiscal" )]
      [XmlElement(ElementName="TotMntCreditoFiscal"  )]
      public decimal gxTpr_Totmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntcreditofiscal = value;
            SetDirty("Totmntcreditofiscal");
         }
      }

      [SoapElement(ElementName="TotMntIVAOtra" )]
      [XmlElement(ElementName="TotMntIVAOtra"  )]
      public decimal gxTpr_Totmntivaotra
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntivaotra ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntivaotra = value;
            SetDirty("Totmntivaotra");
         }
      }

      [SoapElement(ElementName="TotMntIVATasaBasica" )]
      [XmlElement(ElementName="TotMntIVATasaBasica"  )]
      public decimal gxTpr_Totmntivatasabasica
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntivatasabasica ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntivatasabasica = value;
            SetDirty("Totmntivatasabasica");
         }
      }

      [SoapElement(ElementName="TotMntIVATasaMin" )]
      [XmlElement(ElementName="TotMntIVATasaMin"  )]
      public decimal gxTpr_Totmntivatasamin
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntivatasamin ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntivatasamin = value;
            SetDirty("Totmntivatasamin");
         }
      }

      [SoapElement(ElementName="TotMntPagar" )]
      [XmlElement(ElementName="TotMntPagar"  )]
      public decimal gxTpr_Totmntpagar
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntpagar ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntpagar = value;
            SetDirty("Totmntpagar");
         }
      }

      [SoapElement(ElementName="TotMntTotal" )]
      [XmlElement(ElementName="TotMntTotal"  )]
      public decimal gxTpr_Totmnttotal
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmnttotal ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmnttotal = value;
            SetDirty("Totmnttotal");
         }
      }

      [SoapElement(ElementName="TotMntTotRetenido" )]
      [XmlElement(ElementName="TotMntTotRetenido"  )]
      public decimal gxTpr_Totmnttotretenido
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmnttotretenido ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmnttotretenido = value;
            SetDirty("Totmnttotretenido");
         }
      }

      [SoapElement(ElementName="TotMontoNF" )]
      [XmlElement(ElementName="TotMontoNF"  )]
      public decimal gxTpr_Totmontonf
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmontonf ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmontonf = value;
            SetDirty("Totmontonf");
         }
      }

      [SoapElement(ElementName="TotTpoMoneda" )]
      [XmlElement(ElementName="TotTpoMoneda"  )]
      public string gxTpr_Tottpomoneda
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Tottpomoneda ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Tottpomoneda = value;
            SetDirty("Tottpomoneda");
         }
      }

      [SoapElement(ElementName="Tottpomonedadsc" )]
      [XmlElement(ElementName="Tottpomonedadsc"  )]
      public string gxTpr_Tottpomonedadsc
      {
         get {
            return gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Tottpomonedadsc ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Tottpomonedadsc = value;
            SetDirty("Tottpomonedadsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Brings the reference-type fields to their empty values: strings to empty text and the date
      /// to DateTime.MinValue, the value every date surface treats as unset. Numbers and Items are
      /// not touched, so calling this on a record already in use does not clear them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfeserie = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Eminomcomercial = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Emirazsocial = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Emirut = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Fchemis = DateTime.MinValue;
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Idcompra = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Rcprazsocial = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Tottpomoneda = "";
         gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Tottpomonedadsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by all records; JsonMap creates it on first use and nothing
      /// in this class fills it.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfecobranzapropia ;
      protected int gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfenumero ;
      protected short gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfepagocuentaterceros ;
      protected string gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfeserie ;
      protected short gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Cfetipo ;
      protected short gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Emicoddgisucursal ;
      protected string gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Eminomcomercial ;
      protected string gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Emirazsocial ;
      protected string gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Emirut ;
      protected short gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Estadocfe ;
      protected short gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Estadorespuesta ;
      protected short gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Estadosobre ;
      /// <summary>
      /// DateTime.MinValue here stands for no date, and gxTpr_Fchemis_Nullable maps it to null in
      /// XML.
      /// </summary>
      protected DateTime gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Fchemis ;
      protected string gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Idcompra ;
      /// <summary>
      /// Starts null and is created on demand by gxTpr_Items; ToJSON and
      /// ShouldSerializegxTpr_Items_GxSimpleCollection_Json read the field directly to avoid
      /// triggering that creation.
      /// </summary>
      protected GXBaseCollection<SdtSDTConsultaRecibidosRetorno_CFE_Item> gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Items=null ;
      protected long gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Nsu ;
      protected short gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Qtditems ;
      protected string gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Rcprazsocial ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntcreditofiscal ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntivaotra ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntivatasabasica ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntivatasamin ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmntpagar ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmnttotal ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmnttotretenido ;
      protected decimal gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Totmontonf ;
      protected string gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Tottpomoneda ;
      protected string gxTv_SdtSDTConsultaRecibidosRetorno_CFE_Tottpomonedadsc ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// REST view of the record for DataContract serialization. It holds no fields: every member
   /// reads and writes the wrapped SdtSDTConsultaRecibidosRetorno_CFE kept by the base class, so a
   /// setter here also reaches SetDirty on the record. It also implements the ASP.NET marker
   /// interface IRequiresSessionState.
   /// </summary>
   [DataContract(Name="SDTConsultaRecibidosRetorno.CFE" , Namespace="")]
   public class SdtSDTConsultaRecibidosRetorno_CFE_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaRecibidosRetorno_CFE>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when deserializing; checkSdt supplies the wrapped record before any member is set.
      /// </summary>
      public SdtSDTConsultaRecibidosRetorno_CFE_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps the given record, which the sdt property then returns for every member access.
      /// </summary>
      public SdtSDTConsultaRecibidosRetorno_CFE_RESTInterface( SdtSDTConsultaRecibidosRetorno_CFE psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// DataMember Order fixes the member sequence from 0 to 27, matching the order ToJSON writes,
      /// and Name gives the wire name because the C# names carry the gxTpr_ prefix.
      /// </summary>
      [DataMember( Name="CFECobranzaPropia", Order=0 )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return sdt.gxTpr_Cfecobranzapropia ;
         }

         set {
            sdt.gxTpr_Cfecobranzapropia = value;
         }
      }

      [DataMember( Name="CFENumero", Order=1 )]
      public int gxTpr_Cfenumero
      {
         get {
            return sdt.gxTpr_Cfenumero ;
         }

         set {
            sdt.gxTpr_Cfenumero = value;
         }
      }

      [DataMember( Name="CFEPagoCuentaTerceros", Order=2 )]
      public short gxTpr_Cfepagocuentaterceros
      {
         get {
            return sdt.gxTpr_Cfepagocuentaterceros ;
         }

         set {
            sdt.gxTpr_Cfepagocuentaterceros = value;
         }
      }

      [DataMember( Name="CFESerie", Order=3 )]
      public string gxTpr_Cfeserie
      {
         get {
            return sdt.gxTpr_Cfeserie ;
         }

         set {
            sdt.gxTpr_Cfeserie = value;
         }
      }

      [DataMember( Name="CFETipo", Order=4 )]
      public short gxTpr_Cfetipo
      {
         get {
            return sdt.gxTpr_Cfetipo ;
         }

         set {
            sdt.gxTpr_Cfetipo = value;
         }
      }

      [DataMember( Name="EmiCodDGISucursal", Order=5 )]
      public short gxTpr_Emicoddgisucursal
      {
         get {
            return sdt.gxTpr_Emicoddgisucursal ;
         }

         set {
            sdt.gxTpr_Emicoddgisucursal = value;
         }
      }

      [DataMember( Name="Eminomcomercial", Order=6 )]
      public string gxTpr_Eminomcomercial
      {
         get {
            return sdt.gxTpr_Eminomcomercial ;
         }

         set {
            sdt.gxTpr_Eminomcomercial = value;
         }
      }

      [DataMember( Name="Emirazsocial", Order=7 )]
      public string gxTpr_Emirazsocial
      {
         get {
            return sdt.gxTpr_Emirazsocial ;
         }

         set {
            sdt.gxTpr_Emirazsocial = value;
         }
      }

      [DataMember( Name="EmiRUT", Order=8 )]
      public string gxTpr_Emirut
      {
         get {
            return sdt.gxTpr_Emirut ;
         }

         set {
            sdt.gxTpr_Emirut = value;
         }
      }

      [DataMember( Name="Estadocfe", Order=9 )]
      public short gxTpr_Estadocfe
      {
         get {
            return sdt.gxTpr_Estadocfe ;
         }

         set {
            sdt.gxTpr_Estadocfe = value;
         }
      }

      [DataMember( Name="Estadorespuesta", Order=10 )]
      public short gxTpr_Estadorespuesta
      {
         get {
            return sdt.gxTpr_Estadorespuesta ;
         }

         set {
            sdt.gxTpr_Estadorespuesta = value;
         }
      }

      [DataMember( Name="EstadoSobre", Order=11 )]
      public short gxTpr_Estadosobre
      {
         get {
            return sdt.gxTpr_Estadosobre ;
         }

         set {
            sdt.gxTpr_Estadosobre = value;
         }
      }

      /// <summary>
      /// Here the date travels as text produced by DateTimeUtil.TToC2 and parsed back by
      /// DateTimeUtil.CToT2; the setter goes through the record's gxTpr_Fchemis, so a REST write
      /// does call SetDirty, unlike the XML string setter.
      /// </summary>
      [DataMember( Name="FchEmis", Order=12 )]
      public string gxTpr_Fchemis
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Fchemis) ;
         }

         set {
            sdt.gxTpr_Fchemis = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name="Idcompra", Order=13 )]
      public string gxTpr_Idcompra
      {
         get {
            return sdt.gxTpr_Idcompra ;
         }

         set {
            sdt.gxTpr_Idcompra = value;
         }
      }

      /// <summary>
      /// EmitDefaultValue=false drops the member when the getter returns null. Example: a record
      /// with two items yields a new wrapper collection over those two items, while a record whose
      /// Items were only read, and so exist with Count 0, yields null and no Items member at all.
      /// </summary>
      [DataMember( Name="Items", Order=14, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTConsultaRecibidosRetorno_CFE_Item_RESTInterface> gxTpr_Items
      {
         get {
            // The record makes the decision, so the null and empty checks live in one place and
            // the test does not create the record's collection.
            if ( sdt.ShouldSerializegxTpr_Items_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTConsultaRecibidosRetorno_CFE_Item_RESTInterface>(sdt.gxTpr_Items);
            }
            else
            {
               return null ;
            }
         }

         set {
            // The incoming wrapper collection loads its entries into the record's collection;
            // reading sdt.gxTpr_Items first creates that collection if the field is null, so the
            // load always has a target.
            value.LoadCollection(sdt.gxTpr_Items);
         }
      }

      [DataMember( Name="NSU", Order=15 )]
      public long gxTpr_Nsu
      {
         get {
            return sdt.gxTpr_Nsu ;
         }

         set {
            sdt.gxTpr_Nsu = value;
         }
      }

      [DataMember( Name="Qtditems", Order=16 )]
      public short gxTpr_Qtditems
      {
         get {
            return sdt.gxTpr_Qtditems ;
         }

         set {
            sdt.gxTpr_Qtditems = value;
         }
      }

      [DataMember( Name="RcpRazSocial", Order=17 )]
      public string gxTpr_Rcprazsocial
      {
         get {
            return sdt.gxTpr_Rcprazsocial ;
         }

         set {
            sdt.gxTpr_Rcprazsocial = value;
         }
      }

      [DataMember( Name="TotMntCreditoFiscal", Order=18 )]
      public decimal gxTpr_Totmntcreditofiscal
      {
         get {
            return sdt.gxTpr_Totmntcreditofiscal ;
         }

         set {
            sdt.gxTpr_Totmntcreditofiscal = value;
         }
      }

      [DataMember( Name="TotMntIVAOtra", Order=19 )]
      public decimal gxTpr_Totmntivaotra
      {
         get {
            return sdt.gxTpr_Totmntivaotra ;
         }

         set {
            sdt.gxTpr_Totmntivaotra = value;
         }
      }

      [DataMember( Name="TotMntIVATasaBasica", Order=20 )]
      public decimal gxTpr_Totmntivatasabasica
      {
         get {
            return sdt.gxTpr_Totmntivatasabasica ;
         }

         set {
            sdt.gxTpr_Totmntivatasabasica = value;
         }
      }

      [DataMember( Name="TotMntIVATasaMin", Order=21 )]
      public decimal gxTpr_Totmntivatasamin
      {
         get {
            return sdt.gxTpr_Totmntivatasamin ;
         }

         set {
            sdt.gxTpr_Totmntivatasamin = value;
         }
      }

      [DataMember( Name="TotMntPagar", Order=22 )]
      public decimal gxTpr_Totmntpagar
      {
         get {
            return sdt.gxTpr_Totmntpagar ;
         }

         set {
            sdt.gxTpr_Totmntpagar = value;
         }
      }

      [DataMember( Name="TotMntTotal", Order=23 )]
      public decimal gxTpr_Totmnttotal
      {
         get {
            return sdt.gxTpr_Totmnttotal ;
         }

         set {
            sdt.gxTpr_Totmnttotal = value;
         }
      }

      [DataMember( Name="TotMntTotRetenido", Order=24 )]
      public decimal gxTpr_Totmnttotretenido
      {
         get {
            return sdt.gxTpr_Totmnttotretenido ;
         }

         set {
            sdt.gxTpr_Totmnttotretenido = value;
         }
      }

      [DataMember( Name="TotMontoNF", Order=25 )]
      public decimal gxTpr_Totmontonf
      {
         get {
            return sdt.gxTpr_Totmontonf ;
         }

         set {
            sdt.gxTpr_Totmontonf = value;
         }
      }

      [DataMember( Name="TotTpoMoneda", Order=26 )]
      public string gxTpr_Tottpomoneda
      {
         get {
            return sdt.gxTpr_Tottpomoneda ;
         }

         set {
            sdt.gxTpr_Tottpomoneda = value;
         }
      }

      [DataMember( Name="Tottpomonedadsc", Order=27 )]
      public string gxTpr_Tottpomonedadsc
      {
         get {
            return sdt.gxTpr_Tottpomonedadsc ;
         }

         set {
            sdt.gxTpr_Tottpomonedadsc = value;
         }
      }

      /// <summary>
      /// Typed access to the base class's Sdt value; the cast holds because both constructors and
      /// checkSdt only ever store a SdtSDTConsultaRecibidosRetorno_CFE there.
      /// </summary>
      public SdtSDTConsultaRecibidosRetorno_CFE sdt
      {
         get {
            return (SdtSDTConsultaRecibidosRetorno_CFE)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization builds this object without running a constructor, so the
      /// wrapped record would be null when the first member setter forwards to it. This callback
      /// runs before any member is set and supplies a new record from the parameterless
      /// constructor, whose strings start empty but which has no context assigned and never runs
      /// initialize.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaRecibidosRetorno_CFE() ;
         }
      }
      #endregion
   }
   #endregion
}
