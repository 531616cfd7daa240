/*
 * Holds one item with a signature date-time, a sequence number and a status, and converts it to
 * JSON and XML. Values go in and out through the gxTpr_ properties, which store them in the
 * protected gxTv_ fields and report the changed field name to SetDirty. ToJSON reads those same
 * properties back out under fixed keys. The date has two views: a DateTime property for code, and
 * a nullable string property that the XML serializer uses in its place.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTReportesExistentesLogs.ReportesItem")]
   [XmlType(TypeName="SDTReportesExistentesLogs.ReportesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTReportesExistentesLogs_ReportesItem : GxUserType
   {
      /// <summary>
      /// Used by serializers. It sets no context and skips initialize, but the date field still
      /// starts at DateTime.MinValue, because that is the default value of a DateTime.
      /// </summary>
      public SdtSDTReportesExistentesLogs_ReportesItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTReportesExistentesLogs_ReportesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper table is created on the first call and shared by every instance. Nothing
      /// here adds entries, so the Hashtable returns null for any key.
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
         // The date is written as text through DateTimeUtil.TToC2, and the int and short are
         // passed as they are. All three keys are always written, even while they still hold their
         // starting values of MinValue, 0 and 0.
         AddObjectProperty("RptDtaAssinatura", DateTimeUtil.TToC2( gxTpr_Rptdtaassinatura), false);
         AddObjectProperty("RptSeq", gxTpr_Rptseq, false);
         AddObjectProperty("RptStatus", gxTpr_Rptstatus, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RptDtaAssinatura" )]
      [XmlElement(ElementName="RptDtaAssinatura" , IsNullable=true )]
      public string gxTpr_Rptdtaassinatura_Nullable
      {
         get {
            // DateTime.MinValue means "no date". It becomes null, so the element is written as nil
            // (IsNullable=true). Any other value is written as GxDatetimeString text.
            if ( gxTv_SdtSDTReportesExistentesLogs_ReportesItem_Rptdtaassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTReportesExistentesLogs_ReportesItem_Rptdtaassinatura).value ;
         }
         // Unlike the DateTime property below, this setter does not call SetDirty, so a date that
         // is read in from XML is not reported as changed.
         set {
            gxTv_SdtSDTReportesExistentesLogs_ReportesItem_Rptdtaassinatura = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtaassinatura
      {
         get {
            return gxTv_SdtSDTReportesExistentesLogs_ReportesItem_Rptdtaassinatura ;
         }
         set {
            gxTv_SdtSDTReportesExistentesLogs_ReportesItem_Rptdtaassinatura = value;
            SetDirty("Rptdtaassinatura");
         }
      }

      [SoapElement(ElementName="RptSeq" )]
      [XmlElement(ElementName="RptSeq"  )]
      public int gxTpr_Rptseq
      {
         get {
            return gxTv_SdtSDTReportesExistentesLogs_ReportesItem_Rptseq ;
         }
         set {
            gxTv_SdtSDTReportesExistentesLogs_ReportesItem_Rptseq = value;
            SetDirty("Rptseq");
         }
      }

      [SoapElement(ElementName="RptStatus" )]
      [XmlElement(ElementName="RptStatus"  )]
      public short gxTpr_Rptstatus
      {
         get {
            return gxTv_SdtSDTReportesExistentesLogs_ReportesItem_Rptstatus ;
         }
         set {
            gxTv_SdtSDTReportesExistentesLogs_ReportesItem_Rptstatus = value;
            SetDirty("Rptstatus");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTReportesExistentesLogs_ReportesItem_Rptdtaassinatura = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTReportesExistentesLogs_ReportesItem_Rptdtaassinatura ;
      protected int gxTv_SdtSDTReportesExistentesLogs_ReportesItem_Rptseq ;
      protected short gxTv_SdtSDTReportesExistentesLogs_ReportesItem_Rptstatus ;
      #endregion
   }
}
