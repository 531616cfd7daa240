/*
 * Carries one set of report totals as a flat record: two short rate codes, a short document type,
 * a short branch code, an issue date, a sequence, an emitter string and a row of decimal amounts.
 * Each gxTpr_ property wraps one protected field and reports the field name to SetDirty on write.
 * The issue date is exposed to XML only through a string property that turns DateTime.MinValue
 * into null. ToJSON emits every value in alphabetical element order. No amount is derived from
 * another; callers fill each one.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRPT001Totais")]
   [XmlType(TypeName="SDTRPT001Totais" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRPT001Totais : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It sets only the emitter string to "", so that value
      /// never starts as null; the date already defaults to DateTime.MinValue.
      /// </summary>
      public SdtSDTRPT001Totais( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRPT001Totais_Rptrucemi = "";
      }

      /// <summary>
      /// Keeps the context and runs initialize, which puts the date and the emitter string into the
      /// same start state as the parameterless path.
      /// </summary>
      public SdtSDTRPT001Totais( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily builds the shared table. Because no entries are ever added here, every lookup
      /// yields null.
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
      /// Writes all twenty values unconditionally, so an unset amount appears as 0 and an unset
      /// date is still passed on. The order here is alphabetical by element name, not the order of
      /// the field declarations.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ResIVATasaBas", gxTpr_Resivatasabas, false);
         AddObjectProperty("ResIVATasaMin", gxTpr_Resivatasamin, false);
         AddObjectProperty("ResMntIVAOtra", gxTpr_Resmntivaotra, false);
         AddObjectProperty("ResMntIVATasaBas", gxTpr_Resmntivatasabas, false);
         AddObjectProperty("ResMntIVATasaMin", gxTpr_Resmntivatasamin, false);
         AddObjectProperty("ResTipCFE", gxTpr_Restipcfe, false);
         AddObjectProperty("ResTotCodDGISucur", gxTpr_Restotcoddgisucur, false);
         // The date is converted to text by DateTimeUtil.TToC2 before it is added, unlike the
         // numeric values, which are passed as they are.
         AddObjectProperty("ResTotDtaEmissao", DateTimeUtil.TToC2( gxTpr_Restotdtaemissao), false);
         AddObjectProperty("ResTotMntCreditoFiscal", gxTpr_Restotmntcreditofiscal, false);
         AddObjectProperty("ResTotMntExpyAsim", gxTpr_Restotmntexpyasim, false);
         AddObjectProperty("ResTotMntImpPerc", gxTpr_Restotmntimpperc, false);
         AddObjectProperty("ResTotMntIVAenSusp", gxTpr_Restotmntivaensusp, false);
         AddObjectProperty("ResTotMntIVAOtra", gxTpr_Restotmntivaotra, false);
         AddObjectProperty("ResTotMntIVATasaBas", gxTpr_Restotmntivatasabas, false);
         AddObjectProperty("ResTotMntIVATasaMin", gxTpr_Restotmntivatasamin, false);
         AddObjectProperty("ResTotMntNoGrv", gxTpr_Restotmntnogrv, false);
         AddObjectProperty("ResTotMntRetenido", gxTpr_Restotmntretenido, false);
         AddObjectProperty("ResTotMntTotal", gxTpr_Restotmnttotal, false);
         AddObjectProperty("ResTotSeq", gxTpr_Restotseq, false);
         AddObjectProperty("RptRucEmi", gxTpr_Rptrucemi, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as short, so a rate code must lie between -32768 and 32767; nothing here checks the
      /// value against any list.
      /// </summary>
      [SoapElement(ElementName="ResIVATasaBas" )]
      [XmlElement(ElementName="ResIVATasaBas"  )]
      public short gxTpr_Resivatasabas
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Resivatasabas ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Resivatasabas = value;
            SetDirty("Resivatasabas");
         }
      }

      [SoapElement(ElementName="ResIVATasaMin" )]
      [XmlElement(ElementName="ResIVATasaMin"  )]
      public short gxTpr_Resivatasamin
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Resivatasamin ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Resivatasamin = value;
            SetDirty("Resivatasamin");
         }
      }

      /// <summary>
      /// Amounts are kept as decimal, so adding 0.10 and 0.20 gives exactly 0.30, with no binary
      /// rounding before the value reaches XML or JSON.
      /// </summary>
      [SoapElement(ElementName="ResMntIVAOtra" )]
      [XmlElement(ElementName="ResMntIVAOtra"  )]
      public decimal gxTpr_Resmntivaotra
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Resmntivaotra ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Resmntivaotra = value;
            SetDirty("Resmntivaotra");
         }
      }

      [SoapElement(ElementName="ResMntIVATasaBas" )]
      [XmlElement(ElementName="ResMntIVATasaBas"  )]
      public decimal gxTpr_Resmntivatasabas
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Resmntivatasabas ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Resmntivatasabas = value;
            SetDirty("Resmntivatasabas");
         }
      }

      [SoapElement(ElementName="ResMntIVATasaMin" )]
      [XmlElement(ElementName="ResMntIVATasaMin"  )]
      public decimal gxTpr_Resmntivatasamin
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Resmntivatasamin ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Resmntivatasamin = value;
            SetDirty("Resmntivatasamin");
         }
      }

      /// <summary>
      /// Short document-type code, stored as given. The same element name also appears in the
      /// summary and used-range records.
      /// </summary>
      [SoapElement(ElementName="ResTipCFE" )]
      [XmlElement(ElementName="ResTipCFE"  )]
      public short gxTpr_Restipcfe
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restipcfe ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restipcfe = value;
            SetDirty("Restipcfe");
         }
      }

      /// <summary>
      /// Short code stored without validation; the same -32768 to 32767 range applies.
      /// </summary>
      [SoapElement(ElementName="ResTotCodDGISucur" )]
      [XmlElement(ElementName="ResTotCodDGISucur"  )]
      public short gxTpr_Restotcoddgisucur
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restotcoddgisucur ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotcoddgisucur = value;
            SetDirty("Restotcoddgisucur");
         }
      }

      /// <summary>
      /// XML view of the issue date. A field holding DateTime.MinValue is returned as null, so with
      /// IsNullable=true a never-set date becomes a nil element instead of year 0001. The setter
      /// parses through DateTimeUtil.CToT2 and writes the field directly, without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="ResTotDtaEmissao" )]
      [XmlElement(ElementName="ResTotDtaEmissao" , IsNullable=true )]
      public string gxTpr_Restotdtaemissao_Nullable
      {
         get {
            if ( gxTv_SdtSDTRPT001Totais_Restotdtaemissao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTRPT001Totais_Restotdtaemissao).value ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotdtaemissao = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed date for program code. XmlIgnore keeps it out of XML, so only the nullable string
      /// form appears under ResTotDtaEmissao.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Restotdtaemissao
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restotdtaemissao ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotdtaemissao = value;
            SetDirty("Restotdtaemissao");
         }
      }

      /// <summary>
      /// Each ResTot amount is independent storage; setting one never changes another.
      /// </summary>
      [SoapElement(ElementName="ResTotMntCreditoFiscal" )]
      [XmlElement(ElementName="ResTotMntCreditoFiscal"  )]
      public decimal gxTpr_Restotmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restotmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotmntcreditofiscal = value;
            SetDirty("Restotmntcreditofiscal");
         }
      }

      [SoapElement(ElementName="ResTotMntExpyAsim" )]
      [XmlElement(ElementName="ResTotMntExpyAsim"  )]
      public decimal gxTpr_Restotmntexpyasim
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restotmntexpyasim ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotmntexpyasim = value;
            SetDirty("Restotmntexpyasim");
         }
      }

      [SoapElement(ElementName="ResTotMntImpPerc" )]
      [XmlElement(ElementName="ResTotMntImpPerc"  )]
      public decimal gxTpr_Restotmntimpperc
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restotmntimpperc ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotmntimpperc = value;
            SetDirty("Restotmntimpperc");
         }
      }

      /// <summary>
      /// Held separately from the other tax amounts; no total in this class includes it
      /// automatically.
      /// </summary>
      [SoapElement(ElementName="ResTotMntIVAenSusp" )]
      [XmlElement(ElementName="ResTotMntIVAenSusp"  )]
      public decimal gxTpr_Restotmntivaensusp
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restotmntivaensusp ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotmntivaensusp = value;
            SetDirty("Restotmntivaensusp");
         }
      }

      [SoapElement(ElementName="ResTotMntIVAOtra" )]
      [XmlElement(ElementName="ResTotMntIVAOtra"  )]
      public decimal gxTpr_Restotmntivaotra
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restotmntivaotra ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotmntivaotra = value;
            SetDirty("Restotmntivaotra");
         }
      }

      [SoapElement(ElementName="ResTotMntIVATasaBas" )]
      [XmlElement(ElementName="ResTotMntIVATasaBas"  )]
      public decimal gxTpr_Restotmntivatasabas
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restotmntivatasabas ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotmntivatasabas = value;
            SetDirty("Restotmntivatasabas");
         }
      }

      [SoapElement(ElementName="ResTotMntIVATasaMin" )]
      [XmlElement(ElementName="ResTotMntIVATasaMin"  )]
      public decimal gxTpr_Restotmntivatasamin
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restotmntivatasamin ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotmntivatasamin = value;
            SetDirty("Restotmntivatasamin");
         }
      }

      [SoapElement(ElementName="ResTotMntNoGrv" )]
      [XmlElement(ElementName="ResTotMntNoGrv"  )]
      public decimal gxTpr_Restotmntnogrv
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restotmntnogrv ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotmntnogrv = value;
            SetDirty("Restotmntnogrv");
         }
      }

      [SoapElement(ElementName="ResTotMntRetenido" )]
      [XmlElement(ElementName="ResTotMntRetenido"  )]
      public decimal gxTpr_Restotmntretenido
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restotmntretenido ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotmntretenido = value;
            SetDirty("Restotmntretenido");
         }
      }

      /// <summary>
      /// The grand total is not computed from the other amounts here. Whatever the caller sets is
      /// stored and serialized as is, so keeping it consistent with the parts is up to the code
      /// that fills the record.
      /// </summary>
      [SoapElement(ElementName="ResTotMntTotal" )]
      [XmlElement(ElementName="ResTotMntTotal"  )]
      public decimal gxTpr_Restotmnttotal
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restotmnttotal ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotmnttotal = value;
            SetDirty("Restotmnttotal");
         }
      }

      /// <summary>
      /// Sequence number held as short, so it cannot exceed 32767.
      /// </summary>
      [SoapElement(ElementName="ResTotSeq" )]
      [XmlElement(ElementName="ResTotSeq"  )]
      public short gxTpr_Restotseq
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Restotseq ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Restotseq = value;
            SetDirty("Restotseq");
         }
      }

      /// <summary>
      /// The setter accepts null. Doing so replaces the "" default, and because this element has no
      /// IsNullable, the XML serializer then leaves the element out entirely instead of writing it
      /// empty.
      /// </summary>
      [SoapElement(ElementName="RptRucEmi" )]
      [XmlElement(ElementName="RptRucEmi"  )]
      public string gxTpr_Rptrucemi
      {
         get {
            return gxTv_SdtSDTRPT001Totais_Rptrucemi ;
         }
         set {
            gxTv_SdtSDTRPT001Totais_Rptrucemi = value;
            SetDirty("Rptrucemi");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the date to the DateTime.MinValue no-date marker and the emitter string to "". These
      /// are the only fields whose start value matters for output; the numbers default to 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRPT001Totais_Restotdtaemissao = DateTime.MinValue;
         gxTv_SdtSDTRPT001Totais_Rptrucemi = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance shares the table that JsonMap creates on its first call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Backing fields for the properties above. Program code should write through the properties,
      /// so that SetDirty sees each change.
      /// </summary>
      protected short gxTv_SdtSDTRPT001Totais_Resivatasabas ;
      protected short gxTv_SdtSDTRPT001Totais_Resivatasamin ;
      protected decimal gxTv_SdtSDTRPT001Totais_Resmntivaotra ;
      protected decimal gxTv_SdtSDTRPT001Totais_Resmntivatasabas ;
      protected decimal gxTv_SdtSDTRPT001Totais_Resmntivatasamin ;
      protected short gxTv_SdtSDTRPT001Totais_Restipcfe ;
      protected short gxTv_SdtSDTRPT001Totais_Restotcoddgisucur ;
      protected DateTime gxTv_SdtSDTRPT001Totais_Restotdtaemissao ;
      protected decimal gxTv_SdtSDTRPT001Totais_Restotmntcreditofiscal ;
      protected decimal gxTv_SdtSDTRPT001Totais_Restotmntexpyasim ;
      protected decimal gxTv_SdtSDTRPT001Totais_Restotmntimpperc ;
      protected decimal gxTv_SdtSDTRPT001Totais_Restotmntivaensusp ;
      protected decimal gxTv_SdtSDTRPT001Totais_Restotmntivaotra ;
      protected decimal gxTv_SdtSDTRPT001Totais_Restotmntivatasabas ;
      protected decimal gxTv_SdtSDTRPT001Totais_Restotmntivatasamin ;
      protected decimal gxTv_SdtSDTRPT001Totais_Restotmntnogrv ;
      protected decimal gxTv_SdtSDTRPT001Totais_Restotmntretenido ;
      protected decimal gxTv_SdtSDTRPT001Totais_Restotmnttotal ;
      protected short gxTv_SdtSDTRPT001Totais_Restotseq ;
      protected string gxTv_SdtSDTRPT001Totais_Rptrucemi ;
      #endregion
   }
}
