/*
 * Bundles values about the current user, profile and company into one serializable object: scalar
 * fields, three item lists and one date. Each setter stores its value and reports the member name
 * through SetDirty, except the string form of UsrEmailLimiteLogin, which only stores. The lists
 * are created on first read of their property. ToJSON writes a list only once it exists, but
 * writes every scalar on each call. The date travels as text: DateTime.MinValue stands for no date
 * and gives null in XML, and ToJSON converts the date with DateTimeUtil.TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="VariaveisGlobais")]
   [XmlType(TypeName="VariaveisGlobais" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtVariaveisGlobais : GxUserType
   {
      /// <summary>
      /// Sets every string field to empty text but leaves UsrEmailLimiteLogin at the DateTime
      /// default, which is DateTime.MinValue. The result therefore matches initialize, except that
      /// context stays null.
      /// </summary>
      public SdtVariaveisGlobais( )
      {
         /* Constructor for serialization */
         gxTv_SdtVariaveisGlobais_Emprazsocial = "";
         gxTv_SdtVariaveisGlobais_Nomeempresa = "";
         gxTv_SdtVariaveisGlobais_Nomeusuariologado = "";
         gxTv_SdtVariaveisGlobais_Perfilnome = "";
         gxTv_SdtVariaveisGlobais_Rucempresa = "";
         gxTv_SdtVariaveisGlobais_Usrchaveparceiro = "";
         gxTv_SdtVariaveisGlobais_Usremail = "";
         gxTv_SdtVariaveisGlobais_Usrtipo = "";
         gxTv_SdtVariaveisGlobais_Versaosqlserver = "";
      }

      /// <summary>
      /// Stores the context first, because the lists created later take it from this object.
      /// </summary>
      public SdtVariaveisGlobais( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is static and created empty on first call; any name it does not hold maps to
         // null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // Delegates with includeState true.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Lists are tested through their fields, so serializing never creates one, and a list
         // whose getter was never read is left out.
         if ( gxTv_SdtVariaveisGlobais_Acessosperfil != null )
         {
            AddObjectProperty("Acessosperfil", gxTv_SdtVariaveisGlobais_Acessosperfil, false);
         }
         if ( gxTv_SdtVariaveisGlobais_Acessosusuario != null )
         {
            AddObjectProperty("Acessosusuario", gxTv_SdtVariaveisGlobais_Acessosusuario, false);
         }
         // Scalars are always written. For example, a fresh object gives CodigoEmpresa 0 and
         // EmpRazSocial as empty text.
         AddObjectProperty("CodDGISucursalEmpresa", gxTpr_Coddgisucursalempresa, false);
         AddObjectProperty("CodigoEmpresa", gxTpr_Codigoempresa, false);
         AddObjectProperty("EmpAmbiente", gxTpr_Empambiente, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         if ( gxTv_SdtVariaveisGlobais_Empresas != null )
         {
            AddObjectProperty("Empresas", gxTv_SdtVariaveisGlobais_Empresas, false);
         }
         AddObjectProperty("EmpSucStatus", gxTpr_Empsucstatus, false);
         AddObjectProperty("isDorraViaWeb", gxTpr_Isdorraviaweb, false);
         AddObjectProperty("NomeEmpresa", gxTpr_Nomeempresa, false);
         AddObjectProperty("Nomeusuariologado", gxTpr_Nomeusuariologado, false);
         AddObjectProperty("Perfilcodigo", gxTpr_Perfilcodigo, false);
         AddObjectProperty("Perfilnome", gxTpr_Perfilnome, false);
         AddObjectProperty("RucEmpresa", gxTpr_Rucempresa, false);
         AddObjectProperty("TipoDorraVia", gxTpr_Tipodorravia, false);
         AddObjectProperty("Tipologin", gxTpr_Tipologin, false);
         AddObjectProperty("UsrChaveParceiro", gxTpr_Usrchaveparceiro, false);
         AddObjectProperty("UsrEmail", gxTpr_Usremail, false);
         AddObjectProperty("UsrEmailConfirmado", gxTpr_Usremailconfirmado, false);
         // The DateTime is turned into text with DateTimeUtil.TToC2 before it is added, so the
         // entry is present even when no date was set.
         AddObjectProperty("UsrEmailLimiteLogin", DateTimeUtil.TToC2( gxTpr_Usremaillimitelogin), false);
         AddObjectProperty("UsrTipo", gxTpr_Usrtipo, false);
         AddObjectProperty("Usuariologado", gxTpr_Usuariologado, false);
         AddObjectProperty("Versaosqlserver", gxTpr_Versaosqlserver, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The getter creates an empty list on first read, tagged VariaveisGlobais.PerAcesso and
      /// bound to this object's context, so callers can add items without a null check. In XML each
      /// item is a PerAcesso element inside Acessosperfil.
      /// </summary>
      [SoapElement(ElementName="Acessosperfil" )]
      [XmlArray(ElementName="Acessosperfil"  )]
      [XmlArrayItemAttribute(ElementName="PerAcesso" , IsNullable=false )]
      public GXBaseCollection<SdtVariaveisGlobais_PerAcesso> gxTpr_Acessosperfil
      {
         get {
            if ( gxTv_SdtVariaveisGlobais_Acessosperfil == null )
            {
               gxTv_SdtVariaveisGlobais_Acessosperfil = new GXBaseCollection<SdtVariaveisGlobais_PerAcesso>( context, "VariaveisGlobais.PerAcesso", "");
            }
            return gxTv_SdtVariaveisGlobais_Acessosperfil ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Acessosperfil = value;
            SetDirty("Acessosperfil");
         }
      }

      /// <summary>
      /// Same lazy creation as Acessosperfil, for UsrAcesso items. Assigning null through the
      /// setter makes the next read create a new empty list.
      /// </summary>
      [SoapElement(ElementName="Acessosusuario" )]
      [XmlArray(ElementName="Acessosusuario"  )]
      [XmlArrayItemAttribute(ElementName="UsrAcesso" , IsNullable=false )]
      public GXBaseCollection<SdtVariaveisGlobais_UsrAcesso> gxTpr_Acessosusuario
      {
         get {
            if ( gxTv_SdtVariaveisGlobais_Acessosusuario == null )
            {
               gxTv_SdtVariaveisGlobais_Acessosusuario = new GXBaseCollection<SdtVariaveisGlobais_UsrAcesso>( context, "VariaveisGlobais.UsrAcesso", "");
            }
            return gxTv_SdtVariaveisGlobais_Acessosusuario ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Acessosusuario = value;
            SetDirty("Acessosusuario");
         }
      }

      /// <summary>
      /// A short that starts at 0 under both constructors, since initialize leaves it alone.
      /// </summary>
      [SoapElement(ElementName="CodDGISucursalEmpresa" )]
      [XmlElement(ElementName="CodDGISucursalEmpresa"  )]
      public short gxTpr_Coddgisucursalempresa
      {
         get {
            return gxTv_SdtVariaveisGlobais_Coddgisucursalempresa ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Coddgisucursalempresa = value;
            SetDirty("Coddgisucursalempresa");
         }
      }

      /// <summary>
      /// A long starting at 0; ToJSON writes it as CodigoEmpresa even at 0.
      /// </summary>
      [SoapElement(ElementName="CodigoEmpresa" )]
      [XmlElement(ElementName="CodigoEmpresa"  )]
      public long gxTpr_Codigoempresa
      {
         get {
            return gxTv_SdtVariaveisGlobais_Codigoempresa ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Codigoempresa = value;
            SetDirty("Codigoempresa");
         }
      }

      [SoapElement(ElementName="EmpAmbiente" )]
      [XmlElement(ElementName="EmpAmbiente"  )]
      public short gxTpr_Empambiente
      {
         get {
            return gxTv_SdtVariaveisGlobais_Empambiente ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Empambiente = value;
            SetDirty("Empambiente");
         }
      }

      /// <summary>
      /// String fields like this one start as empty text, so readers see null only when a caller
      /// assigns it.
      /// </summary>
      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtVariaveisGlobais_Emprazsocial ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      /// <summary>
      /// A lazily created list of EmpresasItem entries. ToJSON writes it under Empresas only while
      /// the field is non-null, so assigning null here removes it from the output.
      /// </summary>
      [SoapElement(ElementName="Empresas" )]
      [XmlArray(ElementName="Empresas"  )]
      [XmlArrayItemAttribute(ElementName="EmpresasItem" , IsNullable=false )]
      public GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> gxTpr_Empresas
      {
         get {
            if ( gxTv_SdtVariaveisGlobais_Empresas == null )
            {
               gxTv_SdtVariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
            }
            return gxTv_SdtVariaveisGlobais_Empresas ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Empresas = value;
            SetDirty("Empresas");
         }
      }

      [SoapElement(ElementName="EmpSucStatus" )]
      [XmlElement(ElementName="EmpSucStatus"  )]
      public short gxTpr_Empsucstatus
      {
         get {
            return gxTv_SdtVariaveisGlobais_Empsucstatus ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Empsucstatus = value;
            SetDirty("Empsucstatus");
         }
      }

      /// <summary>
      /// A bool, false until set. The XML and JSON name keeps the lowercase first letter,
      /// isDorraViaWeb.
      /// </summary>
      [SoapElement(ElementName="isDorraViaWeb" )]
      [XmlElement(ElementName="isDorraViaWeb"  )]
      public bool gxTpr_Isdorraviaweb
      {
         get {
            return gxTv_SdtVariaveisGlobais_Isdorraviaweb ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Isdorraviaweb = value;
            SetDirty("Isdorraviaweb");
         }
      }

      [SoapElement(ElementName="NomeEmpresa" )]
      [XmlElement(ElementName="NomeEmpresa"  )]
      public string gxTpr_Nomeempresa
      {
         get {
            return gxTv_SdtVariaveisGlobais_Nomeempresa ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Nomeempresa = value;
            SetDirty("Nomeempresa");
         }
      }

      [SoapElement(ElementName="Nomeusuariologado" )]
      [XmlElement(ElementName="Nomeusuariologado"  )]
      public string gxTpr_Nomeusuariologado
      {
         get {
            return gxTv_SdtVariaveisGlobais_Nomeusuariologado ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Nomeusuariologado = value;
            SetDirty("Nomeusuariologado");
         }
      }

      /// <summary>
      /// Perfilcodigo is a long and Perfilnome a string; the two are stored separately and both are
      /// written on every ToJSON call.
      /// </summary>
      [SoapElement(ElementName="Perfilcodigo" )]
      [XmlElement(ElementName="Perfilcodigo"  )]
      public long gxTpr_Perfilcodigo
      {
         get {
            return gxTv_SdtVariaveisGlobais_Perfilcodigo ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Perfilcodigo = value;
            SetDirty("Perfilcodigo");
         }
      }

      [SoapElement(ElementName="Perfilnome" )]
      [XmlElement(ElementName="Perfilnome"  )]
      public string gxTpr_Perfilnome
      {
         get {
            return gxTv_SdtVariaveisGlobais_Perfilnome ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Perfilnome = value;
            SetDirty("Perfilnome");
         }
      }

      [SoapElement(ElementName="RucEmpresa" )]
      [XmlElement(ElementName="RucEmpresa"  )]
      public string gxTpr_Rucempresa
      {
         get {
            return gxTv_SdtVariaveisGlobais_Rucempresa ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Rucempresa = value;
            SetDirty("Rucempresa");
         }
      }

      /// <summary>
      /// TipoDorraVia and Tipologin are shorts starting at 0, and neither setter checks the value
      /// it stores.
      /// </summary>
      [SoapElement(ElementName="TipoDorraVia" )]
      [XmlElement(ElementName="TipoDorraVia"  )]
      public short gxTpr_Tipodorravia
      {
         get {
            return gxTv_SdtVariaveisGlobais_Tipodorravia ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Tipodorravia = value;
            SetDirty("Tipodorravia");
         }
      }

      [SoapElement(ElementName="Tipologin" )]
      [XmlElement(ElementName="Tipologin"  )]
      public short gxTpr_Tipologin
      {
         get {
            return gxTv_SdtVariaveisGlobais_Tipologin ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Tipologin = value;
            SetDirty("Tipologin");
         }
      }

      [SoapElement(ElementName="UsrChaveParceiro" )]
      [XmlElement(ElementName="UsrChaveParceiro"  )]
      public string gxTpr_Usrchaveparceiro
      {
         get {
            return gxTv_SdtVariaveisGlobais_Usrchaveparceiro ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Usrchaveparceiro = value;
            SetDirty("Usrchaveparceiro");
         }
      }

      [SoapElement(ElementName="UsrEmail" )]
      [XmlElement(ElementName="UsrEmail"  )]
      public string gxTpr_Usremail
      {
         get {
            return gxTv_SdtVariaveisGlobais_Usremail ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Usremail = value;
            SetDirty("Usremail");
         }
      }

      /// <summary>
      /// A bool, false until set, and written to JSON either way.
      /// </summary>
      [SoapElement(ElementName="UsrEmailConfirmado" )]
      [XmlElement(ElementName="UsrEmailConfirmado"  )]
      public bool gxTpr_Usremailconfirmado
      {
         get {
            return gxTv_SdtVariaveisGlobais_Usremailconfirmado ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Usremailconfirmado = value;
            SetDirty("Usremailconfirmado");
         }
      }

      /// <summary>
      /// XML carries the date only through this string property. DateTime.MinValue reads as null,
      /// so with IsNullable the element is written as nil; any other value is formatted by
      /// GxDatetimeString. The setter parses the text with DateTimeUtil.CToT2 and does not call
      /// SetDirty, unlike the DateTime property below.
      /// </summary>
      [SoapElement(ElementName="UsrEmailLimiteLogin" )]
      [XmlElement(ElementName="UsrEmailLimiteLogin" , IsNullable=true )]
      public string gxTpr_Usremaillimitelogin_Nullable
      {
         get {
            if ( gxTv_SdtVariaveisGlobais_Usremaillimitelogin == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtVariaveisGlobais_Usremaillimitelogin).value ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Usremaillimitelogin = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date is not serialized twice. Code works with this typed
      /// form, whose setter records the change.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Usremaillimitelogin
      {
         get {
            return gxTv_SdtVariaveisGlobais_Usremaillimitelogin ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Usremaillimitelogin = value;
            SetDirty("Usremaillimitelogin");
         }
      }

      [SoapElement(ElementName="UsrTipo" )]
      [XmlElement(ElementName="UsrTipo"  )]
      public string gxTpr_Usrtipo
      {
         get {
            return gxTv_SdtVariaveisGlobais_Usrtipo ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Usrtipo = value;
            SetDirty("Usrtipo");
         }
      }

      /// <summary>
      /// A long, 0 until set; the name is written to JSON as Usuariologado.
      /// </summary>
      [SoapElement(ElementName="Usuariologado" )]
      [XmlElement(ElementName="Usuariologado"  )]
      public long gxTpr_Usuariologado
      {
         get {
            return gxTv_SdtVariaveisGlobais_Usuariologado ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Usuariologado = value;
            SetDirty("Usuariologado");
         }
      }

      [SoapElement(ElementName="Versaosqlserver" )]
      [XmlElement(ElementName="Versaosqlserver"  )]
      public string gxTpr_Versaosqlserver
      {
         get {
            return gxTv_SdtVariaveisGlobais_Versaosqlserver ;
         }
         set {
            gxTv_SdtVariaveisGlobais_Versaosqlserver = value;
            SetDirty("Versaosqlserver");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings and the date. Numbers, flags and lists keep their values, so
      /// calling this on a used object does not clear them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtVariaveisGlobais_Emprazsocial = "";
         gxTv_SdtVariaveisGlobais_Nomeempresa = "";
         gxTv_SdtVariaveisGlobais_Nomeusuariologado = "";
         gxTv_SdtVariaveisGlobais_Perfilnome = "";
         gxTv_SdtVariaveisGlobais_Rucempresa = "";
         gxTv_SdtVariaveisGlobais_Usrchaveparceiro = "";
         gxTv_SdtVariaveisGlobais_Usremail = "";
         gxTv_SdtVariaveisGlobais_Usremaillimitelogin = DateTime.MinValue;
         gxTv_SdtVariaveisGlobais_Usrtipo = "";
         gxTv_SdtVariaveisGlobais_Versaosqlserver = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one map serves all instances of this type.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Lists stay null until first read through their properties; ToJSON relies on that to leave
      /// out lists never used.
      /// </summary>
      protected GXBaseCollection<SdtVariaveisGlobais_PerAcesso> gxTv_SdtVariaveisGlobais_Acessosperfil=null ;
      protected GXBaseCollection<SdtVariaveisGlobais_UsrAcesso> gxTv_SdtVariaveisGlobais_Acessosusuario=null ;
      protected short gxTv_SdtVariaveisGlobais_Coddgisucursalempresa ;
      protected long gxTv_SdtVariaveisGlobais_Codigoempresa ;
      protected short gxTv_SdtVariaveisGlobais_Empambiente ;
      protected string gxTv_SdtVariaveisGlobais_Emprazsocial ;
      protected GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> gxTv_SdtVariaveisGlobais_Empresas=null ;
      protected short gxTv_SdtVariaveisGlobais_Empsucstatus ;
      protected bool gxTv_SdtVariaveisGlobais_Isdorraviaweb ;
      protected string gxTv_SdtVariaveisGlobais_Nomeempresa ;
      protected string gxTv_SdtVariaveisGlobais_Nomeusuariologado ;
      protected long gxTv_SdtVariaveisGlobais_Perfilcodigo ;
      protected string gxTv_SdtVariaveisGlobais_Perfilnome ;
      protected string gxTv_SdtVariaveisGlobais_Rucempresa ;
      protected short gxTv_SdtVariaveisGlobais_Tipodorravia ;
      protected short gxTv_SdtVariaveisGlobais_Tipologin ;
      protected string gxTv_SdtVariaveisGlobais_Usrchaveparceiro ;
      protected string gxTv_SdtVariaveisGlobais_Usremail ;
      protected bool gxTv_SdtVariaveisGlobais_Usremailconfirmado ;
      /// <summary>
      /// DateTime.MinValue here means no date, both for the XML property and for a fresh object.
      /// </summary>
      protected DateTime gxTv_SdtVariaveisGlobais_Usremaillimitelogin ;
      protected string gxTv_SdtVariaveisGlobais_Usrtipo ;
      protected long gxTv_SdtVariaveisGlobais_Usuariologado ;
      protected string gxTv_SdtVariaveisGlobais_Versaosqlserver ;
      #endregion
   }
}
