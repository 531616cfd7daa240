/*
 * Holds one record made of a signature timestamp, a long count, a string, an int sequence and a
 * short status, and converts it to XML/SOAP and JSON. The timestamp has two faces: a DateTime
 * property used by code and by JSON, and a string property that the XML serializer reads and
 * writes, where DateTime.MinValue stands for no value. Both constructors leave the timestamp at
 * MinValue and the string empty. The first does so because default(DateTime) equals MinValue, and
 * the second does so through initialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="RepDiario")]
   [XmlType(TypeName="RepDiario" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_RepDiario_Manutencao_RepDiario : GxUserType
   {
      /// <summary>
      /// This constructor runs without a context and skips initialize, so only the string is set
      /// here. That keeps RptRucEmi empty rather than null on this path as well.
      /// </summary>
      public SdtSDT_RepDiario_Manutencao_RepDiario( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptrucemi = "";
      }

      public SdtSDT_RepDiario_Manutencao_RepDiario( IGxContext context )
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
         // TToC2 turns the DateTime into text for JSON. The XML path instead goes through the
         // nullable string property.
         AddObjectProperty("RptDtaAssinatura", DateTimeUtil.TToC2( gxTpr_Rptdtaassinatura), false);
         AddObjectProperty("RptQtdComprovantes", gxTpr_Rptqtdcomprovantes, false);
         AddObjectProperty("RptRucEmi", gxTpr_Rptrucemi, false);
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
            if ( gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptdtaassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptdtaassinatura).value ;
         }
         set {
            gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptdtaassinatura = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtaassinatura
      {
         get {
            return gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptdtaassinatura ;
         }
         set {
            gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptdtaassinatura = value;
            // SetDirty receives Rptdtaassinatura, a name that differs in case from both the XML
            // and the JSON name RptDtaAssinatura.
            SetDirty("Rptdtaassinatura");
         }
      }

      [SoapElement(ElementName="RptQtdComprovantes" )]
      [XmlElement(ElementName="RptQtdComprovantes"  )]
      public long gxTpr_Rptqtdcomprovantes
      {
         get {
            return gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptqtdcomprovantes ;
         }
         set {
            gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptqtdcomprovantes = value;
            SetDirty("Rptqtdcomprovantes");
         }
      }

      [SoapElement(ElementName="RptRucEmi" )]
      [XmlElement(ElementName="RptRucEmi"  )]
      public string gxTpr_Rptrucemi
      {
         get {
            return gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptrucemi ;
         }
         set {
            gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptrucemi = value;
            SetDirty("Rptrucemi");
         }
      }

      [SoapElement(ElementName="RptSeq" )]
      [XmlElement(ElementName="RptSeq"  )]
      public int gxTpr_Rptseq
      {
         get {
            return gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptseq ;
         }
         set {
            gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptseq = value;
            SetDirty("Rptseq");
         }
      }

      [SoapElement(ElementName="RptStatus" )]
      [XmlElement(ElementName="RptStatus"  )]
      public short gxTpr_Rptstatus
      {
         get {
            return gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptstatus ;
         }
         set {
            gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptstatus = value;
            SetDirty("Rptstatus");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptdtaassinatura = DateTime.MinValue;
         gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptrucemi = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptdtaassinatura ;
      protected long gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptqtdcomprovantes ;
      protected string gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptrucemi ;
      protected int gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptseq ;
      protected short gxTv_SdtSDT_RepDiario_Manutencao_RepDiario_Rptstatus ;
      #endregion
   }
}
