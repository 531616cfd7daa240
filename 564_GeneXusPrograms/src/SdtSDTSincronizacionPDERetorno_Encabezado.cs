/*
 * Holds the header values of one synchronization response in typed fields and exposes each through
 * a property. The XmlSerializer and SOAP formatter read these properties by element name, and
 * ToJSON writes them under its own keys. Every setter stores its value and then calls SetDirty
 * with a fixed name, so the base class records which members were assigned. Strings start as empty
 * text through either constructor, numbers and flags start at zero or false, and the date starts
 * at DateTime.MinValue, which the nullable string view turns into a nil XML element. JsonMap
 * consults one static table shared by all instances.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDERetorno.Encabezado")]
   [XmlType(TypeName="SDTSincronizacionPDERetorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDERetorno_Encabezado : GxUserType
   {
      /// <summary>
      /// The XmlSerializer needs a public parameterless constructor. This one only replaces null
      /// with empty text in the nine string fields. The date keeps default(DateTime), which equals
      /// DateTime.MinValue, so this path and the context constructor end with the same field
      /// values.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Apodo = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Errordsc = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Funcao = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Hash = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Hashsimplificado = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdenetinstalado = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdesoinstalado = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Urldorravia = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Version = "";
      }

      /// <summary>
      /// Assigns the context first and then runs initialize, which sets the same empty strings as
      /// the parameterless constructor and sets the date to DateTime.MinValue explicitly.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up an alternate JSON name for value in the shared static table, creating the table
      /// on the first call. The table starts empty and this class adds no entries, so a Hashtable
      /// lookup returns null for every name.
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
         // Delegates to ToJSON(true), so both overloads write the same twenty properties.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Writes every property in a fixed order, including empty strings, zeros and false, so
         // the JSON always has all twenty keys. Several keys differ in case from the XML element
         // names, for example funcao against Funcao, version against Version and Hashsimplificado
         // against HASHSimplificado, so a reader must use the spelling of the format it parses.
         AddObjectProperty("Apodo", gxTpr_Apodo, false);
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         // The date is taken from the DateTime property through DateTimeUtil.TToC2, not from
         // gxTpr_Fchhorsincronizacion_Nullable. JSON therefore always gets this key, even while
         // the value is still DateTime.MinValue, whereas XML turns that value into a nil element.
         AddObjectProperty("Fchhorsincronizacion", DateTimeUtil.TToC2( gxTpr_Fchhorsincronizacion), false);
         AddObjectProperty("funcao", gxTpr_Funcao, false);
         AddObjectProperty("HASH", gxTpr_Hash, false);
         AddObjectProperty("Hashsimplificado", gxTpr_Hashsimplificado, false);
         AddObjectProperty("Isatualizarconector", gxTpr_Isatualizarconector, false);
         AddObjectProperty("isInativar", gxTpr_Isinativar, false);
         AddObjectProperty("isReorganizar", gxTpr_Isreorganizar, false);
         AddObjectProperty("Maxsincronizacion", gxTpr_Maxsincronizacion, false);
         AddObjectProperty("ParUICotizacion", gxTpr_Paruicotizacion, false);
         AddObjectProperty("ParVerDados", gxTpr_Parverdados, false);
         AddObjectProperty("PdeCodigo", gxTpr_Pdecodigo, false);
         AddObjectProperty("PdeNETInstalado", gxTpr_Pdenetinstalado, false);
         AddObjectProperty("PdeSOInstalado", gxTpr_Pdesoinstalado, false);
         AddObjectProperty("PdeVerDados", gxTpr_Pdeverdados, false);
         AddObjectProperty("Status", gxTpr_Status, false);
         AddObjectProperty("Urldorravia", gxTpr_Urldorravia, false);
         AddObjectProperty("version", gxTpr_Version, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Apodo" )]
      [XmlElement(ElementName="Apodo"  )]
      public string gxTpr_Apodo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Apodo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Apodo = value;
            // SetDirty receives the property-name spelling rather than the XML element name, and
            // every setter here follows that pattern. A renamed or added property must pass its
            // own fixed string.
            SetDirty("Apodo");
         }
      }

      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Errorcode ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Errorcode = value;
            // Here the recorded name is Errorcode while XML and JSON both use ErrorCode, so the
            // dirty name is independent of the serialized one.
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Errordsc ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      /// <summary>
      /// This is the XML-facing view of the date. IsNullable=true makes the serializer write a nil
      /// element when the getter returns null. The DateTime property below is hidden from XML, so
      /// this string is the only XML form of the date.
      /// </summary>
      [SoapElement(ElementName="FchHorSincronizacion" )]
      [XmlElement(ElementName="FchHorSincronizacion" , IsNullable=true )]
      public string gxTpr_Fchhorsincronizacion_Nullable
      {
         get {
            // DateTime.MinValue acts as the no-value marker. A header built by either constructor
            // and never given a date serializes FchHorSincronizacion as nil instead of as a
            // formatted MinValue.
            if ( gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Fchhorsincronizacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Fchhorsincronizacion).value ;
         }
         set {
            // Parses the incoming text with DateTimeUtil.CToT2 and stores the result without
            // calling SetDirty. Assigning through this view, as the XmlSerializer does while
            // reading, therefore records no dirty mark for Fchhorsincronizacion, unlike the
            // DateTime setter.
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Fchhorsincronizacion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// This typed view is used by code and by ToJSON. SoapIgnore and XmlIgnore keep it out of
      /// both XML formats, so the date is not written twice.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fchhorsincronizacion
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Fchhorsincronizacion ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Fchhorsincronizacion = value;
            SetDirty("Fchhorsincronizacion");
         }
      }

      [SoapElement(ElementName="Funcao" )]
      [XmlElement(ElementName="Funcao"  )]
      public string gxTpr_Funcao
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Funcao ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Funcao = value;
            SetDirty("Funcao");
         }
      }

      [SoapElement(ElementName="HASH" )]
      [XmlElement(ElementName="HASH"  )]
      public string gxTpr_Hash
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Hash ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Hash = value;
            SetDirty("Hash");
         }
      }

      /// <summary>
      /// The XML element is HASHSimplificado, while ToJSON writes Hashsimplificado and SetDirty
      /// records Hashsimplificado.
      /// </summary>
      [SoapElement(ElementName="HASHSimplificado" )]
      [XmlElement(ElementName="HASHSimplificado"  )]
      public string gxTpr_Hashsimplificado
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Hashsimplificado ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Hashsimplificado = value;
            SetDirty("Hashsimplificado");
         }
      }

      /// <summary>
      /// The XML element is IsAtualizarConector and the JSON key is Isatualizarconector. Like the
      /// other flags, it starts false because its field has no initializer and neither constructor
      /// sets it.
      /// </summary>
      [SoapElement(ElementName="IsAtualizarConector" )]
      [XmlElement(ElementName="IsAtualizarConector"  )]
      public bool gxTpr_Isatualizarconector
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Isatualizarconector ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Isatualizarconector = value;
            SetDirty("Isatualizarconector");
         }
      }

      [SoapElement(ElementName="IsInativar" )]
      [XmlElement(ElementName="IsInativar"  )]
      public bool gxTpr_Isinativar
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Isinativar ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Isinativar = value;
            SetDirty("Isinativar");
         }
      }

      [SoapElement(ElementName="IsReorganizar" )]
      [XmlElement(ElementName="IsReorganizar"  )]
      public bool gxTpr_Isreorganizar
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Isreorganizar ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Isreorganizar = value;
            SetDirty("Isreorganizar");
         }
      }

      /// <summary>
      /// MaxSincronizacion is a long field, as are ParVerDados, PdeCodigo and PdeVerDados, so they
      /// hold 64-bit values; all start at 0.
      /// </summary>
      [SoapElement(ElementName="MaxSincronizacion" )]
      [XmlElement(ElementName="MaxSincronizacion"  )]
      public long gxTpr_Maxsincronizacion
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Maxsincronizacion ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Maxsincronizacion = value;
            SetDirty("Maxsincronizacion");
         }
      }

      [SoapElement(ElementName="ParUICotizacion" )]
      [XmlElement(ElementName="ParUICotizacion"  )]
      public decimal gxTpr_Paruicotizacion
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Paruicotizacion ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Paruicotizacion = value;
            SetDirty("Paruicotizacion");
         }
      }

      [SoapElement(ElementName="ParVerDados" )]
      [XmlElement(ElementName="ParVerDados"  )]
      public long gxTpr_Parverdados
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Parverdados ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Parverdados = value;
            SetDirty("Parverdados");
         }
      }

      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdecodigo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdecodigo = value;
            SetDirty("Pdecodigo");
         }
      }

      [SoapElement(ElementName="PdeNETInstalado" )]
      [XmlElement(ElementName="PdeNETInstalado"  )]
      public string gxTpr_Pdenetinstalado
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdenetinstalado ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdenetinstalado = value;
            SetDirty("Pdenetinstalado");
         }
      }

      [SoapElement(ElementName="PdeSOInstalado" )]
      [XmlElement(ElementName="PdeSOInstalado"  )]
      public string gxTpr_Pdesoinstalado
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdesoinstalado ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdesoinstalado = value;
            SetDirty("Pdesoinstalado");
         }
      }

      [SoapElement(ElementName="PdeVerDados" )]
      [XmlElement(ElementName="PdeVerDados"  )]
      public long gxTpr_Pdeverdados
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdeverdados ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdeverdados = value;
            SetDirty("Pdeverdados");
         }
      }

      [SoapElement(ElementName="Status" )]
      [XmlElement(ElementName="Status"  )]
      public short gxTpr_Status
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Status ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Status = value;
            SetDirty("Status");
         }
      }

      [SoapElement(ElementName="URLDorraVia" )]
      [XmlElement(ElementName="URLDorraVia"  )]
      public string gxTpr_Urldorravia
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Urldorravia ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Urldorravia = value;
            SetDirty("Urldorravia");
         }
      }

      [SoapElement(ElementName="Version" )]
      [XmlElement(ElementName="Version"  )]
      public string gxTpr_Version
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Version ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Version = value;
            SetDirty("Version");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the nine strings and the date. ErrorCode, Status, the flags and the long and
      /// decimal fields keep whatever they hold, so calling this on a used instance is not a full
      /// reset. A new string field needs a line here and in the parameterless constructor, or one
      /// construction path leaves it null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Apodo = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Errordsc = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Fchhorsincronizacion = DateTime.MinValue;
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Funcao = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Hash = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Hashsimplificado = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdenetinstalado = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdesoinstalado = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Urldorravia = "";
         gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Version = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The table is static, so one instance is shared by every header and is created by whichever
      /// JsonMap call runs first.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Apodo ;
      /// <summary>
      /// Value-type fields without initializers start at 0, false or DateTime.MinValue on every
      /// construction path.
      /// </summary>
      protected short gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Errorcode ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Errordsc ;
      protected DateTime gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Fchhorsincronizacion ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Funcao ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Hash ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Hashsimplificado ;
      protected bool gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Isatualizarconector ;
      protected bool gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Isinativar ;
      protected bool gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Isreorganizar ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Maxsincronizacion ;
      protected decimal gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Paruicotizacion ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Parverdados ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdecodigo ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdenetinstalado ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdesoinstalado ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Pdeverdados ;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Status ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Urldorravia ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_Encabezado_Version ;
      #endregion
   }
}
