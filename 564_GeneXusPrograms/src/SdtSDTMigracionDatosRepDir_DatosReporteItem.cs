/*
 * Describes one report entry: a lazily created collection of Resumo items, three timestamps, a
 * long rejection counter, an int sequence and a short status. The timestamps use DateTime.MinValue
 * as their "empty" marker. Each has a DateTime property for code and JSON, and a paired string
 * property for XML/SOAP that turns MinValue into null. ToJSON uses the DateTime forms through
 * DateTimeUtil.TToC2 and omits Resumo unless the field already holds a collection. Setters on the
 * typed properties call SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosRepDir.DatosReporteItem")]
   [XmlType(TypeName="SDTMigracionDatosRepDir.DatosReporteItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRepDir_DatosReporteItem : GxUserType
   {
      /// <summary>
      /// Nothing is assigned here. DateTime fields default to default(DateTime), which equals
      /// DateTime.MinValue, so they already read as empty.
      /// </summary>
      public SdtSDTMigracionDatosRepDir_DatosReporteItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Context is stored, then initialize sets the three timestamps to MinValue, giving the same
      /// empty-date state as the parameterless path.
      /// </summary>
      public SdtSDTMigracionDatosRepDir_DatosReporteItem( IGxContext context )
      {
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
         // Checks the field so that serializing never creates an empty Resumo collection;
         // untouched entries produce no Resumo key.
         if ( gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Resumo != null )
         {
            AddObjectProperty("Resumo", gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Resumo, false);
         }
         // The JSON timestamps come from the DateTime properties through TToC2, not from the
         // _Nullable strings used for XML.
         AddObjectProperty("RptDtaAssinatura", DateTimeUtil.TToC2( gxTpr_Rptdtaassinatura), false);
         AddObjectProperty("RptDtaGenerImpor", DateTimeUtil.TToC2( gxTpr_Rptdtagenerimpor), false);
         AddObjectProperty("RptIntentosRechazo", gxTpr_Rptintentosrechazo, false);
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
      public GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem> gxTpr_Resumo
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Resumo == null )
            {
               // Created on first read with the instance's context and the dotted item type name,
               // so gxTpr_Resumo never returns null.
               gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Resumo = new GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem>( context, "SDTMigracionDatosRepDir.DatosReporteItem.ResumoItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Resumo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Resumo = value;
            SetDirty("Resumo");
         }
      }

      /// <summary>
      /// Only this string form reaches XML, because the DateTime property below is XmlIgnore. A
      /// MinValue date returns null, which IsNullable=true writes as a nil element.
      /// </summary>
      [SoapElement(ElementName="RptDtaAssinatura" )]
      [XmlElement(ElementName="RptDtaAssinatura" , IsNullable=true )]
      public string gxTpr_Rptdtaassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtaassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtaassinatura).value ;
         }
         // The incoming string goes through DateTimeUtil.CToT2 straight into the field. This
         // setter does not call SetDirty; only the DateTime property's setter does.
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtaassinatura = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so that the serializer uses the string form above. This is the
      /// property code and ToJSON use.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtaassinatura
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtaassinatura ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtaassinatura = value;
            SetDirty("Rptdtaassinatura");
         }
      }

      /// <summary>
      /// Same MinValue-to-null rule as RptDtaAssinatura. Any other date is formatted through
      /// GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="RptDtaGenerImpor" )]
      [XmlElement(ElementName="RptDtaGenerImpor" , IsNullable=true )]
      public string gxTpr_Rptdtagenerimpor_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtagenerimpor == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtagenerimpor).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtagenerimpor = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtagenerimpor
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtagenerimpor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtagenerimpor = value;
            SetDirty("Rptdtagenerimpor");
         }
      }

      /// <summary>
      /// Held as a long, wider than the int sequence and short status. The code applies no range or
      /// sign check.
      /// </summary>
      [SoapElement(ElementName="RptIntentosRechazo" )]
      [XmlElement(ElementName="RptIntentosRechazo"  )]
      public long gxTpr_Rptintentosrechazo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptintentosrechazo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptintentosrechazo = value;
            SetDirty("Rptintentosrechazo");
         }
      }

      [SoapElement(ElementName="RptSeq" )]
      [XmlElement(ElementName="RptSeq"  )]
      public int gxTpr_Rptseq
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptseq ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptseq = value;
            SetDirty("Rptseq");
         }
      }

      [SoapElement(ElementName="RptStatus" )]
      [XmlElement(ElementName="RptStatus"  )]
      public short gxTpr_Rptstatus
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptstatus ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptstatus = value;
            SetDirty("Rptstatus");
         }
      }

      /// <summary>
      /// The third timestamp follows the same pattern: the string setter parses with CToT2, and
      /// MinValue reads back as null.
      /// </summary>
      [SoapElement(ElementName="RptTmstAssReporte" )]
      [XmlElement(ElementName="RptTmstAssReporte" , IsNullable=true )]
      public string gxTpr_Rpttmstassreporte_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rpttmstassreporte == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rpttmstassreporte).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rpttmstassreporte = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rpttmstassreporte
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rpttmstassreporte ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rpttmstassreporte = value;
            SetDirty("Rpttmstassreporte");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the three timestamps to MinValue so that their XML form reads as null. The counters
      /// already default to zero, and Resumo stays null until read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtaassinatura = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtagenerimpor = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rpttmstassreporte = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Null until the getter or setter runs; ToJSON depends on that to decide whether to emit
      /// Resumo.
      /// </summary>
      protected GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem> gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Resumo=null ;
      protected DateTime gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtaassinatura ;
      protected DateTime gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptdtagenerimpor ;
      protected long gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptintentosrechazo ;
      protected int gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptseq ;
      protected short gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rptstatus ;
      protected DateTime gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_Rpttmstassreporte ;
      #endregion
   }
}
