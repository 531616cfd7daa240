/*
 * Holds one record of scalar values plus two child lists, and turns it into JSON or XML. Each
 * public gxTpr_ property reads or writes a protected backing field, and each setter also calls
 * SetDirty with the member name. ToJSON walks the properties in a fixed order. It converts the
 * date with DateTimeUtil.TToC2 and writes the two lists only when their fields are non-null. The
 * Itens and Refer getters create empty GXBaseCollection instances on first read, and each new list
 * gets the context stored by the IGxContext constructor. The date has a second, string-typed
 * property that the XML serializer uses in place of the DateTime one.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType give the element and type name SDTCFE001Mob with an empty namespace.
   /// XmlSerializerFormat makes WCF use XmlSerializer, so the XmlElement and XmlArray attributes on
   /// the properties below decide the wire names.
   /// </summary>
   [XmlRoot(ElementName="SDTCFE001Mob")]
   [XmlType(TypeName="SDTCFE001Mob" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE001Mob : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers: it sets every string field to "" so those
      /// getters never return null. Numbers stay at zero and the date stays at DateTime.MinValue,
      /// which is the default for DateTime. It neither assigns context nor calls initialize.
      /// </summary>
      public SdtSDTCFE001Mob( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE001Mob_Cfercpcidade = "";
         gxTv_SdtSDTCFE001Mob_Cfercpcodpais = "";
         gxTv_SdtSDTCFE001Mob_Cfercpdepartamento = "";
         gxTv_SdtSDTCFE001Mob_Cfercpemail = "";
         gxTv_SdtSDTCFE001Mob_Cfercpenddstentrega = "";
         gxTv_SdtSDTCFE001Mob_Cfercpendereco = "";
         gxTv_SdtSDTCFE001Mob_Cfercpendpais = "";
         gxTv_SdtSDTCFE001Mob_Cfercpinfoadicional = "";
         gxTv_SdtSDTCFE001Mob_Cfercpnrodocumento = "";
         gxTv_SdtSDTCFE001Mob_Cfercprazsocial = "";
         gxTv_SdtSDTCFE001Mob_Cfercptipdocdsc = "";
         gxTv_SdtSDTCFE001Mob_Cfeserie = "";
         gxTv_SdtSDTCFE001Mob_Cfetottipmoeda = "";
      }

      /// <summary>
      /// Context is stored first because the lazy Itens and Refer getters pass it to each
      /// collection they create; initialize then resets the string and date fields.
      /// </summary>
      public SdtSDTCFE001Mob( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks a JSON name up in the static mapper table and creates the table on the first call.
      /// Hashtable returns null for a missing key, and this class adds nothing to mapper, so
      /// JsonMap("CFENumero") returns null.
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
      /// Delegates to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits each member under its mixed-case name in a fixed order. Every scalar is always
      /// written, so an unset number appears as 0 and an unset string as "". The emission date is
      /// turned into a string by DateTimeUtil.TToC2 before it is added.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.TToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFERcpCidade", gxTpr_Cfercpcidade, false);
         AddObjectProperty("CFERcpCodDorraVia", gxTpr_Cfercpcoddorravia, false);
         AddObjectProperty("CFERcpCodPais", gxTpr_Cfercpcodpais, false);
         AddObjectProperty("CFERcpCodPostal", gxTpr_Cfercpcodpostal, false);
         AddObjectProperty("CFERcpDepartamento", gxTpr_Cfercpdepartamento, false);
         AddObjectProperty("CFERcpEmail", gxTpr_Cfercpemail, false);
         AddObjectProperty("CFERcpEndDstEntrega", gxTpr_Cfercpenddstentrega, false);
         AddObjectProperty("CFERcpEndereco", gxTpr_Cfercpendereco, false);
         AddObjectProperty("CFERcpEndPais", gxTpr_Cfercpendpais, false);
         AddObjectProperty("CFERcpInfoAdicional", gxTpr_Cfercpinfoadicional, false);
         AddObjectProperty("CFERcpNroDocumento", gxTpr_Cfercpnrodocumento, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFERcpTipDoc", gxTpr_Cfercptipdoc, false);
         AddObjectProperty("CFERcpTipDocDsc", gxTpr_Cfercptipdocdsc, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETotMntNaoFaturavel", gxTpr_Cfetotmntnaofaturavel, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("CFETotTipCambio", gxTpr_Cfetottipcambio, false);
         AddObjectProperty("CFETotTipMoeda", gxTpr_Cfetottipmoeda, false);
         // Tests the field instead of gxTpr_Itens so that building JSON never creates the list. A
         // list that was never read or set is left out, while an empty list that was read once is
         // written.
         if ( gxTv_SdtSDTCFE001Mob_Itens != null )
         {
            AddObjectProperty("Itens", gxTv_SdtSDTCFE001Mob_Itens, false);
         }
         // Same rule as Itens: Refer is written only after its getter or setter has given the
         // field a value.
         if ( gxTv_SdtSDTCFE001Mob_Refer != null )
         {
            AddObjectProperty("Refer", gxTv_SdtSDTCFE001Mob_Refer, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property below follows one pattern. The getter returns the backing field; the setter
      /// stores the value and then calls SetDirty with the member name, lower-cased after the first
      /// letter (here "Cfecobranzapropia"). Short properties hold -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      /// <summary>
      /// String view of the emission date used by XML and SOAP serialization; it shares its backing
      /// field with gxTpr_Cfedatemiss.
      /// </summary>
      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            // DateTime.MinValue stands for "no date", so the element is written as null
            // (IsNullable=true gives xsi:nil) instead of a year-one timestamp.
            if ( gxTv_SdtSDTCFE001Mob_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFE001Mob_Cfedatemiss).value ;
         }
         set {
            // Parses the incoming text with DateTimeUtil.CToT2 and writes the field directly.
            // Unlike the DateTime property, this setter makes no SetDirty call.
            gxTv_SdtSDTCFE001Mob_Cfedatemiss = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP, which go through the _Nullable string property instead; ToJSON
      /// and program code use this typed view.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfedatemiss = value;
            SetDirty("Cfedatemiss");
         }
      }

      /// <summary>
      /// Short, so this number must stay within -32768 to 32767; an int such as 40000 cannot be
      /// assigned without an explicit cast.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public short gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfenumero ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFERcpCidade" )]
      [XmlElement(ElementName="CFERcpCidade"  )]
      public string gxTpr_Cfercpcidade
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercpcidade ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercpcidade = value;
            SetDirty("Cfercpcidade");
         }
      }

      /// <summary>
      /// Held as a long, unlike the short and int codes around it.
      /// </summary>
      [SoapElement(ElementName="CFERcpCodDorraVia" )]
      [XmlElement(ElementName="CFERcpCodDorraVia"  )]
      public long gxTpr_Cfercpcoddorravia
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercpcoddorravia ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercpcoddorravia = value;
            SetDirty("Cfercpcoddorravia");
         }
      }

      [SoapElement(ElementName="CFERcpCodPais" )]
      [XmlElement(ElementName="CFERcpCodPais"  )]
      public string gxTpr_Cfercpcodpais
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercpcodpais ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercpcodpais = value;
            SetDirty("Cfercpcodpais");
         }
      }

      /// <summary>
      /// Int-typed, so leading zeros are not kept: a value entered as 01100 is held and written as
      /// 1100.
      /// </summary>
      [SoapElement(ElementName="CFERcpCodPostal" )]
      [XmlElement(ElementName="CFERcpCodPostal"  )]
      public int gxTpr_Cfercpcodpostal
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercpcodpostal ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercpcodpostal = value;
            SetDirty("Cfercpcodpostal");
         }
      }

      [SoapElement(ElementName="CFERcpDepartamento" )]
      [XmlElement(ElementName="CFERcpDepartamento"  )]
      public string gxTpr_Cfercpdepartamento
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercpdepartamento ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercpdepartamento = value;
            SetDirty("Cfercpdepartamento");
         }
      }

      [SoapElement(ElementName="CFERcpEmail" )]
      [XmlElement(ElementName="CFERcpEmail"  )]
      public string gxTpr_Cfercpemail
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercpemail ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercpemail = value;
            SetDirty("Cfercpemail");
         }
      }

      [SoapElement(ElementName="CFERcpEndDstEntrega" )]
      [XmlElement(ElementName="CFERcpEndDstEntrega"  )]
      public string gxTpr_Cfercpenddstentrega
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercpenddstentrega ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercpenddstentrega = value;
            SetDirty("Cfercpenddstentrega");
         }
      }

      [SoapElement(ElementName="CFERcpEndereco" )]
      [XmlElement(ElementName="CFERcpEndereco"  )]
      public string gxTpr_Cfercpendereco
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercpendereco ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercpendereco = value;
            SetDirty("Cfercpendereco");
         }
      }

      [SoapElement(ElementName="CFERcpEndPais" )]
      [XmlElement(ElementName="CFERcpEndPais"  )]
      public string gxTpr_Cfercpendpais
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercpendpais ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercpendpais = value;
            SetDirty("Cfercpendpais");
         }
      }

      [SoapElement(ElementName="CFERcpInfoAdicional" )]
      [XmlElement(ElementName="CFERcpInfoAdicional"  )]
      public string gxTpr_Cfercpinfoadicional
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercpinfoadicional ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercpinfoadicional = value;
            SetDirty("Cfercpinfoadicional");
         }
      }

      [SoapElement(ElementName="CFERcpNroDocumento" )]
      [XmlElement(ElementName="CFERcpNroDocumento"  )]
      public string gxTpr_Cfercpnrodocumento
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercpnrodocumento ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercpnrodocumento = value;
            SetDirty("Cfercpnrodocumento");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      [SoapElement(ElementName="CFERcpTipDoc" )]
      [XmlElement(ElementName="CFERcpTipDoc"  )]
      public short gxTpr_Cfercptipdoc
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercptipdoc ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercptipdoc = value;
            SetDirty("Cfercptipdoc");
         }
      }

      [SoapElement(ElementName="CFERcpTipDocDsc" )]
      [XmlElement(ElementName="CFERcpTipDocDsc"  )]
      public string gxTpr_Cfercptipdocdsc
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfercptipdocdsc ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfercptipdocdsc = value;
            SetDirty("Cfercptipdocdsc");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfeserie ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfestatus ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfetipo ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// The three totals below are decimal, so amounts keep their exact decimal digits with no
      /// binary rounding.
      /// </summary>
      [SoapElement(ElementName="CFETotMntNaoFaturavel" )]
      [XmlElement(ElementName="CFETotMntNaoFaturavel"  )]
      public decimal gxTpr_Cfetotmntnaofaturavel
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfetotmntnaofaturavel ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfetotmntnaofaturavel = value;
            SetDirty("Cfetotmntnaofaturavel");
         }
      }

      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      [SoapElement(ElementName="CFETotTipCambio" )]
      [XmlElement(ElementName="CFETotTipCambio"  )]
      public decimal gxTpr_Cfetottipcambio
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfetottipcambio ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfetottipcambio = value;
            SetDirty("Cfetottipcambio");
         }
      }

      [SoapElement(ElementName="CFETotTipMoeda" )]
      [XmlElement(ElementName="CFETotTipMoeda"  )]
      public string gxTpr_Cfetottipmoeda
      {
         get {
            return gxTv_SdtSDTCFE001Mob_Cfetottipmoeda ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Cfetottipmoeda = value;
            SetDirty("Cfetottipmoeda");
         }
      }

      /// <summary>
      /// XmlArray writes an Itens wrapper element with one ItensItem child per entry. With
      /// IsNullable=false, null entries produce no element.
      /// </summary>
      [SoapElement(ElementName="Itens" )]
      [XmlArray(ElementName="Itens"  )]
      [XmlArrayItemAttribute(ElementName="ItensItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001Mob_ItensItem> gxTpr_Itens
      {
         // Creates an empty list on first read, passing context and the item type name
         // "SDTCFE001Mob.ItensItem", which matches that class's XmlRoot. Callers can therefore add
         // to gxTpr_Itens without a null check.
         get {
            if ( gxTv_SdtSDTCFE001Mob_Itens == null )
            {
               gxTv_SdtSDTCFE001Mob_Itens = new GXBaseCollection<SdtSDTCFE001Mob_ItensItem>( context, "SDTCFE001Mob.ItensItem", "");
            }
            return gxTv_SdtSDTCFE001Mob_Itens ;
         }
         set {
            // Accepts null; the next read then builds a fresh empty list.
            gxTv_SdtSDTCFE001Mob_Itens = value;
            SetDirty("Itens");
         }
      }

      [SoapElement(ElementName="Refer" )]
      [XmlArray(ElementName="Refer"  )]
      [XmlArrayItemAttribute(ElementName="ReferItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001Mob_ReferItem> gxTpr_Refer
      {
         // Created on first read in the same way as Itens, with the item type name
         // "SDTCFE001Mob.ReferItem".
         get {
            if ( gxTv_SdtSDTCFE001Mob_Refer == null )
            {
               gxTv_SdtSDTCFE001Mob_Refer = new GXBaseCollection<SdtSDTCFE001Mob_ReferItem>( context, "SDTCFE001Mob.ReferItem", "");
            }
            return gxTv_SdtSDTCFE001Mob_Refer ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_Refer = value;
            SetDirty("Refer");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the string fields to "" and the date to DateTime.MinValue, without calling
      /// SetDirty. Numeric fields, the two lists and context are left as they are, so calling it on
      /// a used object clears only these fields.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFE001Mob_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDTCFE001Mob_Cfercpcidade = "";
         gxTv_SdtSDTCFE001Mob_Cfercpcodpais = "";
         gxTv_SdtSDTCFE001Mob_Cfercpdepartamento = "";
         gxTv_SdtSDTCFE001Mob_Cfercpemail = "";
         gxTv_SdtSDTCFE001Mob_Cfercpenddstentrega = "";
         gxTv_SdtSDTCFE001Mob_Cfercpendereco = "";
         gxTv_SdtSDTCFE001Mob_Cfercpendpais = "";
         gxTv_SdtSDTCFE001Mob_Cfercpinfoadicional = "";
         gxTv_SdtSDTCFE001Mob_Cfercpnrodocumento = "";
         gxTv_SdtSDTCFE001Mob_Cfercprazsocial = "";
         gxTv_SdtSDTCFE001Mob_Cfercptipdocdsc = "";
         gxTv_SdtSDTCFE001Mob_Cfeserie = "";
         gxTv_SdtSDTCFE001Mob_Cfetottipmoeda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one name table is shared by every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTCFE001Mob_Cfecobranzapropia ;
      /// <summary>
      /// DateTime.MinValue here means no date has been set; the _Nullable getter turns it into
      /// null.
      /// </summary>
      protected DateTime gxTv_SdtSDTCFE001Mob_Cfedatemiss ;
      protected short gxTv_SdtSDTCFE001Mob_Cfenumero ;
      protected string gxTv_SdtSDTCFE001Mob_Cfercpcidade ;
      protected long gxTv_SdtSDTCFE001Mob_Cfercpcoddorravia ;
      protected string gxTv_SdtSDTCFE001Mob_Cfercpcodpais ;
      protected int gxTv_SdtSDTCFE001Mob_Cfercpcodpostal ;
      protected string gxTv_SdtSDTCFE001Mob_Cfercpdepartamento ;
      protected string gxTv_SdtSDTCFE001Mob_Cfercpemail ;
      protected string gxTv_SdtSDTCFE001Mob_Cfercpenddstentrega ;
      protected string gxTv_SdtSDTCFE001Mob_Cfercpendereco ;
      protected string gxTv_SdtSDTCFE001Mob_Cfercpendpais ;
      protected string gxTv_SdtSDTCFE001Mob_Cfercpinfoadicional ;
      protected string gxTv_SdtSDTCFE001Mob_Cfercpnrodocumento ;
      protected string gxTv_SdtSDTCFE001Mob_Cfercprazsocial ;
      protected short gxTv_SdtSDTCFE001Mob_Cfercptipdoc ;
      protected string gxTv_SdtSDTCFE001Mob_Cfercptipdocdsc ;
      protected string gxTv_SdtSDTCFE001Mob_Cfeserie ;
      protected short gxTv_SdtSDTCFE001Mob_Cfestatus ;
      protected short gxTv_SdtSDTCFE001Mob_Cfetipo ;
      protected decimal gxTv_SdtSDTCFE001Mob_Cfetotmntnaofaturavel ;
      protected decimal gxTv_SdtSDTCFE001Mob_Cfetotmntpagar ;
      protected decimal gxTv_SdtSDTCFE001Mob_Cfetottipcambio ;
      protected string gxTv_SdtSDTCFE001Mob_Cfetottipmoeda ;
      /// <summary>
      /// Both lists start as null and stay null until their getter or setter runs; ToJSON relies on
      /// that null to skip them.
      /// </summary>
      protected GXBaseCollection<SdtSDTCFE001Mob_ItensItem> gxTv_SdtSDTCFE001Mob_Itens=null ;
      protected GXBaseCollection<SdtSDTCFE001Mob_ReferItem> gxTv_SdtSDTCFE001Mob_Refer=null ;
      #endregion
   }
}
