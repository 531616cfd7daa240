/*
 * Holds one report header: a lazily created Resumo list of SdtSDTRPT001_ResumoItem entries, three
 * timestamps, long, int and short counters and codes, and the RptRucEmi string. Each timestamp has
 * a DateTime property that code uses and that is marked dirty on set. It also has an XML-visible
 * string twin that maps DateTime.MinValue to null and parses incoming text with
 * DateTimeUtil.CToT2. ToJSON formats dates with TToC2 and emits Resumo only when the list already
 * exists, while the XML path creates the list through the getter. The context constructor sets
 * every timestamp to MinValue and RptRucEmi to empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRPT001")]
   [XmlType(TypeName="SDTRPT001" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRPT001 : GxUserType
   {
      /// <summary>
      /// Only RptRucEmi is set here. The timestamps already default to DateTime.MinValue, the
      /// Resumo field stays null until its getter runs, and context is left unassigned.
      /// </summary>
      public SdtSDTRPT001( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRPT001_Rptrucemi = "";
      }

      public SdtSDTRPT001( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lookup table shared by all instances and created on the first call. Nothing adds entries,
      /// so each key returns null.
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

      public override void ToJSON( bool includeState)
      {
         // Tests the field directly, because reading gxTpr_Resumo would create an empty list as a
         // side effect. An untouched report therefore leaves Resumo out of the JSON entirely.
         if ( gxTv_SdtSDTRPT001_Resumo != null )
         {
            AddObjectProperty("Resumo", gxTv_SdtSDTRPT001_Resumo, false);
         }
         // Timestamps are formatted even when unset, whereas the XML twins return null for
         // DateTime.MinValue.
         AddObjectProperty("RptDtaAssinatura", DateTimeUtil.TToC2( gxTpr_Rptdtaassinatura), false);
         AddObjectProperty("RptDtaGenerImpor", DateTimeUtil.TToC2( gxTpr_Rptdtagenerimpor), false);
         AddObjectProperty("RptIntentosRechazo", gxTpr_Rptintentosrechazo, false);
         AddObjectProperty("RptQtdComprovantes", gxTpr_Rptqtdcomprovantes, false);
         AddObjectProperty("RptRepCodigo", gxTpr_Rptrepcodigo, false);
         AddObjectProperty("RptRucEmi", gxTpr_Rptrucemi, false);
         AddObjectProperty("RptSeq", gxTpr_Rptseq, false);
         AddObjectProperty("RptStatus", gxTpr_Rptstatus, false);
         AddObjectProperty("RptTmstAssReporte", DateTimeUtil.TToC2( gxTpr_Rpttmstassreporte), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Resumo" )]
      [XmlArray(ElementName="Resumo"  )]
      [XmlArrayItemAttribute(ElementName="ResumoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRPT001_ResumoItem> gxTpr_Resumo
      {
         // The first read installs an empty collection bound to the current context and the item
         // name SDTRPT001.ResumoItem. Creating it makes no SetDirty call; only assigning a whole
         // list does.
         get {
            if ( gxTv_SdtSDTRPT001_Resumo == null )
            {
               gxTv_SdtSDTRPT001_Resumo = new GXBaseCollection<SdtSDTRPT001_ResumoItem>( context, "SDTRPT001.ResumoItem", "");
            }
            return gxTv_SdtSDTRPT001_Resumo ;
         }
         set {
            gxTv_SdtSDTRPT001_Resumo = value;
            SetDirty("Resumo");
         }
      }

      [SoapElement(ElementName="RptDtaAssinatura" )]
      [XmlElement(ElementName="RptDtaAssinatura" , IsNullable=true )]
      public string gxTpr_Rptdtaassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTRPT001_Rptdtaassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTRPT001_Rptdtaassinatura).value ;
         }
         set {
            gxTv_SdtSDTRPT001_Rptdtaassinatura = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtaassinatura
      {
         get {
            return gxTv_SdtSDTRPT001_Rptdtaassinatura ;
         }
         set {
            gxTv_SdtSDTRPT001_Rptdtaassinatura = value;
            SetDirty("Rptdtaassinatura");
         }
      }

      [SoapElement(ElementName="RptDtaGenerImpor" )]
      [XmlElement(ElementName="RptDtaGenerImpor" , IsNullable=true )]
      public string gxTpr_Rptdtagenerimpor_Nullable
      {
         get {
            if ( gxTv_SdtSDTRPT001_Rptdtagenerimpor == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTRPT001_Rptdtagenerimpor).value ;
         }
         set {
            gxTv_SdtSDTRPT001_Rptdtagenerimpor = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtagenerimpor
      {
         get {
            return gxTv_SdtSDTRPT001_Rptdtagenerimpor ;
         }
         set {
            gxTv_SdtSDTRPT001_Rptdtagenerimpor = value;
            SetDirty("Rptdtagenerimpor");
         }
      }

      /// <summary>
      /// RptIntentosRechazo, RptQtdComprovantes, RptRepCodigo, RptSeq and RptStatus all start at 0
      /// and are stored exactly as assigned.
      /// </summary>
      [SoapElement(ElementName="RptIntentosRechazo" )]
      [XmlElement(ElementName="RptIntentosRechazo"  )]
      public long gxTpr_Rptintentosrechazo
      {
         get {
            return gxTv_SdtSDTRPT001_Rptintentosrechazo ;
         }
         set {
            gxTv_SdtSDTRPT001_Rptintentosrechazo = value;
            SetDirty("Rptintentosrechazo");
         }
      }

      [SoapElement(ElementName="RptQtdComprovantes" )]
      [XmlElement(ElementName="RptQtdComprovantes"  )]
      public long gxTpr_Rptqtdcomprovantes
      {
         get {
            return gxTv_SdtSDTRPT001_Rptqtdcomprovantes ;
         }
         set {
            gxTv_SdtSDTRPT001_Rptqtdcomprovantes = value;
            SetDirty("Rptqtdcomprovantes");
         }
      }

      [SoapElement(ElementName="RptRepCodigo" )]
      [XmlElement(ElementName="RptRepCodigo"  )]
      public long gxTpr_Rptrepcodigo
      {
         get {
            return gxTv_SdtSDTRPT001_Rptrepcodigo ;
         }
         set {
            gxTv_SdtSDTRPT001_Rptrepcodigo = value;
            SetDirty("Rptrepcodigo");
         }
      }

      [SoapElement(ElementName="RptRucEmi" )]
      [XmlElement(ElementName="RptRucEmi"  )]
      public string gxTpr_Rptrucemi
      {
         get {
            return gxTv_SdtSDTRPT001_Rptrucemi ;
         }
         set {
            gxTv_SdtSDTRPT001_Rptrucemi = value;
            SetDirty("Rptrucemi");
         }
      }

      [SoapElement(ElementName="RptSeq" )]
      [XmlElement(ElementName="RptSeq"  )]
      public int gxTpr_Rptseq
      {
         get {
            return gxTv_SdtSDTRPT001_Rptseq ;
         }
         set {
            gxTv_SdtSDTRPT001_Rptseq = value;
            SetDirty("Rptseq");
         }
      }

      [SoapElement(ElementName="RptStatus" )]
      [XmlElement(ElementName="RptStatus"  )]
      public short gxTpr_Rptstatus
      {
         get {
            return gxTv_SdtSDTRPT001_Rptstatus ;
         }
         set {
            gxTv_SdtSDTRPT001_Rptstatus = value;
            SetDirty("Rptstatus");
         }
      }

      /// <summary>
      /// RptTmstAssReporte uses the same null-for-MinValue mapping as the other two timestamps.
      /// </summary>
      [SoapElement(ElementName="RptTmstAssReporte" )]
      [XmlElement(ElementName="RptTmstAssReporte" , IsNullable=true )]
      public string gxTpr_Rpttmstassreporte_Nullable
      {
         get {
            if ( gxTv_SdtSDTRPT001_Rpttmstassreporte == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTRPT001_Rpttmstassreporte).value ;
         }
         set {
            gxTv_SdtSDTRPT001_Rpttmstassreporte = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rpttmstassreporte
      {
         get {
            return gxTv_SdtSDTRPT001_Rpttmstassreporte ;
         }
         set {
            gxTv_SdtSDTRPT001_Rpttmstassreporte = value;
            SetDirty("Rpttmstassreporte");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the three timestamps and RptRucEmi only, and records no dirty marks. The Resumo
      /// list and the numeric values keep whatever they held.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRPT001_Rptdtaassinatura = DateTime.MinValue;
         gxTv_SdtSDTRPT001_Rptdtagenerimpor = DateTime.MinValue;
         gxTv_SdtSDTRPT001_Rptrucemi = "";
         gxTv_SdtSDTRPT001_Rpttmstassreporte = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Null means no list exists yet. JSON output depends on this, but XML output does not,
      /// because its getter fills the field.
      /// </summary>
      protected GXBaseCollection<SdtSDTRPT001_ResumoItem> gxTv_SdtSDTRPT001_Resumo=null ;
      protected DateTime gxTv_SdtSDTRPT001_Rptdtaassinatura ;
      protected DateTime gxTv_SdtSDTRPT001_Rptdtagenerimpor ;
      protected long gxTv_SdtSDTRPT001_Rptintentosrechazo ;
      protected long gxTv_SdtSDTRPT001_Rptqtdcomprovantes ;
      protected long gxTv_SdtSDTRPT001_Rptrepcodigo ;
      protected string gxTv_SdtSDTRPT001_Rptrucemi ;
      protected int gxTv_SdtSDTRPT001_Rptseq ;
      protected short gxTv_SdtSDTRPT001_Rptstatus ;
      protected DateTime gxTv_SdtSDTRPT001_Rpttmstassreporte ;
      #endregion
   }
}
