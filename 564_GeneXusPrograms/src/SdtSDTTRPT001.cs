/*
 * Models a record holding a string RptRucEmi, an int RptSeq, a date, a date-time and a collection
 * of SdtSDTTRPT001_ResumoItem entries, all writable as XML/SOAP and as JSON. Dates are kept as
 * DateTime, with DateTime.MinValue meaning empty. The XML side goes through paired string
 * properties that turn that value into a nil element, while ToJSON formats the DateTime directly.
 * Building a full record means reading gxTpr_Resumo and adding items created against the same
 * context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTRPT001")]
   [XmlType(TypeName="SDTTRPT001" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTRPT001 : GxUserType
   {
      public SdtSDTTRPT001( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTRPT001_Rptrucemi = "";
      }

      public SdtSDTTRPT001( IGxContext context )
      {
         // Context must be stored before initialize, and before the first read of gxTpr_Resumo,
         // because the lazily created collection is built with it.
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
         // Tests the field rather than the property, so a collection that was never read or set is
         // left out of the JSON. Once gxTpr_Resumo has been read, even an empty collection is
         // emitted.
         if ( gxTv_SdtSDTTRPT001_Resumo != null )
         {
            AddObjectProperty("Resumo", gxTv_SdtSDTTRPT001_Resumo, false);
         }
         // The signature date goes out through the date-only DToC2 and the timestamp through the
         // date-time TToC2, the same split as the XML string properties below.
         AddObjectProperty("RptDtaAssinatura", DateTimeUtil.DToC2( gxTpr_Rptdtaassinatura), false);
         AddObjectProperty("RptRucEmi", gxTpr_Rptrucemi, false);
         AddObjectProperty("RptSeq", gxTpr_Rptseq, false);
         AddObjectProperty("RptTmstAssReporte", DateTimeUtil.TToC2( gxTpr_Rpttmstassreporte), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Resumo" )]
      [XmlArray(ElementName="Resumo"  )]
      [XmlArrayItemAttribute(ElementName="ResumoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTTRPT001_ResumoItem> gxTpr_Resumo
      {
         // Creates the collection on first read, so callers can add items without a null check.
         // The type name passed matches the XmlType of the item class. If null is assigned through
         // the setter, a fresh empty collection appears on the next read.
         get {
            if ( gxTv_SdtSDTTRPT001_Resumo == null )
            {
               gxTv_SdtSDTTRPT001_Resumo = new GXBaseCollection<SdtSDTTRPT001_ResumoItem>( context, "SDTTRPT001.ResumoItem", "");
            }
            return gxTv_SdtSDTTRPT001_Resumo ;
         }
         set {
            gxTv_SdtSDTTRPT001_Resumo = value;
            SetDirty("Resumo");
         }
      }

      [SoapElement(ElementName="RptDtaAssinatura" )]
      [XmlElement(ElementName="RptDtaAssinatura" , IsNullable=true )]
      public string gxTpr_Rptdtaassinatura_Nullable
      {
         // DateTime.MinValue is the empty marker: it yields null, which IsNullable=true writes as
         // a nil element. Any other value is rendered as a date-only string.
         get {
            if ( gxTv_SdtSDTTRPT001_Rptdtaassinatura == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTTRPT001_Rptdtaassinatura).value ;
         }
         // Parses with the date-only CToD2. Unlike the DateTime property below, this path does not
         // call SetDirty.
         set {
            gxTv_SdtSDTTRPT001_Rptdtaassinatura = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtaassinatura
      {
         get {
            return gxTv_SdtSDTTRPT001_Rptdtaassinatura ;
         }
         set {
            gxTv_SdtSDTTRPT001_Rptdtaassinatura = value;
            SetDirty("Rptdtaassinatura");
         }
      }

      [SoapElement(ElementName="RptRucEmi" )]
      [XmlElement(ElementName="RptRucEmi"  )]
      public string gxTpr_Rptrucemi
      {
         get {
            return gxTv_SdtSDTTRPT001_Rptrucemi ;
         }
         set {
            gxTv_SdtSDTTRPT001_Rptrucemi = value;
            SetDirty("Rptrucemi");
         }
      }

      [SoapElement(ElementName="RptSeq" )]
      [XmlElement(ElementName="RptSeq"  )]
      public int gxTpr_Rptseq
      {
         get {
            return gxTv_SdtSDTTRPT001_Rptseq ;
         }
         set {
            gxTv_SdtSDTTRPT001_Rptseq = value;
            SetDirty("Rptseq");
         }
      }

      [SoapElement(ElementName="RptTmstAssReporte" )]
      [XmlElement(ElementName="RptTmstAssReporte" , IsNullable=true )]
      public string gxTpr_Rpttmstassreporte_Nullable
      {
         // Follows the same MinValue-to-null rule as the signature date, but renders with
         // GxDatetimeString and parses with CToT2, so the time part is kept.
         get {
            if ( gxTv_SdtSDTTRPT001_Rpttmstassreporte == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTTRPT001_Rpttmstassreporte).value ;
         }
         set {
            gxTv_SdtSDTTRPT001_Rpttmstassreporte = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rpttmstassreporte
      {
         get {
            return gxTv_SdtSDTTRPT001_Rpttmstassreporte ;
         }
         set {
            gxTv_SdtSDTTRPT001_Rpttmstassreporte = value;
            SetDirty("Rpttmstassreporte");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Sets both dates to DateTime.MinValue, the value the nullable getters treat as empty.
         // The string starts empty and the collection stays null until it is first read.
         gxTv_SdtSDTTRPT001_Rptdtaassinatura = DateTime.MinValue;
         gxTv_SdtSDTTRPT001_Rptrucemi = "";
         gxTv_SdtSDTTRPT001_Rpttmstassreporte = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTTRPT001_ResumoItem> gxTv_SdtSDTTRPT001_Resumo=null ;
      protected DateTime gxTv_SdtSDTTRPT001_Rptdtaassinatura ;
      protected string gxTv_SdtSDTTRPT001_Rptrucemi ;
      protected int gxTv_SdtSDTTRPT001_Rptseq ;
      protected DateTime gxTv_SdtSDTTRPT001_Rpttmstassreporte ;
      #endregion
   }
}
