/*
 * Holds the flat set of values carried as Dados inside SdtSDTDIG019Entrada: twelve text fields and
 * seven numeric codes held as short, int or long. Each value is exposed through a gxTpr_ property
 * whose setter stores it and then calls SetDirty with the property name minus its gxTpr_ prefix.
 * The same properties serve three formats: XML and SOAP through the element attributes, and JSON
 * through ToJSON, which always writes all nineteen keys. Text fields start as empty strings on
 * either construction path, and numeric fields start at zero by language default, so an untouched
 * instance serializes as empty strings and zeros rather than leaving keys out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG019Entrada.Dados")]
   [XmlType(TypeName="SDTDIG019Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG019Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Sets the text defaults inline instead of calling initialize, so a text field added to one
      /// list has to be added to the other as well; the numeric fields are not touched and stay 0.
      /// </summary>
      public SdtSDTDIG019Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcidade = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcodpais = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpdepartamento = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpemail = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpenddstentrega = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpendereco = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpendpais = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpinfoadicional = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpnrodocumento = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercprazsocial = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercptipdocdsc = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfeserie = "";
      }

      /// <summary>
      /// Reaches the same empty-string defaults through initialize and also keeps the context,
      /// which the parameterless path never assigns.
      /// </summary>
      public SdtSDTDIG019Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // Created on the first call and kept in a static field, so every instance shares one
         // table; looking up a key that is not present returns null.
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
      /// includeState is never read, so ToJSON() and ToJSON(false) give the same output. Every
      /// value is fetched through its getter, so a string that a setter set to null is passed on as
      /// null, while untouched strings go out as empty strings.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Keys are written in this fixed order and spelled like the XML element names, not like
         // the SetDirty keys, which differ in case; for example, "CFEEmlArchivos" here versus
         // "Cfeemlarchivos" in the setter.
         AddObjectProperty("CFEEmlArchivos", gxTpr_Cfeemlarchivos, false);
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
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A short holds -32768 to 32767; a wider value needs an explicit cast, which wraps in an
      /// unchecked context, so 40000 becomes -25536.
      /// </summary>
      [SoapElement(ElementName="CFEEmlArchivos" )]
      [XmlElement(ElementName="CFEEmlArchivos"  )]
      public short gxTpr_Cfeemlarchivos
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfeemlarchivos ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfeemlarchivos = value;
            // Every setter marks its property after storing the value, even when the new value
            // equals the old one.
            SetDirty("Cfeemlarchivos");
         }
      }

      /// <summary>
      /// CFENumero is an int, so values up to 2147483647 fit.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// CFERcpCidade and the other text fields here accept any length and content; nothing in this
      /// type trims or checks them.
      /// </summary>
      [SoapElement(ElementName="CFERcpCidade" )]
      [XmlElement(ElementName="CFERcpCidade"  )]
      public string gxTpr_Cfercpcidade
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcidade ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcidade = value;
            SetDirty("Cfercpcidade");
         }
      }

      /// <summary>
      /// Held as a long, unlike the int and short codes around it, so it accepts values beyond
      /// 2147483647.
      /// </summary>
      [SoapElement(ElementName="CFERcpCodDorraVia" )]
      [XmlElement(ElementName="CFERcpCodDorraVia"  )]
      public long gxTpr_Cfercpcoddorravia
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcoddorravia ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcoddorravia = value;
            SetDirty("Cfercpcoddorravia");
         }
      }

      [SoapElement(ElementName="CFERcpCodPais" )]
      [XmlElement(ElementName="CFERcpCodPais"  )]
      public string gxTpr_Cfercpcodpais
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcodpais ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcodpais = value;
            SetDirty("Cfercpcodpais");
         }
      }

      /// <summary>
      /// As an int, a value written with leading zeros loses them: the XML text 01234 is stored and
      /// written back as 1234.
      /// </summary>
      [SoapElement(ElementName="CFERcpCodPostal" )]
      [XmlElement(ElementName="CFERcpCodPostal"  )]
      public int gxTpr_Cfercpcodpostal
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcodpostal ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcodpostal = value;
            SetDirty("Cfercpcodpostal");
         }
      }

      [SoapElement(ElementName="CFERcpDepartamento" )]
      [XmlElement(ElementName="CFERcpDepartamento"  )]
      public string gxTpr_Cfercpdepartamento
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercpdepartamento ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercpdepartamento = value;
            SetDirty("Cfercpdepartamento");
         }
      }

      /// <summary>
      /// The e-mail text is stored exactly as given, with no format check.
      /// </summary>
      [SoapElement(ElementName="CFERcpEmail" )]
      [XmlElement(ElementName="CFERcpEmail"  )]
      public string gxTpr_Cfercpemail
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercpemail ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercpemail = value;
            SetDirty("Cfercpemail");
         }
      }

      [SoapElement(ElementName="CFERcpEndDstEntrega" )]
      [XmlElement(ElementName="CFERcpEndDstEntrega"  )]
      public string gxTpr_Cfercpenddstentrega
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercpenddstentrega ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercpenddstentrega = value;
            SetDirty("Cfercpenddstentrega");
         }
      }

      [SoapElement(ElementName="CFERcpEndereco" )]
      [XmlElement(ElementName="CFERcpEndereco"  )]
      public string gxTpr_Cfercpendereco
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercpendereco ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercpendereco = value;
            SetDirty("Cfercpendereco");
         }
      }

      [SoapElement(ElementName="CFERcpEndPais" )]
      [XmlElement(ElementName="CFERcpEndPais"  )]
      public string gxTpr_Cfercpendpais
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercpendpais ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercpendpais = value;
            SetDirty("Cfercpendpais");
         }
      }

      [SoapElement(ElementName="CFERcpInfoAdicional" )]
      [XmlElement(ElementName="CFERcpInfoAdicional"  )]
      public string gxTpr_Cfercpinfoadicional
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercpinfoadicional ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercpinfoadicional = value;
            SetDirty("Cfercpinfoadicional");
         }
      }

      /// <summary>
      /// The document number is text, so leading zeros and separators survive, unlike the int
      /// CFERcpCodPostal.
      /// </summary>
      [SoapElement(ElementName="CFERcpNroDocumento" )]
      [XmlElement(ElementName="CFERcpNroDocumento"  )]
      public string gxTpr_Cfercpnrodocumento
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercpnrodocumento ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercpnrodocumento = value;
            SetDirty("Cfercpnrodocumento");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      /// <summary>
      /// The numeric CFERcpTipDoc and the text CFERcpTipDocDsc are separate fields; setting one
      /// never updates the other, so callers have to keep them consistent.
      /// </summary>
      [SoapElement(ElementName="CFERcpTipDoc" )]
      [XmlElement(ElementName="CFERcpTipDoc"  )]
      public short gxTpr_Cfercptipdoc
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercptipdoc ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercptipdoc = value;
            SetDirty("Cfercptipdoc");
         }
      }

      [SoapElement(ElementName="CFERcpTipDocDsc" )]
      [XmlElement(ElementName="CFERcpTipDocDsc"  )]
      public string gxTpr_Cfercptipdocdsc
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfercptipdocdsc ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfercptipdocdsc = value;
            SetDirty("Cfercptipdocdsc");
         }
      }

      /// <summary>
      /// Like every string property here, the setter stores null as given, and from then on the
      /// getter returns null instead of the empty-string default.
      /// </summary>
      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// A short, like CFEEmlArchivos and CFERcpTipDoc, so the same range of -32768 to 32767
      /// applies.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// EmpCodigo is a long, the same type the field has in SdtSDTDIG020Entrada_Dados.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG019Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG019Entrada_Dados_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the twelve text fields to empty strings; the seven numeric fields keep
      /// whatever they hold, so calling this on a used instance is not a full reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcidade = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcodpais = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpdepartamento = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpemail = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpenddstentrega = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpendereco = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpendpais = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpinfoadicional = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercpnrodocumento = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercprazsocial = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfercptipdocdsc = "";
         gxTv_SdtSDTDIG019Entrada_Dados_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and created lazily by JsonMap; it belongs to this class alone and is shared by all
      /// its instances.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass can change them directly, skipping the
      /// setters and therefore any SetDirty call.
      /// </summary>
      protected short gxTv_SdtSDTDIG019Entrada_Dados_Cfeemlarchivos ;
      protected int gxTv_SdtSDTDIG019Entrada_Dados_Cfenumero ;
      protected string gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcidade ;
      protected long gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcoddorravia ;
      protected string gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcodpais ;
      protected int gxTv_SdtSDTDIG019Entrada_Dados_Cfercpcodpostal ;
      protected string gxTv_SdtSDTDIG019Entrada_Dados_Cfercpdepartamento ;
      protected string gxTv_SdtSDTDIG019Entrada_Dados_Cfercpemail ;
      protected string gxTv_SdtSDTDIG019Entrada_Dados_Cfercpenddstentrega ;
      protected string gxTv_SdtSDTDIG019Entrada_Dados_Cfercpendereco ;
      protected string gxTv_SdtSDTDIG019Entrada_Dados_Cfercpendpais ;
      protected string gxTv_SdtSDTDIG019Entrada_Dados_Cfercpinfoadicional ;
      protected string gxTv_SdtSDTDIG019Entrada_Dados_Cfercpnrodocumento ;
      protected string gxTv_SdtSDTDIG019Entrada_Dados_Cfercprazsocial ;
      protected short gxTv_SdtSDTDIG019Entrada_Dados_Cfercptipdoc ;
      protected string gxTv_SdtSDTDIG019Entrada_Dados_Cfercptipdocdsc ;
      protected string gxTv_SdtSDTDIG019Entrada_Dados_Cfeserie ;
      protected short gxTv_SdtSDTDIG019Entrada_Dados_Cfetipo ;
      protected long gxTv_SdtSDTDIG019Entrada_Dados_Empcodigo ;
      #endregion
   }
}
