/*
 * Holds one exchange-log item: eighteen fields of text, decimal numbers and one date-time. XML and
 * SOAP bind to them through gxTpr_ properties whose element names keep mixed case, and ToJSON
 * writes them under those same names in declaration order. Every property setter stores the value
 * and passes the field's lowercase short name to SetDirty. The one exception is the string view of
 * the date-time, which does not call SetDirty. The date-time travels through XML only as that
 * nullable string, with DateTime.MinValue meaning absent.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTLogsIntercambioItem")]
   [XmlType(TypeName="SDTLogsIntercambioItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTLogsIntercambio_SDTLogsIntercambioItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer builds the object through this public parameterless constructor and sets
      /// only the elements present in the input. Pre-setting every string to "" therefore leaves
      /// absent elements as "" rather than null. The four decimal fields start at 0, and the
      /// DateTime keeps its default, which equals DateTime.MinValue.
      /// </summary>
      public SdtSDTLogsIntercambio_SDTLogsIntercambioItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintacaointercambio = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintcfeserie = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintdescripcion = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintemiempruc = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviobucket = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviofilename = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviopathname = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintfilaintercambioestado = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintrcpempruc = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintruc = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lginttecnicoemail = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lginttipo = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintwsvurl = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which sets the same starting values as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTLogsIntercambio_SDTLogsIntercambioItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the name up in a static Hashtable that this method creates on first use and that no
      /// code in the class fills. Every call therefore returns null, and passing null as the name
      /// throws ArgumentNullException from the Hashtable indexer.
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
      /// Forwards to the overload below with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds the eighteen fields in a fixed order, each with false as the third argument. Decimal
      /// fields go out as numbers and string fields as they are; an unset string appears as "", not
      /// as a missing property.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("LgIntAcaoIntercambio", gxTpr_Lgintacaointercambio, false);
         AddObjectProperty("LgIntCFENumero", gxTpr_Lgintcfenumero, false);
         AddObjectProperty("LgIntCFESerie", gxTpr_Lgintcfeserie, false);
         AddObjectProperty("LgIntCFETipo", gxTpr_Lgintcfetipo, false);
         // The DateTime is converted to text by DateTimeUtil.TToC2 before it is added, so JSON
         // always carries a string for this field.
         AddObjectProperty("LgIntDatetime", DateTimeUtil.TToC2( gxTpr_Lgintdatetime), false);
         AddObjectProperty("LgIntDescripcion", gxTpr_Lgintdescripcion, false);
         AddObjectProperty("LgIntEmiEmpRuc", gxTpr_Lgintemiempruc, false);
         AddObjectProperty("LgIntEmpCodigo", gxTpr_Lgintempcodigo, false);
         AddObjectProperty("LgIntEnvioBucket", gxTpr_Lgintenviobucket, false);
         AddObjectProperty("LgIntEnvioFilename", gxTpr_Lgintenviofilename, false);
         AddObjectProperty("LgIntEnvioPathName", gxTpr_Lgintenviopathname, false);
         AddObjectProperty("LgIntFilaIntercambioEstado", gxTpr_Lgintfilaintercambioestado, false);
         AddObjectProperty("LgIntRcpEmpRuc", gxTpr_Lgintrcpempruc, false);
         AddObjectProperty("LgIntRUC", gxTpr_Lgintruc, false);
         AddObjectProperty("LgIntSecuencial", gxTpr_Lgintsecuencial, false);
         AddObjectProperty("LgIntTecnicoEmail", gxTpr_Lginttecnicoemail, false);
         AddObjectProperty("LgIntTipo", gxTpr_Lginttipo, false);
         AddObjectProperty("LgIntWsvURL", gxTpr_Lgintwsvurl, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each property follows the same pattern: the element name is the wire name used in XML,
      /// SOAP and ToJSON, while SetDirty receives the shorter lowercase name. Renaming an element
      /// string changes the format other systems read, without changing any code that uses the
      /// property.
      /// </summary>
      [SoapElement(ElementName="LgIntAcaoIntercambio" )]
      [XmlElement(ElementName="LgIntAcaoIntercambio"  )]
      public string gxTpr_Lgintacaointercambio
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintacaointercambio ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintacaointercambio = value;
            SetDirty("Lgintacaointercambio");
         }
      }

      /// <summary>
      /// Typed decimal, like LgIntCFETipo, LgIntEmpCodigo and LgIntSecuencial. These fields start
      /// at 0 and are never reset by initialize, so 0 is what a never-set value looks like in XML
      /// and JSON.
      /// </summary>
      [SoapElement(ElementName="LgIntCFENumero" )]
      [XmlElement(ElementName="LgIntCFENumero"  )]
      public decimal gxTpr_Lgintcfenumero
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintcfenumero ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintcfenumero = value;
            SetDirty("Lgintcfenumero");
         }
      }

      [SoapElement(ElementName="LgIntCFESerie" )]
      [XmlElement(ElementName="LgIntCFESerie"  )]
      public string gxTpr_Lgintcfeserie
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintcfeserie ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintcfeserie = value;
            SetDirty("Lgintcfeserie");
         }
      }

      [SoapElement(ElementName="LgIntCFETipo" )]
      [XmlElement(ElementName="LgIntCFETipo"  )]
      public decimal gxTpr_Lgintcfetipo
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintcfetipo ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintcfetipo = value;
            SetDirty("Lgintcfetipo");
         }
      }

      /// <summary>
      /// String view of LgIntDatetime used only by XML and SOAP. For example, a fresh object whose
      /// field is still DateTime.MinValue yields null here, which IsNullable=true writes as a nil
      /// element. Any other value is formatted through GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="LgIntDatetime" )]
      [XmlElement(ElementName="LgIntDatetime" , IsNullable=true )]
      public string gxTpr_Lgintdatetime_Nullable
      {
         get {
            if ( gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintdatetime == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintdatetime).value ;
         }
         set {
            // Incoming text is parsed by DateTimeUtil.CToT2 straight into the field. This path
            // does not call SetDirty, whereas setting gxTpr_Lgintdatetime does.
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintdatetime = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Excluded from XML and SOAP so that the date-time appears only once on the wire, through
      /// the string property above. Code reads and writes the DateTime here.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Lgintdatetime
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintdatetime ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintdatetime = value;
            SetDirty("Lgintdatetime");
         }
      }

      [SoapElement(ElementName="LgIntDescripcion" )]
      [XmlElement(ElementName="LgIntDescripcion"  )]
      public string gxTpr_Lgintdescripcion
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintdescripcion ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintdescripcion = value;
            SetDirty("Lgintdescripcion");
         }
      }

      [SoapElement(ElementName="LgIntEmiEmpRuc" )]
      [XmlElement(ElementName="LgIntEmiEmpRuc"  )]
      public string gxTpr_Lgintemiempruc
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintemiempruc ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintemiempruc = value;
            SetDirty("Lgintemiempruc");
         }
      }

      /// <summary>
      /// Decimal in this class, and exported under the element name LgIntEmpCodigo.
      /// </summary>
      [SoapElement(ElementName="LgIntEmpCodigo" )]
      [XmlElement(ElementName="LgIntEmpCodigo"  )]
      public decimal gxTpr_Lgintempcodigo
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintempcodigo ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintempcodigo = value;
            SetDirty("Lgintempcodigo");
         }
      }

      [SoapElement(ElementName="LgIntEnvioBucket" )]
      [XmlElement(ElementName="LgIntEnvioBucket"  )]
      public string gxTpr_Lgintenviobucket
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviobucket ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviobucket = value;
            SetDirty("Lgintenviobucket");
         }
      }

      [SoapElement(ElementName="LgIntEnvioFilename" )]
      [XmlElement(ElementName="LgIntEnvioFilename"  )]
      public string gxTpr_Lgintenviofilename
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviofilename ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviofilename = value;
            SetDirty("Lgintenviofilename");
         }
      }

      [SoapElement(ElementName="LgIntEnvioPathName" )]
      [XmlElement(ElementName="LgIntEnvioPathName"  )]
      public string gxTpr_Lgintenviopathname
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviopathname ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviopathname = value;
            SetDirty("Lgintenviopathname");
         }
      }

      [SoapElement(ElementName="LgIntFilaIntercambioEstado" )]
      [XmlElement(ElementName="LgIntFilaIntercambioEstado"  )]
      public string gxTpr_Lgintfilaintercambioestado
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintfilaintercambioestado ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintfilaintercambioestado = value;
            SetDirty("Lgintfilaintercambioestado");
         }
      }

      [SoapElement(ElementName="LgIntRcpEmpRuc" )]
      [XmlElement(ElementName="LgIntRcpEmpRuc"  )]
      public string gxTpr_Lgintrcpempruc
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintrcpempruc ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintrcpempruc = value;
            SetDirty("Lgintrcpempruc");
         }
      }

      /// <summary>
      /// The wire name is LgIntRUC with uppercase RUC, while SetDirty receives "Lgintruc". Both
      /// spellings must stay as they are written here.
      /// </summary>
      [SoapElement(ElementName="LgIntRUC" )]
      [XmlElement(ElementName="LgIntRUC"  )]
      public string gxTpr_Lgintruc
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintruc ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintruc = value;
            SetDirty("Lgintruc");
         }
      }

      /// <summary>
      /// Decimal like the other numeric fields here, so fractional values pass through unchanged in
      /// both XML and JSON.
      /// </summary>
      [SoapElement(ElementName="LgIntSecuencial" )]
      [XmlElement(ElementName="LgIntSecuencial"  )]
      public decimal gxTpr_Lgintsecuencial
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintsecuencial ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintsecuencial = value;
            SetDirty("Lgintsecuencial");
         }
      }

      [SoapElement(ElementName="LgIntTecnicoEmail" )]
      [XmlElement(ElementName="LgIntTecnicoEmail"  )]
      public string gxTpr_Lginttecnicoemail
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lginttecnicoemail ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lginttecnicoemail = value;
            SetDirty("Lginttecnicoemail");
         }
      }

      [SoapElement(ElementName="LgIntTipo" )]
      [XmlElement(ElementName="LgIntTipo"  )]
      public string gxTpr_Lginttipo
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lginttipo ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lginttipo = value;
            SetDirty("Lginttipo");
         }
      }

      /// <summary>
      /// Wire name LgIntWsvURL; SetDirty receives "Lgintwsvurl". This is the last entry ToJSON
      /// writes.
      /// </summary>
      [SoapElement(ElementName="LgIntWsvURL" )]
      [XmlElement(ElementName="LgIntWsvURL"  )]
      public string gxTpr_Lgintwsvurl
      {
         get {
            return gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintwsvurl ;
         }
         set {
            gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintwsvurl = value;
            SetDirty("Lgintwsvurl");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all fourteen strings to "" and the date-time to DateTime.MinValue. The decimal
      /// fields are not listed, so on a new object they keep their default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintacaointercambio = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintcfeserie = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintdatetime = DateTime.MinValue;
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintdescripcion = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintemiempruc = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviobucket = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviofilename = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviopathname = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintfilaintercambioestado = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintrcpempruc = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintruc = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lginttecnicoemail = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lginttipo = "";
         gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintwsvurl = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by every instance; it stays null until JsonMap runs for the first time.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintacaointercambio ;
      /// <summary>
      /// Backing fields read and written only through the gxTpr_ properties above, except where the
      /// constructors and initialize set them directly without calling SetDirty.
      /// </summary>
      protected decimal gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintcfenumero ;
      protected string gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintcfeserie ;
      protected decimal gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintcfetipo ;
      protected DateTime gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintdatetime ;
      protected string gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintdescripcion ;
      protected string gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintemiempruc ;
      protected decimal gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintempcodigo ;
      protected string gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviobucket ;
      protected string gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviofilename ;
      protected string gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintenviopathname ;
      protected string gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintfilaintercambioestado ;
      protected string gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintrcpempruc ;
      protected string gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintruc ;
      protected decimal gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintsecuencial ;
      protected string gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lginttecnicoemail ;
      protected string gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lginttipo ;
      protected string gxTv_SdtSDTLogsIntercambio_SDTLogsIntercambioItem_Lgintwsvurl ;
      #endregion
   }
}
