/*
 * Holds one row of eighteen values (three shorts, one string, one long, one DateTime and twelve
 * decimals) and carries it through XML, SOAP, JSON and data-contract REST. The main class keeps
 * each value in a protected field behind a gxTpr_ property whose setter also calls SetDirty, and
 * ToJSON reads those same properties. The date has three forms: a DateTime property for code, a
 * nullable string for XML that turns DateTime.MinValue into null, and TToC2/CToT2 text for JSON
 * and REST. The REST class wraps one instance through its sdt property and forwards every member
 * to it, creating that instance at the start of deserialization.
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
   /// These dotted names, not the C# class name, are what the XML carries, so renaming the class
   /// leaves the XML unchanged, while editing these strings changes it.
   /// </summary>
   [XmlRoot(ElementName="SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem.RptDetallesMontosItem")]
   [XmlType(TypeName="SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem.RptDetallesMontosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem : GxUserType
   {
      /// <summary>
      /// Sets only the string to empty; the date keeps default(DateTime), which equals
      /// DateTime.MinValue, so it starts in the same no-date state that initialize sets explicitly,
      /// and every number starts at 0.
      /// </summary>
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptemisucursal = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which leaves the same starting values as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and nothing in this class adds entries to it, so after the lazy creation
      /// every key yields null, which the string cast passes through.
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
         ToJSON( true) ;
      }

      /// <summary>
      /// includeState is not read; the eighteen properties are always added in this order, under
      /// the XML element names, including the mixed-case RptEmiSucursal and RptEmpCodigo.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Rptcodsuc", gxTpr_Rptcodsuc, false);
         AddObjectProperty("RptEmiSucursal", gxTpr_Rptemisucursal, false);
         AddObjectProperty("RptEmpCodigo", gxTpr_Rptempcodigo, false);
         // The date goes out as text from DateTimeUtil.TToC2, the same call the REST property
         // uses, so JSON and REST share one date form, while XML uses GxDatetimeString in
         // gxTpr_Rptfchemis_Nullable.
         AddObjectProperty("Rptfchemis", DateTimeUtil.TToC2( gxTpr_Rptfchemis), false);
         AddObjectProperty("Rptivatasabasica", gxTpr_Rptivatasabasica, false);
         AddObjectProperty("Rptivatasamin", gxTpr_Rptivatasamin, false);
         AddObjectProperty("Rptmntcreditofiscal", gxTpr_Rptmntcreditofiscal, false);
         AddObjectProperty("Rptmntexpoyasim", gxTpr_Rptmntexpoyasim, false);
         AddObjectProperty("Rptmntimpuestoperc", gxTpr_Rptmntimpuestoperc, false);
         AddObjectProperty("Rptmntivaensusp", gxTpr_Rptmntivaensusp, false);
         AddObjectProperty("Rptmntivaotra", gxTpr_Rptmntivaotra, false);
         AddObjectProperty("Rptmntivatasabasica", gxTpr_Rptmntivatasabasica, false);
         AddObjectProperty("Rptmntnetoivaotra", gxTpr_Rptmntnetoivaotra, false);
         AddObjectProperty("Rptmntnetoivatasabasica", gxTpr_Rptmntnetoivatasabasica, false);
         AddObjectProperty("Rptmntnetoivatasamin", gxTpr_Rptmntnetoivatasamin, false);
         AddObjectProperty("Rptmntnogrv", gxTpr_Rptmntnogrv, false);
         AddObjectProperty("Rptmnttotal", gxTpr_Rptmnttotal, false);
         AddObjectProperty("Rptmnttotretenido", gxTpr_Rptmnttotretenido, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A short holds only -32768 to 32767; a wider int must be cast before assignment, and an
      /// unchecked cast of 40000 wraps to -25536.
      /// </summary>
      [SoapElement(ElementName="Rptcodsuc" )]
      [XmlElement(ElementName="Rptcodsuc"  )]
      public short gxTpr_Rptcodsuc
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptcodsuc ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptcodsuc = value;
            SetDirty("Rptcodsuc");
         }
      }

      /// <summary>
      /// The name passed to SetDirty is Rptemisucursal, while XML, SOAP and JSON use the element
      /// name RptEmiSucursal.
      /// </summary>
      [SoapElement(ElementName="RptEmiSucursal" )]
      [XmlElement(ElementName="RptEmiSucursal"  )]
      public string gxTpr_Rptemisucursal
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptemisucursal ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptemisucursal = value;
            SetDirty("Rptemisucursal");
         }
      }

      /// <summary>
      /// A long, so codes beyond the int range fit; as with the string, SetDirty receives
      /// Rptempcodigo while the element is named RptEmpCodigo.
      /// </summary>
      [SoapElement(ElementName="RptEmpCodigo" )]
      [XmlElement(ElementName="RptEmpCodigo"  )]
      public long gxTpr_Rptempcodigo
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptempcodigo ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptempcodigo = value;
            SetDirty("Rptempcodigo");
         }
      }

      /// <summary>
      /// XML and SOAP carry the date only through this string property, because gxTpr_Rptfchemis is
      /// ignored by both; IsNullable=true lets XmlSerializer write a nil element when the getter
      /// returns null.
      /// </summary>
      [SoapElement(ElementName="Rptfchemis" )]
      [XmlElement(ElementName="Rptfchemis" , IsNullable=true )]
      public string gxTpr_Rptfchemis_Nullable
      {
         get {
            // DateTime.MinValue is the empty-date marker, so a date that was never set serializes
            // as a nil element.
            if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptfchemis == DateTime.MinValue)
               return null;
            // Any other date is formatted by GxDatetimeString, and its value text is returned.
            return new GxDatetimeString(gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptfchemis).value ;
         }
         // Parses with DateTimeUtil.CToT2 and writes the field directly, so a date read from XML
         // does not go through SetDirty, unlike a set through gxTpr_Rptfchemis.
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptfchemis = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Ignored by XML and SOAP so the date is not written twice; code reads and sets the DateTime
      /// here, and this setter marks it dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptfchemis
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptfchemis ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptfchemis = value;
            SetDirty("Rptfchemis");
         }
      }

      /// <summary>
      /// This short Rptivatasabasica and the decimal Rptmntivatasabasica further down are separate
      /// values, with separate fields and separate dirty names.
      /// </summary>
      [SoapElement(ElementName="Rptivatasabasica" )]
      [XmlElement(ElementName="Rptivatasabasica"  )]
      public short gxTpr_Rptivatasabasica
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptivatasabasica ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptivatasabasica = value;
            SetDirty("Rptivatasabasica");
         }
      }

      [SoapElement(ElementName="Rptivatasamin" )]
      [XmlElement(ElementName="Rptivatasamin"  )]
      public short gxTpr_Rptivatasamin
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptivatasamin ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptivatasamin = value;
            SetDirty("Rptivatasamin");
         }
      }

      /// <summary>
      /// decimal keeps exact base-10 digits, so 0.1m + 0.2m is exactly 0.3m where double would not
      /// be; each of the twelve decimal properties stores its value and then calls SetDirty with
      /// its own name.
      /// </summary>
      [SoapElement(ElementName="Rptmntcreditofiscal" )]
      [XmlElement(ElementName="Rptmntcreditofiscal"  )]
      public decimal gxTpr_Rptmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntcreditofiscal = value;
            SetDirty("Rptmntcreditofiscal");
         }
      }

      [SoapElement(ElementName="Rptmntexpoyasim" )]
      [XmlElement(ElementName="Rptmntexpoyasim"  )]
      public decimal gxTpr_Rptmntexpoyasim
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntexpoyasim ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntexpoyasim = value;
            SetDirty("Rptmntexpoyasim");
         }
      }

      [SoapElement(ElementName="Rptmntimpuestoperc" )]
      [XmlElement(ElementName="Rptmntimpuestoperc"  )]
      public decimal gxTpr_Rptmntimpuestoperc
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntimpuestoperc ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntimpuestoperc = value;
            SetDirty("Rptmntimpuestoperc");
         }
      }

      [SoapElement(ElementName="Rptmntivaensusp" )]
      [XmlElement(ElementName="Rptmntivaensusp"  )]
      public decimal gxTpr_Rptmntivaensusp
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntivaensusp ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntivaensusp = value;
            SetDirty("Rptmntivaensusp");
         }
      }

      [SoapElement(ElementName="Rptmntivaotra" )]
      [XmlElement(ElementName="Rptmntivaotra"  )]
      public decimal gxTpr_Rptmntivaotra
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntivaotra ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntivaotra = value;
            SetDirty("Rptmntivaotra");
         }
      }

      [SoapElement(ElementName="Rptmntivatasabasica" )]
      [XmlElement(ElementName="Rptmntivatasabasica"  )]
      public decimal gxTpr_Rptmntivatasabasica
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntivatasabasica ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntivatasabasica = value;
            SetDirty("Rptmntivatasabasica");
         }
      }

      [SoapElement(ElementName="Rptmntnetoivaotra" )]
      [XmlElement(ElementName="Rptmntnetoivaotra"  )]
      public decimal gxTpr_Rptmntnetoivaotra
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntnetoivaotra ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntnetoivaotra = value;
            SetDirty("Rptmntnetoivaotra");
         }
      }

      [SoapElement(ElementName="Rptmntnetoivatasabasica" )]
      [XmlElement(ElementName="Rptmntnetoivatasabasica"  )]
      public decimal gxTpr_Rptmntnetoivatasabasica
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntnetoivatasabasica ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntnetoivatasabasica = value;
            SetDirty("Rptmntnetoivatasabasica");
         }
      }

      [SoapElement(ElementName="Rptmntnetoivatasamin" )]
      [XmlElement(ElementName="Rptmntnetoivatasamin"  )]
      public decimal gxTpr_Rptmntnetoivatasamin
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntnetoivatasamin ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntnetoivatasamin = value;
            SetDirty("Rptmntnetoivatasamin");
         }
      }

      [SoapElement(ElementName="Rptmntnogrv" )]
      [XmlElement(ElementName="Rptmntnogrv"  )]
      public decimal gxTpr_Rptmntnogrv
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntnogrv ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntnogrv = value;
            SetDirty("Rptmntnogrv");
         }
      }

      /// <summary>
      /// Stored as given: no code here sums the other amounts into Rptmnttotal or checks it against
      /// them, so a total of 100 beside parts of 60 and 30 is kept unchanged.
      /// </summary>
      [SoapElement(ElementName="Rptmnttotal" )]
      [XmlElement(ElementName="Rptmnttotal"  )]
      public decimal gxTpr_Rptmnttotal
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmnttotal ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmnttotal = value;
            SetDirty("Rptmnttotal");
         }
      }

      [SoapElement(ElementName="Rptmnttotretenido" )]
      [XmlElement(ElementName="Rptmnttotretenido"  )]
      public decimal gxTpr_Rptmnttotretenido
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmnttotretenido ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmnttotretenido = value;
            SetDirty("Rptmnttotretenido");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Gives the string an empty value and the date the MinValue marker; the numbers need no
      /// line, because short, long and decimal fields already start at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptemisucursal = "";
         // Must stay MinValue rather than any other date, because gxTpr_Rptfchemis_Nullable turns
         // only this value into null.
         gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptfchemis = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance; JsonMap creates it on first call.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptcodsuc ;
      protected string gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptemisucursal ;
      protected long gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptempcodigo ;
      /// <summary>
      /// Holds the date; DateTime.MinValue here means no date has been set.
      /// </summary>
      protected DateTime gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptfchemis ;
      protected short gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptivatasabasica ;
      protected short gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptivatasamin ;
      protected decimal gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntcreditofiscal ;
      protected decimal gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntexpoyasim ;
      protected decimal gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntimpuestoperc ;
      protected decimal gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntivaensusp ;
      protected decimal gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntivaotra ;
      protected decimal gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntivatasabasica ;
      protected decimal gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntnetoivaotra ;
      protected decimal gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntnetoivatasabasica ;
      protected decimal gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntnetoivatasamin ;
      protected decimal gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmntnogrv ;
      protected decimal gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmnttotal ;
      protected decimal gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_Rptmnttotretenido ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The data-contract name matches the XML type name, so REST payloads use the same dotted name
   /// as the XML form.
   /// </summary>
   [DataContract(Name="SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem.RptDetallesMontosItem" , Namespace="")]
   public class SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Hands the record to the base class; every forwarding property then reads and writes
      /// whatever the base holds as Sdt.
      /// </summary>
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_RESTInterface( SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order values 0 to 17 fix the data-contract member sequence to the same order that ToJSON
      /// uses.
      /// </summary>
      [DataMember( Name="Rptcodsuc", Order=0 )]
      public short gxTpr_Rptcodsuc
      {
         get {
            return sdt.gxTpr_Rptcodsuc ;
         }

         set {
            sdt.gxTpr_Rptcodsuc = value;
         }
      }

      [DataMember( Name="RptEmiSucursal", Order=1 )]
      public string gxTpr_Rptemisucursal
      {
         get {
            return sdt.gxTpr_Rptemisucursal ;
         }

         set {
            sdt.gxTpr_Rptemisucursal = value;
         }
      }

      [DataMember( Name="RptEmpCodigo", Order=2 )]
      public long gxTpr_Rptempcodigo
      {
         get {
            return sdt.gxTpr_Rptempcodigo ;
         }

         set {
            sdt.gxTpr_Rptempcodigo = value;
         }
      }

      /// <summary>
      /// The REST date is a string both ways: TToC2 formats the wrapped DateTime on read, and CToT2
      /// parses the text on write.
      /// </summary>
      [DataMember( Name="Rptfchemis", Order=3 )]
      public string gxTpr_Rptfchemis
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Rptfchemis) ;
         }

         // Unlike the XML path, this setter goes through sdt.gxTpr_Rptfchemis, so a date that
         // arrives over REST is marked dirty.
         set {
            sdt.gxTpr_Rptfchemis = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name="Rptivatasabasica", Order=4 )]
      public short gxTpr_Rptivatasabasica
      {
         get {
            return sdt.gxTpr_Rptivatasabasica ;
         }

         set {
            sdt.gxTpr_Rptivatasabasica = value;
         }
      }

      [DataMember( Name="Rptivatasamin", Order=5 )]
      public short gxTpr_Rptivatasamin
      {
         get {
            return sdt.gxTpr_Rptivatasamin ;
         }

         set {
            sdt.gxTpr_Rptivatasamin = value;
         }
      }

      [DataMember( Name="Rptmntcreditofiscal", Order=6 )]
      public decimal gxTpr_Rptmntcreditofiscal
      {
         get {
            return sdt.gxTpr_Rptmntcreditofiscal ;
         }

         set {
            sdt.gxTpr_Rptmntcreditofiscal = value;
         }
      }

      [DataMember( Name="Rptmntexpoyasim", Order=7 )]
      public decimal gxTpr_Rptmntexpoyasim
      {
         get {
            return sdt.gxTpr_Rptmntexpoyasim ;
         }

         set {
            sdt.gxTpr_Rptmntexpoyasim = value;
         }
      }

      [DataMember( Name="Rptmntimpuestoperc", Order=8 )]
      public decimal gxTpr_Rptmntimpuestoperc
      {
         get {
            return sdt.gxTpr_Rptmntimpuestoperc ;
         }

         set {
            sdt.gxTpr_Rptmntimpuestoperc = value;
         }
      }

      [DataMember( Name="Rptmntivaensusp", Order=9 )]
      public decimal gxTpr_Rptmntivaensusp
      {
         get {
            return sdt.gxTpr_Rptmntivaensusp ;
         }

         set {
            sdt.gxTpr_Rptmntivaensusp = value;
         }
      }

      [DataMember( Name="Rptmntivaotra", Order=10 )]
      public decimal gxTpr_Rptmntivaotra
      {
         get {
            return sdt.gxTpr_Rptmntivaotra ;
         }

         set {
            sdt.gxTpr_Rptmntivaotra = value;
         }
      }

      [DataMember( Name="Rptmntivatasabasica", Order=11 )]
      public decimal gxTpr_Rptmntivatasabasica
      {
         get {
            return sdt.gxTpr_Rptmntivatasabasica ;
         }

         set {
            sdt.gxTpr_Rptmntivatasabasica = value;
         }
      }

      [DataMember( Name="Rptmntnetoivaotra", Order=12 )]
      public decimal gxTpr_Rptmntnetoivaotra
      {
         get {
            return sdt.gxTpr_Rptmntnetoivaotra ;
         }

         set {
            sdt.gxTpr_Rptmntnetoivaotra = value;
         }
      }

      [DataMember( Name="Rptmntnetoivatasabasica", Order=13 )]
      public decimal gxTpr_Rptmntnetoivatasabasica
      {
         get {
            return sdt.gxTpr_Rptmntnetoivatasabasica ;
         }

         set {
            sdt.gxTpr_Rptmntnetoivatasabasica = value;
         }
      }

      [DataMember( Name="Rptmntnetoivatasamin", Order=14 )]
      public decimal gxTpr_Rptmntnetoivatasamin
      {
         get {
            return sdt.gxTpr_Rptmntnetoivatasamin ;
         }

         set {
            sdt.gxTpr_Rptmntnetoivatasamin = value;
         }
      }

      [DataMember( Name="Rptmntnogrv", Order=15 )]
      public decimal gxTpr_Rptmntnogrv
      {
         get {
            return sdt.gxTpr_Rptmntnogrv ;
         }

         set {
            sdt.gxTpr_Rptmntnogrv = value;
         }
      }

      [DataMember( Name="Rptmnttotal", Order=16 )]
      public decimal gxTpr_Rptmnttotal
      {
         get {
            return sdt.gxTpr_Rptmnttotal ;
         }

         set {
            sdt.gxTpr_Rptmnttotal = value;
         }
      }

      [DataMember( Name="Rptmnttotretenido", Order=17 )]
      public decimal gxTpr_Rptmnttotretenido
      {
         get {
            return sdt.gxTpr_Rptmnttotretenido ;
         }

         set {
            sdt.gxTpr_Rptmnttotretenido = value;
         }
      }

      /// <summary>
      /// Every forwarding property goes through this cast of the base class's Sdt, so a stored
      /// object of another type throws InvalidCastException on first use.
      /// </summary>
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem sdt
      {
         get {
            return (SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The data-contract serializer builds the wrapper without running its constructor, so Sdt
      /// can still be null when the member setters run; this callback creates an empty record
      /// first, whose date starts at MinValue and numbers at 0.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // A record that is already present is kept, so values set before deserialization are not
         // replaced by a new instance.
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem() ;
         }
      }
      #endregion
   }
   #endregion
}
