/*
 * Holds one record of strings, numbers, two timestamps and a Guid, exposes it through XML/SOAP
 * attributes and writes it out in ToJSON under fixed names. Every typed setter stores into its
 * protected field and passes the field's name to SetDirty. Each timestamp has a pair of
 * properties: a DateTime one for code, hidden from XML, and a string one for XML. The string one
 * maps DateTime.MinValue to a nil element and parses text back through DateTimeUtil.CToT2.
 * DateTime.MinValue therefore acts as the unset value: initialize assigns it, and the
 * parameterless constructor reaches it through the type default.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFilaIntercambio")]
   [XmlType(TypeName="SDTFilaIntercambio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFilaIntercambio : GxUserType
   {
      /// <summary>
      /// For serializers: sets the ten string fields to empty without calling initialize and
      /// without storing a context. The timestamps and ReqGUID still end at DateTime.MinValue and
      /// Guid.Empty, because those are their type defaults, so field values match what the context
      /// constructor produces.
      /// </summary>
      public SdtSDTFilaIntercambio( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFilaIntercambio_Cfeserie = "";
         gxTv_SdtSDTFilaIntercambio_Intacaointercambio = "";
         gxTv_SdtSDTFilaIntercambio_Intemiempruc = "";
         gxTv_SdtSDTFilaIntercambio_Intfilaintercambioestado = "";
         gxTv_SdtSDTFilaIntercambio_Intnombrearchivo = "";
         gxTv_SdtSDTFilaIntercambio_Intrcpempruc = "";
         gxTv_SdtSDTFilaIntercambio_Inttecnicoemail = "";
         gxTv_SdtSDTFilaIntercambio_Inttipo = "";
         gxTv_SdtSDTFilaIntercambio_Intwsvurl = "";
         gxTv_SdtSDTFilaIntercambio_Intxml = "";
      }

      /// <summary>
      /// Stores context, then initialize sets every string to empty, both timestamps to
      /// DateTime.MinValue and ReqGUID to Guid.Empty.
      /// </summary>
      public SdtSDTFilaIntercambio( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up value in the shared static table, creating it on the first call. No entries are
      /// added in this class, so an unknown key gives null.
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
         // Delegates to the overload below with includeState set to true.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Writes all twenty properties in a fixed order through their typed getters. None is
         // skipped, so empty strings, zero numbers and an unset ReqGUID are written as ordinary
         // values.
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("IntAcaoIntercambio", gxTpr_Intacaointercambio, false);
         AddObjectProperty("IntCodigo", gxTpr_Intcodigo, false);
         AddObjectProperty("IntEmiEmpRuc", gxTpr_Intemiempruc, false);
         AddObjectProperty("IntEmpCodigo", gxTpr_Intempcodigo, false);
         // The timestamps are handed over as text from DateTimeUtil.TToC2, not as DateTime values.
         // The unset value DateTime.MinValue goes through the same conversion here, whereas the
         // XML path turns it into null.
         AddObjectProperty("IntFchHoraCad", DateTimeUtil.TToC2( gxTpr_Intfchhoracad), false);
         AddObjectProperty("IntFchHoraExec", DateTimeUtil.TToC2( gxTpr_Intfchhoraexec), false);
         AddObjectProperty("IntFilaIntercambioEstado", gxTpr_Intfilaintercambioestado, false);
         AddObjectProperty("IntIdLote", gxTpr_Intidlote, false);
         AddObjectProperty("IntIntentos", gxTpr_Intintentos, false);
         AddObjectProperty("IntNombreArchivo", gxTpr_Intnombrearchivo, false);
         AddObjectProperty("IntRcpEmpRuc", gxTpr_Intrcpempruc, false);
         AddObjectProperty("IntTecnicoEmail", gxTpr_Inttecnicoemail, false);
         AddObjectProperty("IntTipo", gxTpr_Inttipo, false);
         AddObjectProperty("IntWsvURL", gxTpr_Intwsvurl, false);
         AddObjectProperty("IntXML", gxTpr_Intxml, false);
         AddObjectProperty("LogSequencial", gxTpr_Logsequencial, false);
         AddObjectProperty("ReqGUID", gxTpr_Reqguid, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Cfenumero ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Cfeserie ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Cfetipo ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="IntAcaoIntercambio" )]
      [XmlElement(ElementName="IntAcaoIntercambio"  )]
      public string gxTpr_Intacaointercambio
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Intacaointercambio ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intacaointercambio = value;
            SetDirty("Intacaointercambio");
         }
      }

      [SoapElement(ElementName="IntCodigo" )]
      [XmlElement(ElementName="IntCodigo"  )]
      public long gxTpr_Intcodigo
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Intcodigo ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intcodigo = value;
            SetDirty("Intcodigo");
         }
      }

      [SoapElement(ElementName="IntEmiEmpRuc" )]
      [XmlElement(ElementName="IntEmiEmpRuc"  )]
      public string gxTpr_Intemiempruc
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Intemiempruc ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intemiempruc = value;
            SetDirty("Intemiempruc");
         }
      }

      [SoapElement(ElementName="IntEmpCodigo" )]
      [XmlElement(ElementName="IntEmpCodigo"  )]
      public long gxTpr_Intempcodigo
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Intempcodigo ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intempcodigo = value;
            SetDirty("Intempcodigo");
         }
      }

      /// <summary>
      /// XML form of IntFchHoraCad. A field still at DateTime.MinValue reads as null, which
      /// IsNullable=true turns into an element marked nil instead of one holding a date; any other
      /// value is formatted by GxDatetimeString. The setter parses with DateTimeUtil.CToT2 and,
      /// unlike gxTpr_Intfchhoracad, does not call SetDirty, so values arriving from XML are stored
      /// without that notice.
      /// </summary>
      [SoapElement(ElementName="IntFchHoraCad" )]
      [XmlElement(ElementName="IntFchHoraCad" , IsNullable=true )]
      public string gxTpr_Intfchhoracad_Nullable
      {
         get {
            // Example: an instance built with a context and never given IntFchHoraCad still holds
            // DateTime.MinValue here, so this getter returns null.
            if ( gxTv_SdtSDTFilaIntercambio_Intfchhoracad == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFilaIntercambio_Intfchhoracad).value ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intfchhoracad = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Code-facing IntFchHoraCad, kept out of XML and SOAP so the element comes only from the
      /// string property above. Assigning DateTime.MinValue here makes that property read as null
      /// again.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Intfchhoracad
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Intfchhoracad ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intfchhoracad = value;
            SetDirty("Intfchhoracad");
         }
      }

      /// <summary>
      /// Same pattern for IntFchHoraExec. DateTime.MinValue reads as null and gives a nil element;
      /// other values go through GxDatetimeString; text is parsed by DateTimeUtil.CToT2 without a
      /// SetDirty call.
      /// </summary>
      [SoapElement(ElementName="IntFchHoraExec" )]
      [XmlElement(ElementName="IntFchHoraExec" , IsNullable=true )]
      public string gxTpr_Intfchhoraexec_Nullable
      {
         get {
            if ( gxTv_SdtSDTFilaIntercambio_Intfchhoraexec == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFilaIntercambio_Intfchhoraexec).value ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intfchhoraexec = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Code-facing IntFchHoraExec. It and the string property above share one field, so a value
      /// set through either is seen by the other.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Intfchhoraexec
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Intfchhoraexec ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intfchhoraexec = value;
            SetDirty("Intfchhoraexec");
         }
      }

      [SoapElement(ElementName="IntFilaIntercambioEstado" )]
      [XmlElement(ElementName="IntFilaIntercambioEstado"  )]
      public string gxTpr_Intfilaintercambioestado
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Intfilaintercambioestado ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intfilaintercambioestado = value;
            SetDirty("Intfilaintercambioestado");
         }
      }

      [SoapElement(ElementName="IntIdLote" )]
      [XmlElement(ElementName="IntIdLote"  )]
      public long gxTpr_Intidlote
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Intidlote ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intidlote = value;
            SetDirty("Intidlote");
         }
      }

      /// <summary>
      /// Stored as a short, so the count ranges from -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="IntIntentos" )]
      [XmlElement(ElementName="IntIntentos"  )]
      public short gxTpr_Intintentos
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Intintentos ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intintentos = value;
            SetDirty("Intintentos");
         }
      }

      [SoapElement(ElementName="IntNombreArchivo" )]
      [XmlElement(ElementName="IntNombreArchivo"  )]
      public string gxTpr_Intnombrearchivo
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Intnombrearchivo ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intnombrearchivo = value;
            SetDirty("Intnombrearchivo");
         }
      }

      [SoapElement(ElementName="IntRcpEmpRuc" )]
      [XmlElement(ElementName="IntRcpEmpRuc"  )]
      public string gxTpr_Intrcpempruc
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Intrcpempruc ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intrcpempruc = value;
            SetDirty("Intrcpempruc");
         }
      }

      [SoapElement(ElementName="IntTecnicoEmail" )]
      [XmlElement(ElementName="IntTecnicoEmail"  )]
      public string gxTpr_Inttecnicoemail
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Inttecnicoemail ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Inttecnicoemail = value;
            SetDirty("Inttecnicoemail");
         }
      }

      [SoapElement(ElementName="IntTipo" )]
      [XmlElement(ElementName="IntTipo"  )]
      public string gxTpr_Inttipo
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Inttipo ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Inttipo = value;
            SetDirty("Inttipo");
         }
      }

      [SoapElement(ElementName="IntWsvURL" )]
      [XmlElement(ElementName="IntWsvURL"  )]
      public string gxTpr_Intwsvurl
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Intwsvurl ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intwsvurl = value;
            SetDirty("Intwsvurl");
         }
      }

      [SoapElement(ElementName="IntXML" )]
      [XmlElement(ElementName="IntXML"  )]
      public string gxTpr_Intxml
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Intxml ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Intxml = value;
            SetDirty("Intxml");
         }
      }

      [SoapElement(ElementName="LogSequencial" )]
      [XmlElement(ElementName="LogSequencial"  )]
      public long gxTpr_Logsequencial
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Logsequencial ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Logsequencial = value;
            SetDirty("Logsequencial");
         }
      }

      /// <summary>
      /// ReqGUID has no nullable string counterpart like the timestamps have, so XML and JSON
      /// output include it even while it is still Guid.Empty.
      /// </summary>
      [SoapElement(ElementName="ReqGUID" )]
      [XmlElement(ElementName="ReqGUID"  )]
      public Guid gxTpr_Reqguid
      {
         get {
            return gxTv_SdtSDTFilaIntercambio_Reqguid ;
         }
         set {
            gxTv_SdtSDTFilaIntercambio_Reqguid = value;
            SetDirty("Reqguid");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets every string, both timestamps and ReqGUID. The numeric fields, such as CFENumero,
      /// IntCodigo, IntIntentos and LogSequencial, are not touched, so calling this on a used
      /// instance leaves them as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFilaIntercambio_Cfeserie = "";
         gxTv_SdtSDTFilaIntercambio_Intacaointercambio = "";
         gxTv_SdtSDTFilaIntercambio_Intemiempruc = "";
         // DateTime.MinValue is the unset marker that the _Nullable getters turn into null;
         // setting any other default here would make a fresh record emit a date in XML.
         gxTv_SdtSDTFilaIntercambio_Intfchhoracad = DateTime.MinValue;
         gxTv_SdtSDTFilaIntercambio_Intfchhoraexec = DateTime.MinValue;
         gxTv_SdtSDTFilaIntercambio_Intfilaintercambioestado = "";
         gxTv_SdtSDTFilaIntercambio_Intnombrearchivo = "";
         gxTv_SdtSDTFilaIntercambio_Intrcpempruc = "";
         gxTv_SdtSDTFilaIntercambio_Inttecnicoemail = "";
         gxTv_SdtSDTFilaIntercambio_Inttipo = "";
         gxTv_SdtSDTFilaIntercambio_Intwsvurl = "";
         gxTv_SdtSDTFilaIntercambio_Intxml = "";
         gxTv_SdtSDTFilaIntercambio_Reqguid = Guid.Empty;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so all instances share it; JsonMap creates it lazily on first use.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTFilaIntercambio_Cfenumero ;
      protected string gxTv_SdtSDTFilaIntercambio_Cfeserie ;
      protected short gxTv_SdtSDTFilaIntercambio_Cfetipo ;
      protected string gxTv_SdtSDTFilaIntercambio_Intacaointercambio ;
      protected long gxTv_SdtSDTFilaIntercambio_Intcodigo ;
      protected string gxTv_SdtSDTFilaIntercambio_Intemiempruc ;
      protected long gxTv_SdtSDTFilaIntercambio_Intempcodigo ;
      /// <summary>
      /// These hold DateTime.MinValue until set. The DateTime property and the string property of
      /// each timestamp both read and write this one field.
      /// </summary>
      protected DateTime gxTv_SdtSDTFilaIntercambio_Intfchhoracad ;
      protected DateTime gxTv_SdtSDTFilaIntercambio_Intfchhoraexec ;
      protected string gxTv_SdtSDTFilaIntercambio_Intfilaintercambioestado ;
      protected long gxTv_SdtSDTFilaIntercambio_Intidlote ;
      protected short gxTv_SdtSDTFilaIntercambio_Intintentos ;
      protected string gxTv_SdtSDTFilaIntercambio_Intnombrearchivo ;
      protected string gxTv_SdtSDTFilaIntercambio_Intrcpempruc ;
      protected string gxTv_SdtSDTFilaIntercambio_Inttecnicoemail ;
      protected string gxTv_SdtSDTFilaIntercambio_Inttipo ;
      protected string gxTv_SdtSDTFilaIntercambio_Intwsvurl ;
      protected string gxTv_SdtSDTFilaIntercambio_Intxml ;
      protected long gxTv_SdtSDTFilaIntercambio_Logsequencial ;
      protected Guid gxTv_SdtSDTFilaIntercambio_Reqguid ;
      #endregion
   }
}
