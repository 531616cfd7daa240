/*
 * Holds one report entry with a date, a long code and an int sequence. The date has two facades: a
 * DateTime property used in code, and a string property used only for XML/SOAP that maps
 * DateTime.MinValue to null. The MinValue sentinel is set in initialize and marks an unset date.
 * ToJSON converts the date with DateTimeUtil.DToC2 before adding it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTExpReporteDiario.Reporte")]
   [XmlType(TypeName="SDTExpReporteDiario.Reporte" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTExpReporteDiario_Reporte : GxUserType
   {
      /// <summary>
      /// Leaves every field at its type default. In particular, the date is DateTime.MinValue here
      /// as well, so it reads as unset without any assignment.
      /// </summary>
      public SdtSDTExpReporteDiario_Reporte( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTExpReporteDiario_Reporte( IGxContext context )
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
         // The DateTime is passed through DateTimeUtil.DToC2 instead of being added directly. The
         // other two values are added as they are.
         AddObjectProperty("RptDtaAssinatura", DateTimeUtil.DToC2( gxTpr_Rptdtaassinatura), false);
         AddObjectProperty("RptRepCodigo", gxTpr_Rptrepcodigo, false);
         AddObjectProperty("RptSeq", gxTpr_Rptseq, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This is the property the XML serializer uses for the date. Because IsNullable is true, a
      /// null value is written as a nil element instead of being dropped.
      /// </summary>
      [SoapElement(ElementName="RptDtaAssinatura" )]
      [XmlElement(ElementName="RptDtaAssinatura" , IsNullable=true )]
      public string gxTpr_Rptdtaassinatura_Nullable
      {
         get {
            // MinValue counts as "no date". For example, after initialize the getter returns null
            // and the element is written as nil. Any other date is formatted through GxDateString.
            if ( gxTv_SdtSDTExpReporteDiario_Reporte_Rptdtaassinatura == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTExpReporteDiario_Reporte_Rptdtaassinatura).value ;
         }
         // Parses the incoming text with DateTimeUtil.CToD2. Unlike the DateTime property, this
         // setter does not call SetDirty.
         set {
            gxTv_SdtSDTExpReporteDiario_Reporte_Rptdtaassinatura = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so that the date is serialized only once, through the string
      /// facade above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtaassinatura
      {
         get {
            return gxTv_SdtSDTExpReporteDiario_Reporte_Rptdtaassinatura ;
         }
         set {
            gxTv_SdtSDTExpReporteDiario_Reporte_Rptdtaassinatura = value;
            SetDirty("Rptdtaassinatura");
         }
      }

      [SoapElement(ElementName="RptRepCodigo" )]
      [XmlElement(ElementName="RptRepCodigo"  )]
      public long gxTpr_Rptrepcodigo
      {
         get {
            return gxTv_SdtSDTExpReporteDiario_Reporte_Rptrepcodigo ;
         }
         set {
            gxTv_SdtSDTExpReporteDiario_Reporte_Rptrepcodigo = value;
            SetDirty("Rptrepcodigo");
         }
      }

      [SoapElement(ElementName="RptSeq" )]
      [XmlElement(ElementName="RptSeq"  )]
      public int gxTpr_Rptseq
      {
         get {
            return gxTv_SdtSDTExpReporteDiario_Reporte_Rptseq ;
         }
         set {
            gxTv_SdtSDTExpReporteDiario_Reporte_Rptseq = value;
            SetDirty("Rptseq");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Sets the unset-date sentinel that the nullable getter checks for.
         gxTv_SdtSDTExpReporteDiario_Reporte_Rptdtaassinatura = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTExpReporteDiario_Reporte_Rptdtaassinatura ;
      protected long gxTv_SdtSDTExpReporteDiario_Reporte_Rptrepcodigo ;
      protected int gxTv_SdtSDTExpReporteDiario_Reporte_Rptseq ;
      #endregion
   }
}
