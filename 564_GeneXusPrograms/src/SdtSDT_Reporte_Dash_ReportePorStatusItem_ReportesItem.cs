/*
 * Holds one report item as a date and a text value, laid out for XML and SOAP by its attributes
 * and written to JSON by ToJSON. Each typed setter stores its value and then passes the field's
 * name to SetDirty, so the base type can tell which values were assigned. The date lives in a
 * DateTime field, and its XML form is a string property in which DateTime.MinValue stands for no
 * date.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Reporte.Dash.ReportePorStatusItem.ReportesItem")]
   [XmlType(TypeName="SDT.Reporte.Dash.ReportePorStatusItem.ReportesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem : GxUserType
   {
      /// <summary>
      /// Sets only the text field to empty and leaves the context unset; the date keeps its
      /// default, which is DateTime.MinValue.
      /// </summary>
      public SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem_Rptrucemi = "";
      }

      public SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper table is static, so one Hashtable, built on the first call, serves every
      /// instance; a key it does not hold yields null.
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
         // The date is converted by DateTimeUtil.TToC2 before it is added, even while it is still
         // DateTime.MinValue.
         AddObjectProperty("RptDtaAssinatura", DateTimeUtil.TToC2( gxTpr_Rptdtaassinatura), false);
         AddObjectProperty("RptRucEmi", gxTpr_Rptrucemi, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RptDtaAssinatura" )]
      [XmlElement(ElementName="RptDtaAssinatura" , IsNullable=true )]
      public string gxTpr_Rptdtaassinatura_Nullable
      {
         get {
            // A date at DateTime.MinValue, the value both constructors leave, comes back as null;
            // because IsNullable is set, the serializer writes a nil element instead of a
            // formatted date.
            if ( gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem_Rptdtaassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem_Rptdtaassinatura).value ;
         }
         set {
            // Incoming text is parsed with DateTimeUtil.CToT2 and stored in the field directly,
            // without the SetDirty call that the DateTime property makes.
            gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem_Rptdtaassinatura = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtaassinatura
      {
         get {
            return gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem_Rptdtaassinatura ;
         }
         set {
            gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem_Rptdtaassinatura = value;
            SetDirty("Rptdtaassinatura");
         }
      }

      [SoapElement(ElementName="RptRucEmi" )]
      [XmlElement(ElementName="RptRucEmi"  )]
      public string gxTpr_Rptrucemi
      {
         get {
            return gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem_Rptrucemi ;
         }
         set {
            gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem_Rptrucemi = value;
            SetDirty("Rptrucemi");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem_Rptdtaassinatura = DateTime.MinValue;
         gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem_Rptrucemi = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem_Rptdtaassinatura ;
      protected string gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem_Rptrucemi ;
      #endregion
   }
}
