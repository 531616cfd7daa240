/*
 * Carries one totals entry of a summary item. It holds short codes and rates, decimal amounts, a
 * short ResTotSeq and an emission date-time. Each gxTpr_ property stores into its backing field
 * and calls SetDirty, and ToJSON emits all nineteen values ordered by element name. The date is
 * the only field with special handling. It is kept as a DateTime, with DateTime.MinValue meaning
 * empty. It reaches XML through a string companion property that turns that value into a nil
 * element, and it reaches JSON as text produced by DateTimeUtil.TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type names spell out the full nesting path, and the empty namespace keeps the
   /// element unqualified.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosRepDir.DatosReporteItem.ResumoItem.ResumoTotaisItem")]
   [XmlType(TypeName="SDTMigracionDatosRepDir.DatosReporteItem.ResumoItem.ResumoTotaisItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem : GxUserType
   {
      /// <summary>
      /// This constructor does not call initialize. The date still starts at DateTime.MinValue
      /// because that is the default value of a DateTime field, so both constructors agree on the
      /// empty-date sentinel. Amounts start at 0 and shorts at 0.
      /// </summary>
      public SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Sets the context, and then initialize assigns DateTime.MinValue to the date explicitly.
      /// </summary>
      public SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Reads the static mapper table, creating it empty on the first call. This class never adds
      /// entries, so any non-null key yields null.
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
      /// Every field is written unconditionally. The date goes through DateTimeUtil.TToC2 rather
      /// than being passed as a DateTime, so the JSON carries that helper's text form. This
      /// includes the empty DateTime.MinValue case, which the XML path instead turns into nil.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ResIVATasaBas", gxTpr_Resivatasabas, false);
         AddObjectProperty("ResIVATasaMin", gxTpr_Resivatasamin, false);
         AddObjectProperty("ResMntIVAOtra", gxTpr_Resmntivaotra, false);
         AddObjectProperty("ResMntIVATasaBas", gxTpr_Resmntivatasabas, false);
         AddObjectProperty("ResMntIVATasaMin", gxTpr_Resmntivatasamin, false);
         AddObjectProperty("ResPagosCtaTerceros", gxTpr_Respagosctaterceros, false);
         AddObjectProperty("ResTotCodDGISucur", gxTpr_Restotcoddgisucur, false);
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
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The short fields hold whole numbers within the Int16 range. They are stored as given, with
      /// no range or code validation.
      /// </summary>
      [SoapElement(ElementName="ResIVATasaBas" )]
      [XmlElement(ElementName="ResIVATasaBas"  )]
      public short gxTpr_Resivatasabas
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resivatasabas ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resivatasabas = value;
            SetDirty("Resivatasabas");
         }
      }

      [SoapElement(ElementName="ResIVATasaMin" )]
      [XmlElement(ElementName="ResIVATasaMin"  )]
      public short gxTpr_Resivatasamin
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resivatasamin ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resivatasamin = value;
            SetDirty("Resivatasamin");
         }
      }

      /// <summary>
      /// Decimal amounts are stored and emitted as given. This class applies no rounding, scale or
      /// sign check.
      /// </summary>
      [SoapElement(ElementName="ResMntIVAOtra" )]
      [XmlElement(ElementName="ResMntIVAOtra"  )]
      public decimal gxTpr_Resmntivaotra
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resmntivaotra ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resmntivaotra = value;
            SetDirty("Resmntivaotra");
         }
      }

      [SoapElement(ElementName="ResMntIVATasaBas" )]
      [XmlElement(ElementName="ResMntIVATasaBas"  )]
      public decimal gxTpr_Resmntivatasabas
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resmntivatasabas ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resmntivatasabas = value;
            SetDirty("Resmntivatasabas");
         }
      }

      [SoapElement(ElementName="ResMntIVATasaMin" )]
      [XmlElement(ElementName="ResMntIVATasaMin"  )]
      public decimal gxTpr_Resmntivatasamin
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resmntivatasamin ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resmntivatasamin = value;
            SetDirty("Resmntivatasamin");
         }
      }

      [SoapElement(ElementName="ResPagosCtaTerceros" )]
      [XmlElement(ElementName="ResPagosCtaTerceros"  )]
      public short gxTpr_Respagosctaterceros
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Respagosctaterceros ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Respagosctaterceros = value;
            SetDirty("Respagosctaterceros");
         }
      }

      [SoapElement(ElementName="ResTotCodDGISucur" )]
      [XmlElement(ElementName="ResTotCodDGISucur"  )]
      public short gxTpr_Restotcoddgisucur
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotcoddgisucur ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotcoddgisucur = value;
            SetDirty("Restotcoddgisucur");
         }
      }

      /// <summary>
      /// This string property is what the XML and SOAP serializers see for ResTotDtaEmissao,
      /// because the DateTime property below is ignored by both. IsNullable true lets the
      /// serializer write a nil element when the getter returns null.
      /// </summary>
      [SoapElement(ElementName="ResTotDtaEmissao" )]
      [XmlElement(ElementName="ResTotDtaEmissao" , IsNullable=true )]
      public string gxTpr_Restotdtaemissao_Nullable
      {
         get {
            // DateTime.MinValue is the empty sentinel and comes back as null, so an unset date
            // serializes as nil rather than as a formatted minimum date. Any other value is
            // formatted by GxDatetimeString.
            if ( gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotdtaemissao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotdtaemissao).value ;
         }
         set {
            // Parses the incoming text with DateTimeUtil.CToT2 when the serializer fills the
            // object. This setter stores the parsed value directly and does not call SetDirty,
            // unlike the typed DateTime setter below.
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotdtaemissao = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// The typed view of the same backing field, used by program code. It is hidden from XML and
      /// SOAP so the date is serialized only once, through the string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Restotdtaemissao
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotdtaemissao ;
         }
         set {
            // Assigning DateTime.MinValue here marks the date as empty. The next XML serialization
            // writes it as nil, while ToJSON still passes it through TToC2.
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotdtaemissao = value;
            SetDirty("Restotdtaemissao");
         }
      }

      /// <summary>
      /// Like the other decimal totals, this field is independent. Nothing here checks that it
      /// matches the other amounts or that it sums into ResTotMntTotal.
      /// </summary>
      [SoapElement(ElementName="ResTotMntCreditoFiscal" )]
      [XmlElement(ElementName="ResTotMntCreditoFiscal"  )]
      public decimal gxTpr_Restotmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntcreditofiscal = value;
            SetDirty("Restotmntcreditofiscal");
         }
      }

      [SoapElement(ElementName="ResTotMntExpyAsim" )]
      [XmlElement(ElementName="ResTotMntExpyAsim"  )]
      public decimal gxTpr_Restotmntexpyasim
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntexpyasim ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntexpyasim = value;
            SetDirty("Restotmntexpyasim");
         }
      }

      [SoapElement(ElementName="ResTotMntImpPerc" )]
      [XmlElement(ElementName="ResTotMntImpPerc"  )]
      public decimal gxTpr_Restotmntimpperc
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntimpperc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntimpperc = value;
            SetDirty("Restotmntimpperc");
         }
      }

      [SoapElement(ElementName="ResTotMntIVAenSusp" )]
      [XmlElement(ElementName="ResTotMntIVAenSusp"  )]
      public decimal gxTpr_Restotmntivaensusp
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntivaensusp ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntivaensusp = value;
            SetDirty("Restotmntivaensusp");
         }
      }

      [SoapElement(ElementName="ResTotMntIVAOtra" )]
      [XmlElement(ElementName="ResTotMntIVAOtra"  )]
      public decimal gxTpr_Restotmntivaotra
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntivaotra ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntivaotra = value;
            SetDirty("Restotmntivaotra");
         }
      }

      [SoapElement(ElementName="ResTotMntIVATasaBas" )]
      [XmlElement(ElementName="ResTotMntIVATasaBas"  )]
      public decimal gxTpr_Restotmntivatasabas
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntivatasabas ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntivatasabas = value;
            SetDirty("Restotmntivatasabas");
         }
      }

      [SoapElement(ElementName="ResTotMntIVATasaMin" )]
      [XmlElement(ElementName="ResTotMntIVATasaMin"  )]
      public decimal gxTpr_Restotmntivatasamin
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntivatasamin ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntivatasamin = value;
            SetDirty("Restotmntivatasamin");
         }
      }

      [SoapElement(ElementName="ResTotMntNoGrv" )]
      [XmlElement(ElementName="ResTotMntNoGrv"  )]
      public decimal gxTpr_Restotmntnogrv
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntnogrv ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntnogrv = value;
            SetDirty("Restotmntnogrv");
         }
      }

      [SoapElement(ElementName="ResTotMntRetenido" )]
      [XmlElement(ElementName="ResTotMntRetenido"  )]
      public decimal gxTpr_Restotmntretenido
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntretenido ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntretenido = value;
            SetDirty("Restotmntretenido");
         }
      }

      /// <summary>
      /// ResTotMntTotal is stored as supplied rather than computed from the other amounts in this
      /// class.
      /// </summary>
      [SoapElement(ElementName="ResTotMntTotal" )]
      [XmlElement(ElementName="ResTotMntTotal"  )]
      public decimal gxTpr_Restotmnttotal
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmnttotal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmnttotal = value;
            SetDirty("Restotmnttotal");
         }
      }

      /// <summary>
      /// ResTotSeq is the last value ToJSON emits. Its setter stores the value without any
      /// uniqueness check among sibling items.
      /// </summary>
      [SoapElement(ElementName="ResTotSeq" )]
      [XmlElement(ElementName="ResTotSeq"  )]
      public short gxTpr_Restotseq
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotseq ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotseq = value;
            SetDirty("Restotseq");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the date to the DateTime.MinValue sentinel that the nullable string getter treats as
      /// empty. The numeric fields keep their zero defaults.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotdtaemissao = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances of this type and created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resivatasabas ;
      protected short gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resivatasamin ;
      protected decimal gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resmntivaotra ;
      protected decimal gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resmntivatasabas ;
      protected decimal gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Resmntivatasamin ;
      protected short gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Respagosctaterceros ;
      protected short gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotcoddgisucur ;
      /// <summary>
      /// DateTime.MinValue here means no date. Both the nullable XML getter and the two
      /// constructors rely on that value.
      /// </summary>
      protected DateTime gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotdtaemissao ;
      protected decimal gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntcreditofiscal ;
      protected decimal gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntexpyasim ;
      protected decimal gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntimpperc ;
      protected decimal gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntivaensusp ;
      protected decimal gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntivaotra ;
      protected decimal gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntivatasabas ;
      protected decimal gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntivatasamin ;
      protected decimal gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntnogrv ;
      protected decimal gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmntretenido ;
      protected decimal gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotmnttotal ;
      protected short gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem_Restotseq ;
      #endregion
   }
}
