/*
 * Holds one item of a system log list, made of numeric codes, text fields and two date-time
 * fields, and exposes it in XML, SOAP and JSON form through GxUserType. Each date-time has two
 * properties over one DateTime field. One is a typed property used by code and by ToJSON. The
 * other is a string property seen only by XML and SOAP, which turns DateTime.MinValue into null
 * and parses incoming text back with DateTimeUtil.CToT2. ToJSON writes all twenty entries in a
 * fixed order and formats the date-times with DateTimeUtil.TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The element and type name come from these attributes with an empty namespace, independent of
   /// the nested C# class name.
   /// </summary>
   [XmlRoot(ElementName="SDTLogSistemaItem")]
   [XmlType(TypeName="SDTLogSistemaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTLogSistema_SDTLogSistemaItem : GxUserType
   {
      /// <summary>
      /// Constructor used by XmlSerializer; it sets only the string fields and no context. The
      /// DateTime fields keep default(DateTime), which is DateTime.MinValue, the same value
      /// initialize sets. So an item built this way writes both dates as nil in XML.
      /// </summary>
      public SdtSDTLogSistema_SDTLogSistemaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcfeserie = "";
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logerrdescricao = "";
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Lognommaquina = "";
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logobj = "";
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logruc = "";
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logsesid = "";
      }

      /// <summary>
      /// Stores the context and then resets strings and date-times through initialize.
      /// </summary>
      public SdtSDTLogSistema_SDTLogSistemaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static table is created lazily and never filled here, so any name yields null.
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
         // The flag passed here is not read by the overload below, so both calls give the same
         // output.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("LogCAECodigo", gxTpr_Logcaecodigo, false);
         AddObjectProperty("LogCFENro", gxTpr_Logcfenro, false);
         AddObjectProperty("LogCFESerie", gxTpr_Logcfeserie, false);
         AddObjectProperty("LogCFETipo", gxTpr_Logcfetipo, false);
         // The date is turned into text with DateTimeUtil.TToC2 before it is added. Unlike the XML
         // path, there is no null substitution here, so an unset DateTime.MinValue is still handed
         // to TToC2.
         AddObjectProperty("LogDtaHora", DateTimeUtil.TToC2( gxTpr_Logdtahora), false);
         AddObjectProperty("LogErrCodigo", gxTpr_Logerrcodigo, false);
         AddObjectProperty("LogErrDescricao", gxTpr_Logerrdescricao, false);
         AddObjectProperty("LogLotCodigo", gxTpr_Loglotcodigo, false);
         AddObjectProperty("LogNomMaquina", gxTpr_Lognommaquina, false);
         AddObjectProperty("LogObj", gxTpr_Logobj, false);
         AddObjectProperty("LogOrigem", gxTpr_Logorigem, false);
         AddObjectProperty("LogQtdMemoria", gxTpr_Logqtdmemoria, false);
         // The second date is formatted the same way as LogDtaHora, through TToC2 of the typed
         // property.
         AddObjectProperty("LogRptDtaAssinatura", DateTimeUtil.TToC2( gxTpr_Logrptdtaassinatura), false);
         AddObjectProperty("LogRptSeq", gxTpr_Logrptseq, false);
         AddObjectProperty("LogRuc", gxTpr_Logruc, false);
         AddObjectProperty("LogSequencial", gxTpr_Logsequencial, false);
         AddObjectProperty("LogSesId", gxTpr_Logsesid, false);
         AddObjectProperty("LogTipo", gxTpr_Logtipo, false);
         AddObjectProperty("LogUidThread", gxTpr_Loguidthread, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="LogCAECodigo" )]
      [XmlElement(ElementName="LogCAECodigo"  )]
      public long gxTpr_Logcaecodigo
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcaecodigo ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcaecodigo = value;
            SetDirty("Logcaecodigo");
         }
      }

      /// <summary>
      /// LogCFENro and LogRptSeq are int while most codes here are long or short. Each keeps the
      /// range of its own type, and serialization adds no checks.
      /// </summary>
      [SoapElement(ElementName="LogCFENro" )]
      [XmlElement(ElementName="LogCFENro"  )]
      public int gxTpr_Logcfenro
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcfenro ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcfenro = value;
            SetDirty("Logcfenro");
         }
      }

      [SoapElement(ElementName="LogCFESerie" )]
      [XmlElement(ElementName="LogCFESerie"  )]
      public string gxTpr_Logcfeserie
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcfeserie ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcfeserie = value;
            SetDirty("Logcfeserie");
         }
      }

      [SoapElement(ElementName="LogCFETipo" )]
      [XmlElement(ElementName="LogCFETipo"  )]
      public short gxTpr_Logcfetipo
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcfetipo ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcfetipo = value;
            SetDirty("Logcfetipo");
         }
      }

      /// <summary>
      /// XML and SOAP text form of LogDtaHora. The getter returns null for DateTime.MinValue, and
      /// with IsNullable=true the serializer then writes a nil element instead of leaving it out.
      /// For example, a fresh item gives LogDtaHora as nil. Any other value is formatted by
      /// GxDatetimeString. The setter parses with DateTimeUtil.CToT2 and writes the field directly,
      /// so values filled in by deserialization are not reported to SetDirty.
      /// </summary>
      [SoapElement(ElementName="LogDtaHora" )]
      [XmlElement(ElementName="LogDtaHora" , IsNullable=true )]
      public string gxTpr_Logdtahora_Nullable
      {
         get {
            if ( gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logdtahora == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logdtahora).value ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logdtahora = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed form for code and for ToJSON. It is hidden from XML and SOAP so the date is not
      /// serialized twice. Its setter reports the change through SetDirty, and assigning
      /// DateTime.MinValue makes the XML form null again.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Logdtahora
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logdtahora ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logdtahora = value;
            SetDirty("Logdtahora");
         }
      }

      [SoapElement(ElementName="LogErrCodigo" )]
      [XmlElement(ElementName="LogErrCodigo"  )]
      public short gxTpr_Logerrcodigo
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logerrcodigo ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logerrcodigo = value;
            SetDirty("Logerrcodigo");
         }
      }

      [SoapElement(ElementName="LogErrDescricao" )]
      [XmlElement(ElementName="LogErrDescricao"  )]
      public string gxTpr_Logerrdescricao
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logerrdescricao ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logerrdescricao = value;
            SetDirty("Logerrdescricao");
         }
      }

      [SoapElement(ElementName="LogLotCodigo" )]
      [XmlElement(ElementName="LogLotCodigo"  )]
      public long gxTpr_Loglotcodigo
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Loglotcodigo ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Loglotcodigo = value;
            SetDirty("Loglotcodigo");
         }
      }

      [SoapElement(ElementName="LogNomMaquina" )]
      [XmlElement(ElementName="LogNomMaquina"  )]
      public string gxTpr_Lognommaquina
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Lognommaquina ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Lognommaquina = value;
            SetDirty("Lognommaquina");
         }
      }

      [SoapElement(ElementName="LogObj" )]
      [XmlElement(ElementName="LogObj"  )]
      public string gxTpr_Logobj
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logobj ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logobj = value;
            SetDirty("Logobj");
         }
      }

      [SoapElement(ElementName="LogOrigem" )]
      [XmlElement(ElementName="LogOrigem"  )]
      public short gxTpr_Logorigem
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logorigem ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logorigem = value;
            SetDirty("Logorigem");
         }
      }

      [SoapElement(ElementName="LogQtdMemoria" )]
      [XmlElement(ElementName="LogQtdMemoria"  )]
      public long gxTpr_Logqtdmemoria
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logqtdmemoria ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logqtdmemoria = value;
            SetDirty("Logqtdmemoria");
         }
      }

      /// <summary>
      /// Same two-property pattern as LogDtaHora: DateTime.MinValue becomes a nil element, and text
      /// read from XML is parsed with CToT2 without any SetDirty call.
      /// </summary>
      [SoapElement(ElementName="LogRptDtaAssinatura" )]
      [XmlElement(ElementName="LogRptDtaAssinatura" , IsNullable=true )]
      public string gxTpr_Logrptdtaassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logrptdtaassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logrptdtaassinatura).value ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logrptdtaassinatura = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed view of the same field, hidden from XML and SOAP. Only this setter reports the
      /// change.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Logrptdtaassinatura
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logrptdtaassinatura ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logrptdtaassinatura = value;
            SetDirty("Logrptdtaassinatura");
         }
      }

      [SoapElement(ElementName="LogRptSeq" )]
      [XmlElement(ElementName="LogRptSeq"  )]
      public int gxTpr_Logrptseq
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logrptseq ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logrptseq = value;
            SetDirty("Logrptseq");
         }
      }

      [SoapElement(ElementName="LogRuc" )]
      [XmlElement(ElementName="LogRuc"  )]
      public string gxTpr_Logruc
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logruc ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logruc = value;
            SetDirty("Logruc");
         }
      }

      [SoapElement(ElementName="LogSequencial" )]
      [XmlElement(ElementName="LogSequencial"  )]
      public long gxTpr_Logsequencial
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logsequencial ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logsequencial = value;
            SetDirty("Logsequencial");
         }
      }

      [SoapElement(ElementName="LogSesId" )]
      [XmlElement(ElementName="LogSesId"  )]
      public string gxTpr_Logsesid
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logsesid ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logsesid = value;
            SetDirty("Logsesid");
         }
      }

      [SoapElement(ElementName="LogTipo" )]
      [XmlElement(ElementName="LogTipo"  )]
      public short gxTpr_Logtipo
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logtipo ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logtipo = value;
            SetDirty("Logtipo");
         }
      }

      [SoapElement(ElementName="LogUidThread" )]
      [XmlElement(ElementName="LogUidThread"  )]
      public long gxTpr_Loguidthread
      {
         get {
            return gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Loguidthread ;
         }
         set {
            gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Loguidthread = value;
            SetDirty("Loguidthread");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and both date-times to DateTime.MinValue, which the XML
      /// properties treat as unset. The long, int and short fields keep their current values, and
      /// nothing is reported to SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcfeserie = "";
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logdtahora = DateTime.MinValue;
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logerrdescricao = "";
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Lognommaquina = "";
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logobj = "";
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logrptdtaassinatura = DateTime.MinValue;
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logruc = "";
         gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logsesid = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and private, so one table is shared by all items. It is created only by JsonMap and
      /// never receives entries.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Empcodigo ;
      protected long gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcaecodigo ;
      protected int gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcfenro ;
      protected string gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcfeserie ;
      protected short gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logcfetipo ;
      protected DateTime gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logdtahora ;
      protected short gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logerrcodigo ;
      protected string gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logerrdescricao ;
      protected long gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Loglotcodigo ;
      protected string gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Lognommaquina ;
      protected string gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logobj ;
      protected short gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logorigem ;
      protected long gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logqtdmemoria ;
      protected DateTime gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logrptdtaassinatura ;
      protected int gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logrptseq ;
      protected string gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logruc ;
      protected long gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logsequencial ;
      protected string gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logsesid ;
      protected short gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Logtipo ;
      protected long gxTv_SdtSDTLogSistema_SDTLogSistemaItem_Loguidthread ;
      #endregion
   }
}
