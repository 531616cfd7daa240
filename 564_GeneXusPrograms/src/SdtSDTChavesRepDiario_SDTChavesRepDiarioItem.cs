/*
 * Holds one item made of a signing timestamp, a string RptRucEmi and an int RptSeq, serializable
 * to XML or SOAP and to JSON. The timestamp is kept as a DateTime, with DateTime.MinValue meaning
 * no value. XML sees it only through the string property gxTpr_Rptdtaassinatura_Nullable, because
 * the DateTime property is marked to be ignored by both serializers. Setters of the typed
 * properties call SetDirty with their own names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTChavesRepDiarioItem")]
   [XmlType(TypeName="SDTChavesRepDiarioItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTChavesRepDiario_SDTChavesRepDiarioItem : GxUserType
   {
      /// <summary>
      /// Sets no fields, so RptRucEmi stays null until assigned, unlike with the context
      /// constructor. The timestamp keeps default(DateTime), which equals DateTime.MinValue.
      /// </summary>
      public SdtSDTChavesRepDiario_SDTChavesRepDiarioItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTChavesRepDiario_SDTChavesRepDiarioItem( IGxContext context )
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
         // The timestamp goes to JSON as text produced by DateTimeUtil.TToC2, not as a DateTime
         // object. The other two values are written as stored.
         AddObjectProperty("RptDtaAssinatura", DateTimeUtil.TToC2( gxTpr_Rptdtaassinatura), false);
         AddObjectProperty("RptRucEmi", gxTpr_Rptrucemi, false);
         AddObjectProperty("RptSeq", gxTpr_Rptseq, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Bridges the DateTime field to XML text. The getter maps DateTime.MinValue to null, and
      /// because the element is nullable, XmlSerializer then writes an xsi:nil element instead of a
      /// date. Any other value is formatted by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="RptDtaAssinatura" )]
      [XmlElement(ElementName="RptDtaAssinatura" , IsNullable=true )]
      public string gxTpr_Rptdtaassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptdtaassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptdtaassinatura).value ;
         }
         // Parses the incoming text with DateTimeUtil.CToT2 and stores it without calling
         // SetDirty, unlike the DateTime property below.
         set {
            gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptdtaassinatura = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtaassinatura
      {
         get {
            return gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptdtaassinatura ;
         }
         set {
            gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptdtaassinatura = value;
            SetDirty("Rptdtaassinatura");
         }
      }

      [SoapElement(ElementName="RptRucEmi" )]
      [XmlElement(ElementName="RptRucEmi"  )]
      public string gxTpr_Rptrucemi
      {
         get {
            return gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptrucemi ;
         }
         set {
            gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptrucemi = value;
            SetDirty("Rptrucemi");
         }
      }

      [SoapElement(ElementName="RptSeq" )]
      [XmlElement(ElementName="RptSeq"  )]
      public int gxTpr_Rptseq
      {
         get {
            return gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptseq ;
         }
         set {
            gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptseq = value;
            SetDirty("Rptseq");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptdtaassinatura = DateTime.MinValue;
         gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptrucemi = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptdtaassinatura ;
      protected string gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptrucemi ;
      protected int gxTv_SdtSDTChavesRepDiario_SDTChavesRepDiarioItem_Rptseq ;
      #endregion
   }
}
