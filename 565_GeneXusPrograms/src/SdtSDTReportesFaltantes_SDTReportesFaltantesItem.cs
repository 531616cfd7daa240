/*
 * Holds one SDTReportesFaltantesItem entry, an RptRucEmi string and an RptDtaAssinatura DateTime,
 * serialized to XML and SOAP by attributes and to JSON by ToJSON. The date has a DateTime property
 * for code and a string twin for XML and SOAP. In the string twin, DateTime.MinValue stands for no
 * date and becomes a nil element.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTReportesFaltantes.SDTReportesFaltantesItem")]
   [XmlType(TypeName="SDTReportesFaltantes.SDTReportesFaltantesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTReportesFaltantes_SDTReportesFaltantesItem : GxUserType
   {
      /// <summary>
      /// The date is not set here but already defaults to DateTime.MinValue, the same value
      /// initialize assigns.
      /// </summary>
      public SdtSDTReportesFaltantes_SDTReportesFaltantesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTReportesFaltantes_SDTReportesFaltantesItem_Rptrucemi = "";
      }

      public SdtSDTReportesFaltantes_SDTReportesFaltantesItem( IGxContext context )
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
         // The date is converted to text with DateTimeUtil.TToC2 before being added, and the
         // includeState flag plays no part.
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
            // An unset date (DateTime.MinValue) yields null, which with IsNullable makes
            // XmlSerializer write a nil element; any other date is turned into text by
            // GxDatetimeString.
            if ( gxTv_SdtSDTReportesFaltantes_SDTReportesFaltantesItem_Rptdtaassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTReportesFaltantes_SDTReportesFaltantesItem_Rptdtaassinatura).value ;
         }
         set {
            // Incoming text is parsed by DateTimeUtil.CToT2 and stored directly in the field, not
            // through gxTpr_Rptdtaassinatura and its SetDirty.
            gxTv_SdtSDTReportesFaltantes_SDTReportesFaltantesItem_Rptdtaassinatura = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Kept out of XML and SOAP so that the date is serialized only once, through the string twin
      /// above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtaassinatura
      {
         get {
            return gxTv_SdtSDTReportesFaltantes_SDTReportesFaltantesItem_Rptdtaassinatura ;
         }
         set {
            gxTv_SdtSDTReportesFaltantes_SDTReportesFaltantesItem_Rptdtaassinatura = value;
            SetDirty("Rptdtaassinatura");
         }
      }

      [SoapElement(ElementName="RptRucEmi" )]
      [XmlElement(ElementName="RptRucEmi"  )]
      public string gxTpr_Rptrucemi
      {
         get {
            return gxTv_SdtSDTReportesFaltantes_SDTReportesFaltantesItem_Rptrucemi ;
         }
         set {
            gxTv_SdtSDTReportesFaltantes_SDTReportesFaltantesItem_Rptrucemi = value;
            SetDirty("Rptrucemi");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Sets the date explicitly to the empty marker, so a reused object serializes it as nil
         // again.
         gxTv_SdtSDTReportesFaltantes_SDTReportesFaltantesItem_Rptdtaassinatura = DateTime.MinValue;
         gxTv_SdtSDTReportesFaltantes_SDTReportesFaltantesItem_Rptrucemi = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTReportesFaltantes_SDTReportesFaltantesItem_Rptdtaassinatura ;
      protected string gxTv_SdtSDTReportesFaltantes_SDTReportesFaltantesItem_Rptrucemi ;
      #endregion
   }
}
