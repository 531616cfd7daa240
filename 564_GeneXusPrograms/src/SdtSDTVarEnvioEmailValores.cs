/*
 * Gathers the values for one record into a serializable GeneXus user type. These include strings
 * such as CFEEmiEmail and CFERcpEmail, short codes, long identifiers, three decimal amounts, the
 * date CFEDatAssinatura, a file name and a MotivosRechazo list. Every scalar property follows one
 * pattern: the getter returns the field, and the setter stores the value and calls SetDirty with
 * the property name. The date is exposed twice and both forms share one field: a DateTime property
 * for code and a nullable string property for the XML serializer. ToJSON writes every scalar on
 * each call, but adds MotivosRechazo only once that list exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTVarEnvioEmailValores")]
   [XmlType(TypeName="SDTVarEnvioEmailValores" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTVarEnvioEmailValores : GxUserType
   {
      /// <summary>
      /// Sets the twelve string fields to empty. The date field is not assigned here, but its
      /// default of DateTime.MinValue is the same value initialize gives it, so both constructors
      /// start from equal state.
      /// </summary>
      public SdtSDTVarEnvioEmailValores( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTVarEnvioEmailValores_Cfeemiemail = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfeemirazsocial = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfeempruc = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfehash = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfercpemail = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfercpnrodocumento = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfercprazsocial = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfeserie = "";
         gxTv_SdtSDTVarEnvioEmailValores_Empruc = "";
         gxTv_SdtSDTVarEnvioEmailValores_Enddorraviaweb = "";
         gxTv_SdtSDTVarEnvioEmailValores_Entestsobre = "";
         gxTv_SdtSDTVarEnvioEmailValores_Nombrearchivo = "";
      }

      public SdtSDTVarEnvioEmailValores( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the shared static table on first call. Nothing in this class adds entries, so any
      /// key, such as "CFESerie", maps to null.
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
      /// Passes true, but the overload does not read the flag, so both forms produce the same keys.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Keys are written in alphabetical order, each read through its getter, so zero numbers and
      /// empty strings still appear. For example, an object fresh from a constructor gives
      /// CFENumero 0 and CFEEmiEmail as an empty string.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         // The date is written as text produced by DateTimeUtil.DToC2, not as a DateTime value.
         // The unset value DateTime.MinValue is also passed through that call rather than skipped.
         AddObjectProperty("CFEDatAssinatura", DateTimeUtil.DToC2( gxTpr_Cfedatassinatura), false);
         AddObjectProperty("CFEEmiEmail", gxTpr_Cfeemiemail, false);
         AddObjectProperty("CFEEmiRazSocial", gxTpr_Cfeemirazsocial, false);
         AddObjectProperty("CFEEmpCodDGISucursal", gxTpr_Cfeempcoddgisucursal, false);
         AddObjectProperty("CFEEmpRuc", gxTpr_Cfeempruc, false);
         AddObjectProperty("CFEHASH", gxTpr_Cfehash, false);
         AddObjectProperty("CFEIDEmisor", gxTpr_Cfeidemisor, false);
         AddObjectProperty("CFEIDRespuesta", gxTpr_Cfeidrespuesta, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFERcpEmail", gxTpr_Cfercpemail, false);
         AddObjectProperty("CFERcpNroDocumento", gxTpr_Cfercpnrodocumento, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFERcpTipDoc", gxTpr_Cfercptipdoc, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("CFETotMntTotal", gxTpr_Cfetotmnttotal, false);
         AddObjectProperty("CFETotMntTotRetido", gxTpr_Cfetotmnttotretido, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EndDorraViaWeb", gxTpr_Enddorraviaweb, false);
         AddObjectProperty("EntEstRespuesta", gxTpr_Entestrespuesta, false);
         AddObjectProperty("EntEstSobre", gxTpr_Entestsobre, false);
         AddObjectProperty("EsqAmbiente", gxTpr_Esqambiente, false);
         // Only the collection is guarded. Reading gxTpr_Motivosrechazo would create an empty
         // list, so the field is tested instead, and a list that was never touched adds no key.
         if ( gxTv_SdtSDTVarEnvioEmailValores_Motivosrechazo != null )
         {
            AddObjectProperty("MotivosRechazo", gxTv_SdtSDTVarEnvioEmailValores_Motivosrechazo, false);
         }
         AddObjectProperty("NombreArchivo", gxTpr_Nombrearchivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A short with a default of 0. ToJSON writes it even when unset, so a reader of the JSON
      /// cannot tell 0 from never assigned.
      /// </summary>
      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      /// <summary>
      /// This is the member XmlSerializer handles for CFEDatAssinatura. The DateTime property below
      /// is hidden from it by XmlIgnore.
      /// </summary>
      [SoapElement(ElementName="CFEDatAssinatura" )]
      [XmlElement(ElementName="CFEDatAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedatassinatura_Nullable
      {
         get {
            // DateTime.MinValue stands for no date: the getter returns null and, with
            // IsNullable=true, the element is written as nil. Any other value becomes the text of
            // a GxDateString.
            if ( gxTv_SdtSDTVarEnvioEmailValores_Cfedatassinatura == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTVarEnvioEmailValores_Cfedatassinatura).value ;
         }
         set {
            // Parses the text with DateTimeUtil.CToD2 and stores the result in the field directly.
            // Unlike the DateTime setter, this path does not call SetDirty.
            gxTv_SdtSDTVarEnvioEmailValores_Cfedatassinatura = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// Code reads and writes the date through this property, which shares its field with the
      /// string form above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatassinatura
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfedatassinatura ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfedatassinatura = value;
            SetDirty("Cfedatassinatura");
         }
      }

      /// <summary>
      /// Like every string here, this starts empty rather than null, and the setter stores any
      /// value, null included, as given.
      /// </summary>
      [SoapElement(ElementName="CFEEmiEmail" )]
      [XmlElement(ElementName="CFEEmiEmail"  )]
      public string gxTpr_Cfeemiemail
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfeemiemail ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfeemiemail = value;
            SetDirty("Cfeemiemail");
         }
      }

      [SoapElement(ElementName="CFEEmiRazSocial" )]
      [XmlElement(ElementName="CFEEmiRazSocial"  )]
      public string gxTpr_Cfeemirazsocial
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfeemirazsocial ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfeemirazsocial = value;
            SetDirty("Cfeemirazsocial");
         }
      }

      [SoapElement(ElementName="CFEEmpCodDGISucursal" )]
      [XmlElement(ElementName="CFEEmpCodDGISucursal"  )]
      public short gxTpr_Cfeempcoddgisucursal
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfeempcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfeempcoddgisucursal = value;
            SetDirty("Cfeempcoddgisucursal");
         }
      }

      [SoapElement(ElementName="CFEEmpRuc" )]
      [XmlElement(ElementName="CFEEmpRuc"  )]
      public string gxTpr_Cfeempruc
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfeempruc ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfeempruc = value;
            SetDirty("Cfeempruc");
         }
      }

      /// <summary>
      /// The JSON and XML key is the upper-case CFEHASH, while the name passed to SetDirty is
      /// Cfehash.
      /// </summary>
      [SoapElement(ElementName="CFEHASH" )]
      [XmlElement(ElementName="CFEHASH"  )]
      public string gxTpr_Cfehash
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfehash ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfehash = value;
            SetDirty("Cfehash");
         }
      }

      /// <summary>
      /// CFEIDEmisor and CFEIDRespuesta are long, while CFENumero below is an int. A number above
      /// 2147483647 therefore fits the two IDs but not CFENumero.
      /// </summary>
      [SoapElement(ElementName="CFEIDEmisor" )]
      [XmlElement(ElementName="CFEIDEmisor"  )]
      public long gxTpr_Cfeidemisor
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfeidemisor ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfeidemisor = value;
            SetDirty("Cfeidemisor");
         }
      }

      [SoapElement(ElementName="CFEIDRespuesta" )]
      [XmlElement(ElementName="CFEIDRespuesta"  )]
      public long gxTpr_Cfeidrespuesta
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfeidrespuesta ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfeidrespuesta = value;
            SetDirty("Cfeidrespuesta");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfenumero ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFERcpEmail" )]
      [XmlElement(ElementName="CFERcpEmail"  )]
      public string gxTpr_Cfercpemail
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfercpemail ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfercpemail = value;
            SetDirty("Cfercpemail");
         }
      }

      [SoapElement(ElementName="CFERcpNroDocumento" )]
      [XmlElement(ElementName="CFERcpNroDocumento"  )]
      public string gxTpr_Cfercpnrodocumento
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfercpnrodocumento ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfercpnrodocumento = value;
            SetDirty("Cfercpnrodocumento");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      [SoapElement(ElementName="CFERcpTipDoc" )]
      [XmlElement(ElementName="CFERcpTipDoc"  )]
      public short gxTpr_Cfercptipdoc
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfercptipdoc ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfercptipdoc = value;
            SetDirty("Cfercptipdoc");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfeserie ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfetipo ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// The three amounts are decimal, so a value such as 1234.56 keeps its exact digits in the
      /// field and is passed to AddObjectProperty as stored.
      /// </summary>
      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      [SoapElement(ElementName="CFETotMntTotal" )]
      [XmlElement(ElementName="CFETotMntTotal"  )]
      public decimal gxTpr_Cfetotmnttotal
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfetotmnttotal ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfetotmnttotal = value;
            SetDirty("Cfetotmnttotal");
         }
      }

      [SoapElement(ElementName="CFETotMntTotRetido" )]
      [XmlElement(ElementName="CFETotMntTotRetido"  )]
      public decimal gxTpr_Cfetotmnttotretido
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Cfetotmnttotretido ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Cfetotmnttotretido = value;
            SetDirty("Cfetotmnttotretido");
         }
      }

      /// <summary>
      /// EmpCodigo is a long. EmpRuc below is a string kept separate from CFEEmpRuc, and setting
      /// one does not change the other.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Empcodigo ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Empruc ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// The setter accepts any string for EndDorraViaWeb; no format is checked here.
      /// </summary>
      [SoapElement(ElementName="EndDorraViaWeb" )]
      [XmlElement(ElementName="EndDorraViaWeb"  )]
      public string gxTpr_Enddorraviaweb
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Enddorraviaweb ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Enddorraviaweb = value;
            SetDirty("Enddorraviaweb");
         }
      }

      [SoapElement(ElementName="EntEstRespuesta" )]
      [XmlElement(ElementName="EntEstRespuesta"  )]
      public short gxTpr_Entestrespuesta
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Entestrespuesta ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Entestrespuesta = value;
            SetDirty("Entestrespuesta");
         }
      }

      [SoapElement(ElementName="EntEstSobre" )]
      [XmlElement(ElementName="EntEstSobre"  )]
      public string gxTpr_Entestsobre
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Entestsobre ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Entestsobre = value;
            SetDirty("Entestsobre");
         }
      }

      [SoapElement(ElementName="EsqAmbiente" )]
      [XmlElement(ElementName="EsqAmbiente"  )]
      public short gxTpr_Esqambiente
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Esqambiente ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Esqambiente = value;
            SetDirty("Esqambiente");
         }
      }

      /// <summary>
      /// Each entry is a SdtSDTVarEnvioEmailValores_Motivo written as a Motivo element inside
      /// MotivosRechazo. Null entries are left out because IsNullable is false.
      /// </summary>
      [SoapElement(ElementName="MotivosRechazo" )]
      [XmlArray(ElementName="MotivosRechazo"  )]
      [XmlArrayItemAttribute(ElementName="Motivo" , IsNullable=false )]
      public GXBaseCollection<SdtSDTVarEnvioEmailValores_Motivo> gxTpr_Motivosrechazo
      {
         get {
            // Created on first read with this object's context and the item type name
            // SDTVarEnvioEmailValores.Motivo, then reused. Callers can therefore work on the
            // returned list without assigning one first.
            if ( gxTv_SdtSDTVarEnvioEmailValores_Motivosrechazo == null )
            {
               gxTv_SdtSDTVarEnvioEmailValores_Motivosrechazo = new GXBaseCollection<SdtSDTVarEnvioEmailValores_Motivo>( context, "SDTVarEnvioEmailValores.Motivo", "");
            }
            return gxTv_SdtSDTVarEnvioEmailValores_Motivosrechazo ;
         }
         // Replacing the list marks Motivosrechazo dirty. Assigning null brings back lazy creation
         // on the next read and removes the key from ToJSON until then.
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Motivosrechazo = value;
            SetDirty("Motivosrechazo");
         }
      }

      /// <summary>
      /// NombreArchivo is the last key ToJSON writes, after MotivosRechazo when that list exists.
      /// </summary>
      [SoapElement(ElementName="NombreArchivo" )]
      [XmlElement(ElementName="NombreArchivo"  )]
      public string gxTpr_Nombrearchivo
      {
         get {
            return gxTv_SdtSDTVarEnvioEmailValores_Nombrearchivo ;
         }
         set {
            gxTv_SdtSDTVarEnvioEmailValores_Nombrearchivo = value;
            SetDirty("Nombrearchivo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called from the context constructor. It resets the date to DateTime.MinValue, which the
      /// nullable getter reads as no date, and the twelve strings to empty. Numbers, amounts and
      /// the list keep their defaults of 0 and null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTVarEnvioEmailValores_Cfedatassinatura = DateTime.MinValue;
         gxTv_SdtSDTVarEnvioEmailValores_Cfeemiemail = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfeemirazsocial = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfeempruc = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfehash = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfercpemail = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfercpnrodocumento = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfercprazsocial = "";
         gxTv_SdtSDTVarEnvioEmailValores_Cfeserie = "";
         gxTv_SdtSDTVarEnvioEmailValores_Empruc = "";
         gxTv_SdtSDTVarEnvioEmailValores_Enddorraviaweb = "";
         gxTv_SdtSDTVarEnvioEmailValores_Entestsobre = "";
         gxTv_SdtSDTVarEnvioEmailValores_Nombrearchivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one lazily built table serves every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// This field and the other shorts (Cfeempcoddgisucursal, Cfercptipdoc, Cfetipo,
      /// Entestrespuesta, Esqambiente) hold values only between -32768 and 32767.
      /// </summary>
      protected short gxTv_SdtSDTVarEnvioEmailValores_Cfecobranzapropia ;
      /// <summary>
      /// The single storage for the date; DateTime.MinValue marks it as unset for the XML form.
      /// </summary>
      protected DateTime gxTv_SdtSDTVarEnvioEmailValores_Cfedatassinatura ;
      protected string gxTv_SdtSDTVarEnvioEmailValores_Cfeemiemail ;
      protected string gxTv_SdtSDTVarEnvioEmailValores_Cfeemirazsocial ;
      protected short gxTv_SdtSDTVarEnvioEmailValores_Cfeempcoddgisucursal ;
      protected string gxTv_SdtSDTVarEnvioEmailValores_Cfeempruc ;
      protected string gxTv_SdtSDTVarEnvioEmailValores_Cfehash ;
      protected long gxTv_SdtSDTVarEnvioEmailValores_Cfeidemisor ;
      protected long gxTv_SdtSDTVarEnvioEmailValores_Cfeidrespuesta ;
      protected int gxTv_SdtSDTVarEnvioEmailValores_Cfenumero ;
      protected string gxTv_SdtSDTVarEnvioEmailValores_Cfercpemail ;
      protected string gxTv_SdtSDTVarEnvioEmailValores_Cfercpnrodocumento ;
      protected string gxTv_SdtSDTVarEnvioEmailValores_Cfercprazsocial ;
      protected short gxTv_SdtSDTVarEnvioEmailValores_Cfercptipdoc ;
      protected string gxTv_SdtSDTVarEnvioEmailValores_Cfeserie ;
      protected short gxTv_SdtSDTVarEnvioEmailValores_Cfetipo ;
      protected decimal gxTv_SdtSDTVarEnvioEmailValores_Cfetotmntpagar ;
      protected decimal gxTv_SdtSDTVarEnvioEmailValores_Cfetotmnttotal ;
      protected decimal gxTv_SdtSDTVarEnvioEmailValores_Cfetotmnttotretido ;
      protected long gxTv_SdtSDTVarEnvioEmailValores_Empcodigo ;
      protected string gxTv_SdtSDTVarEnvioEmailValores_Empruc ;
      protected string gxTv_SdtSDTVarEnvioEmailValores_Enddorraviaweb ;
      protected short gxTv_SdtSDTVarEnvioEmailValores_Entestrespuesta ;
      protected string gxTv_SdtSDTVarEnvioEmailValores_Entestsobre ;
      protected short gxTv_SdtSDTVarEnvioEmailValores_Esqambiente ;
      /// <summary>
      /// Starts null and is created only by the getter. ToJSON relies on this to leave out the key.
      /// </summary>
      protected GXBaseCollection<SdtSDTVarEnvioEmailValores_Motivo> gxTv_SdtSDTVarEnvioEmailValores_Motivosrechazo=null ;
      protected string gxTv_SdtSDTVarEnvioEmailValores_Nombrearchivo ;
      #endregion
   }
}
