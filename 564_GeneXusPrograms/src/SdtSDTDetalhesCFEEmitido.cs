/*
 * Carries one detailed CFE record as a serializable object: scalar values, two dates, a nested
 * Dadoscompletos object, an Erros list and a row of boolean flags. Every public property wraps a
 * protected field and reports writes through SetDirty. The two dates also have string-typed twins,
 * which are the only form XML and SOAP see. The nested object and the list are built lazily by
 * their getters with the stored context, and ToJSON skips them while their fields are still null.
 * Both constructors leave all ten string fields empty rather than null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The Erros collection created below uses this root name plus ".ErrosItem" as its item type
   /// name.
   /// </summary>
   [XmlRoot(ElementName="SDTDetalhesCFEEmitido")]
   [XmlType(TypeName="SDTDetalhesCFEEmitido" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDetalhesCFEEmitido : GxUserType
   {
      /// <summary>
      /// Serializer path: blanks the ten strings directly. The two DateTime fields already hold
      /// default(DateTime), which equals DateTime.MinValue, so the dates read as unset just as they
      /// would after initialize.
      /// </summary>
      public SdtSDTDetalhesCFEEmitido( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDetalhesCFEEmitido_Cfercpcodpais = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfercpemail = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfercpnrodocumento = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfercprazsocial = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfercptipdocdescritivo = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfercptipdocdsc = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfeserie = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfestatusdescritivo = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfetipodescritivo = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfetottipmoeda = "";
      }

      /// <summary>
      /// Context is stored before initialize so that later lazy creation of Dadoscompletos and
      /// Erros receives it.
      /// </summary>
      public SdtSDTDetalhesCFEEmitido( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up value in a static table created on first call and shared by all instances; a key
      /// with no entry gives null.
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
      /// Forwards to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the members in case-insensitive alphabetical order of their JSON names. Dates are
      /// converted to TToC2 text; the decimal, long and bool values are passed as they are.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // An unset CFEDatAssinatura or CFEDatEmiss is still written in JSON, as TToC2's text for
         // DateTime.MinValue, whereas the XML form turns it into nil.
         AddObjectProperty("CFEDatAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedatassinatura), false);
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.TToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFEEnvIntentos", gxTpr_Cfeenvintentos, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFERcpCodPais", gxTpr_Cfercpcodpais, false);
         AddObjectProperty("CFERcpEmail", gxTpr_Cfercpemail, false);
         AddObjectProperty("CFERcpNroDocumento", gxTpr_Cfercpnrodocumento, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFERcpTipDoc", gxTpr_Cfercptipdoc, false);
         AddObjectProperty("Cfercptipdocdescritivo", gxTpr_Cfercptipdocdescritivo, false);
         AddObjectProperty("CFERcpTipDocDsc", gxTpr_Cfercptipdocdsc, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("Cfestatusdescritivo", gxTpr_Cfestatusdescritivo, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("Cfetipodescritivo", gxTpr_Cfetipodescritivo, false);
         AddObjectProperty("CFETotMntGrid", gxTpr_Cfetotmntgrid, false);
         AddObjectProperty("CFETotTipMoeda", gxTpr_Cfetottipmoeda, false);
         // Tests the field, not gxTpr_Dadoscompletos, so serializing does not create an empty
         // nested object. The member appears only after the getter or setter has run.
         if ( gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos != null )
         {
            AddObjectProperty("Dadoscompletos", gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos, false);
         }
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         // Same rule for the Erros list: it is emitted, possibly empty, only once it exists.
         if ( gxTv_SdtSDTDetalhesCFEEmitido_Erros != null )
         {
            AddObjectProperty("Erros", gxTv_SdtSDTDetalhesCFEEmitido_Erros, false);
         }
         // The seven flags are always written, and are false unless set.
         AddObjectProperty("Isanularcfe", gxTpr_Isanularcfe, false);
         AddObjectProperty("Isbaixarpdfcfe", gxTpr_Isbaixarpdfcfe, false);
         AddObjectProperty("Iscorrigircfe", gxTpr_Iscorrigircfe, false);
         AddObjectProperty("Isduplicarcfe", gxTpr_Isduplicarcfe, false);
         AddObjectProperty("Isgerarnotacreditodebito", gxTpr_Isgerarnotacreditodebito, false);
         AddObjectProperty("Isgerreciboelec", gxTpr_Isgerreciboelec, false);
         AddObjectProperty("Isreenviararquivoscfe", gxTpr_Isreenviararquivoscfe, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// String twin of CFEDatAssinatura used for XML and SOAP. MinValue becomes null, so
      /// IsNullable=true writes a nil element; any other moment is formatted by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="CFEDatAssinatura" )]
      [XmlElement(ElementName="CFEDatAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedatassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTDetalhesCFEEmitido_Cfedatassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDetalhesCFEEmitido_Cfedatassinatura).value ;
         }
         set {
            // Parses with DateTimeUtil.CToT2 and writes the field without calling SetDirty, so
            // values loaded from XML are not recorded as changes through this path.
            gxTv_SdtSDTDetalhesCFEEmitido_Cfedatassinatura = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Excluded from XML and SOAP so the date is not serialized twice.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatassinatura
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfedatassinatura ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfedatassinatura = value;
            SetDirty("Cfedatassinatura");
         }
      }

      /// <summary>
      /// Same mapping as CFEDatAssinatura: a CFEDatEmiss left at DateTime.MinValue is written as
      /// nil.
      /// </summary>
      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            if ( gxTv_SdtSDTDetalhesCFEEmitido_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDetalhesCFEEmitido_Cfedatemiss).value ;
         }
         set {
            // Like the other date twin, this setter parses the text with CToT2 and skips SetDirty.
            gxTv_SdtSDTDetalhesCFEEmitido_Cfedatemiss = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfedatemiss = value;
            SetDirty("Cfedatemiss");
         }
      }

      /// <summary>
      /// Stored as a long, wider than the int CFENumero.
      /// </summary>
      [SoapElement(ElementName="CFEEnvIntentos" )]
      [XmlElement(ElementName="CFEEnvIntentos"  )]
      public long gxTpr_Cfeenvintentos
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfeenvintentos ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfeenvintentos = value;
            SetDirty("Cfeenvintentos");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// CFENumReferencia is also a long, so it cannot be assigned to CFENumero without a cast.
      /// </summary>
      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      [SoapElement(ElementName="CFERcpCodPais" )]
      [XmlElement(ElementName="CFERcpCodPais"  )]
      public string gxTpr_Cfercpcodpais
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfercpcodpais ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfercpcodpais = value;
            SetDirty("Cfercpcodpais");
         }
      }

      [SoapElement(ElementName="CFERcpEmail" )]
      [XmlElement(ElementName="CFERcpEmail"  )]
      public string gxTpr_Cfercpemail
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfercpemail ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfercpemail = value;
            SetDirty("Cfercpemail");
         }
      }

      [SoapElement(ElementName="CFERcpNroDocumento" )]
      [XmlElement(ElementName="CFERcpNroDocumento"  )]
      public string gxTpr_Cfercpnrodocumento
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfercpnrodocumento ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfercpnrodocumento = value;
            SetDirty("Cfercpnrodocumento");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      /// <summary>
      /// A short code. The strings Cfercptipdocdescritivo and CFERcpTipDocDsc are separate fields
      /// that nothing in this class keeps in step with it.
      /// </summary>
      [SoapElement(ElementName="CFERcpTipDoc" )]
      [XmlElement(ElementName="CFERcpTipDoc"  )]
      public short gxTpr_Cfercptipdoc
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfercptipdoc ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfercptipdoc = value;
            SetDirty("Cfercptipdoc");
         }
      }

      [SoapElement(ElementName="Cfercptipdocdescritivo" )]
      [XmlElement(ElementName="Cfercptipdocdescritivo"  )]
      public string gxTpr_Cfercptipdocdescritivo
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfercptipdocdescritivo ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfercptipdocdescritivo = value;
            SetDirty("Cfercptipdocdescritivo");
         }
      }

      [SoapElement(ElementName="CFERcpTipDocDsc" )]
      [XmlElement(ElementName="CFERcpTipDocDsc"  )]
      public string gxTpr_Cfercptipdocdsc
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfercptipdocdsc ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfercptipdocdsc = value;
            SetDirty("Cfercptipdocdsc");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// CFEStatus and Cfestatusdescritivo are likewise independent: setting one does not update
      /// the other.
      /// </summary>
      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfestatus ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="Cfestatusdescritivo" )]
      [XmlElement(ElementName="Cfestatusdescritivo"  )]
      public string gxTpr_Cfestatusdescritivo
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfestatusdescritivo ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfestatusdescritivo = value;
            SetDirty("Cfestatusdescritivo");
         }
      }

      /// <summary>
      /// The same holds for CFETipo and Cfetipodescritivo.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="Cfetipodescritivo" )]
      [XmlElement(ElementName="Cfetipodescritivo"  )]
      public string gxTpr_Cfetipodescritivo
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfetipodescritivo ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfetipodescritivo = value;
            SetDirty("Cfetipodescritivo");
         }
      }

      /// <summary>
      /// The only decimal member; this class stores and serializes it without rounding.
      /// </summary>
      [SoapElement(ElementName="CFETotMntGrid" )]
      [XmlElement(ElementName="CFETotMntGrid"  )]
      public decimal gxTpr_Cfetotmntgrid
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfetotmntgrid ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfetotmntgrid = value;
            SetDirty("Cfetotmntgrid");
         }
      }

      [SoapElement(ElementName="CFETotTipMoeda" )]
      [XmlElement(ElementName="CFETotTipMoeda"  )]
      public string gxTpr_Cfetottipmoeda
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Cfetottipmoeda ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Cfetottipmoeda = value;
            SetDirty("Cfetottipmoeda");
         }
      }

      /// <summary>
      /// Not an XmlArray: the nested object is written as a single Dadoscompletos element.
      /// </summary>
      [SoapElement(ElementName="Dadoscompletos" )]
      [XmlElement(ElementName="Dadoscompletos"  )]
      public SdtSDTDetalhesCFEEmitido_Dadoscompletos gxTpr_Dadoscompletos
      {
         get {
            // Builds the nested object with this instance's context on first read. Merely reading
            // this property therefore makes ToJSON include it.
            if ( gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos == null )
            {
               gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos = new SdtSDTDetalhesCFEEmitido_Dadoscompletos(context);
            }
            return gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos ;
         }
         set {
            // Assigning null is accepted and returns the object to its not-yet-created state: the
            // next read builds a fresh one, and ToJSON omits it until then.
            gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos = value;
            SetDirty("Dadoscompletos");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// Serialized as an Erros wrapper with one ErrosItem element per entry; null entries are not
      /// written.
      /// </summary>
      [SoapElement(ElementName="Erros" )]
      [XmlArray(ElementName="Erros"  )]
      [XmlArrayItemAttribute(ElementName="ErrosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDetalhesCFEEmitido_ErrosItem> gxTpr_Erros
      {
         get {
            // Created on first read with the item type name SDTDetalhesCFEEmitido.ErrosItem and
            // the stored context.
            if ( gxTv_SdtSDTDetalhesCFEEmitido_Erros == null )
            {
               gxTv_SdtSDTDetalhesCFEEmitido_Erros = new GXBaseCollection<SdtSDTDetalhesCFEEmitido_ErrosItem>( context, "SDTDetalhesCFEEmitido.ErrosItem", "");
            }
            return gxTv_SdtSDTDetalhesCFEEmitido_Erros ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Erros = value;
            // Only replacing the whole list marks Erros dirty; items added to it later leave no
            // dirty mark from this class.
            SetDirty("Erros");
         }
      }

      /// <summary>
      /// The Is* flags are plain bools that default to false. This class sets none of them on its
      /// own; each changes only through its setter.
      /// </summary>
      [SoapElement(ElementName="Isanularcfe" )]
      [XmlElement(ElementName="Isanularcfe"  )]
      public bool gxTpr_Isanularcfe
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Isanularcfe ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Isanularcfe = value;
            // As elsewhere, the dirty tag is the property suffix, which here also matches the
            // element name.
            SetDirty("Isanularcfe");
         }
      }

      [SoapElement(ElementName="Isbaixarpdfcfe" )]
      [XmlElement(ElementName="Isbaixarpdfcfe"  )]
      public bool gxTpr_Isbaixarpdfcfe
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Isbaixarpdfcfe ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Isbaixarpdfcfe = value;
            SetDirty("Isbaixarpdfcfe");
         }
      }

      [SoapElement(ElementName="Iscorrigircfe" )]
      [XmlElement(ElementName="Iscorrigircfe"  )]
      public bool gxTpr_Iscorrigircfe
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Iscorrigircfe ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Iscorrigircfe = value;
            SetDirty("Iscorrigircfe");
         }
      }

      [SoapElement(ElementName="Isduplicarcfe" )]
      [XmlElement(ElementName="Isduplicarcfe"  )]
      public bool gxTpr_Isduplicarcfe
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Isduplicarcfe ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Isduplicarcfe = value;
            SetDirty("Isduplicarcfe");
         }
      }

      [SoapElement(ElementName="Isgerarnotacreditodebito" )]
      [XmlElement(ElementName="Isgerarnotacreditodebito"  )]
      public bool gxTpr_Isgerarnotacreditodebito
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Isgerarnotacreditodebito ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Isgerarnotacreditodebito = value;
            SetDirty("Isgerarnotacreditodebito");
         }
      }

      [SoapElement(ElementName="Isgerreciboelec" )]
      [XmlElement(ElementName="Isgerreciboelec"  )]
      public bool gxTpr_Isgerreciboelec
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Isgerreciboelec ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Isgerreciboelec = value;
            SetDirty("Isgerreciboelec");
         }
      }

      [SoapElement(ElementName="Isreenviararquivoscfe" )]
      [XmlElement(ElementName="Isreenviararquivoscfe"  )]
      public bool gxTpr_Isreenviararquivoscfe
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_Isreenviararquivoscfe ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Isreenviararquivoscfe = value;
            SetDirty("Isreenviararquivoscfe");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets both dates to DateTime.MinValue, the value the _Nullable getters treat as missing,
      /// and all strings to empty. Numbers and flags keep their defaults of zero and false, and
      /// Dadoscompletos and Erros stay null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDetalhesCFEEmitido_Cfedatassinatura = DateTime.MinValue;
         gxTv_SdtSDTDetalhesCFEEmitido_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDTDetalhesCFEEmitido_Cfercpcodpais = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfercpemail = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfercpnrodocumento = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfercprazsocial = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfercptipdocdescritivo = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfercptipdocdsc = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfeserie = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfestatusdescritivo = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfetipodescritivo = "";
         gxTv_SdtSDTDetalhesCFEEmitido_Cfetottipmoeda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table shared by every instance, because the field is static.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTDetalhesCFEEmitido_Cfedatassinatura ;
      protected DateTime gxTv_SdtSDTDetalhesCFEEmitido_Cfedatemiss ;
      protected long gxTv_SdtSDTDetalhesCFEEmitido_Cfeenvintentos ;
      protected int gxTv_SdtSDTDetalhesCFEEmitido_Cfenumero ;
      protected long gxTv_SdtSDTDetalhesCFEEmitido_Cfenumreferencia ;
      protected string gxTv_SdtSDTDetalhesCFEEmitido_Cfercpcodpais ;
      protected string gxTv_SdtSDTDetalhesCFEEmitido_Cfercpemail ;
      protected string gxTv_SdtSDTDetalhesCFEEmitido_Cfercpnrodocumento ;
      protected string gxTv_SdtSDTDetalhesCFEEmitido_Cfercprazsocial ;
      protected short gxTv_SdtSDTDetalhesCFEEmitido_Cfercptipdoc ;
      protected string gxTv_SdtSDTDetalhesCFEEmitido_Cfercptipdocdescritivo ;
      protected string gxTv_SdtSDTDetalhesCFEEmitido_Cfercptipdocdsc ;
      protected string gxTv_SdtSDTDetalhesCFEEmitido_Cfeserie ;
      protected short gxTv_SdtSDTDetalhesCFEEmitido_Cfestatus ;
      protected string gxTv_SdtSDTDetalhesCFEEmitido_Cfestatusdescritivo ;
      protected short gxTv_SdtSDTDetalhesCFEEmitido_Cfetipo ;
      protected string gxTv_SdtSDTDetalhesCFEEmitido_Cfetipodescritivo ;
      protected decimal gxTv_SdtSDTDetalhesCFEEmitido_Cfetotmntgrid ;
      protected string gxTv_SdtSDTDetalhesCFEEmitido_Cfetottipmoeda ;
      /// <summary>
      /// Null until gxTpr_Dadoscompletos is used; ToJSON checks this field directly.
      /// </summary>
      protected SdtSDTDetalhesCFEEmitido_Dadoscompletos gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos=null ;
      protected long gxTv_SdtSDTDetalhesCFEEmitido_Empcodigo ;
      /// <summary>
      /// Follows the same lazy, null-until-used rule as Dadoscompletos.
      /// </summary>
      protected GXBaseCollection<SdtSDTDetalhesCFEEmitido_ErrosItem> gxTv_SdtSDTDetalhesCFEEmitido_Erros=null ;
      protected bool gxTv_SdtSDTDetalhesCFEEmitido_Isanularcfe ;
      protected bool gxTv_SdtSDTDetalhesCFEEmitido_Isbaixarpdfcfe ;
      protected bool gxTv_SdtSDTDetalhesCFEEmitido_Iscorrigircfe ;
      protected bool gxTv_SdtSDTDetalhesCFEEmitido_Isduplicarcfe ;
      protected bool gxTv_SdtSDTDetalhesCFEEmitido_Isgerarnotacreditodebito ;
      protected bool gxTv_SdtSDTDetalhesCFEEmitido_Isgerreciboelec ;
      protected bool gxTv_SdtSDTDetalhesCFEEmitido_Isreenviararquivoscfe ;
      #endregion
   }
}
