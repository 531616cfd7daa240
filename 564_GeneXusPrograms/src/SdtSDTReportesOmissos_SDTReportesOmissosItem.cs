/*
 * Holds one item with two date-times, an error text, an attempt count and a text field named
 * OmiRptRucEmi, and converts it to JSON and XML. Each value is stored in a protected gxTv_ field
 * behind a gxTpr_ property whose setter calls SetDirty with the field name. Each date also has a
 * string twin that the XML serializer reads and writes in place of the DateTime. ToJSON always
 * emits all five values, whether or not they were set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTReportesOmissosItem")]
   [XmlType(TypeName="SDTReportesOmissosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTReportesOmissos_SDTReportesOmissosItem : GxUserType
   {
      /// <summary>
      /// Setting both strings to "" here means that an instance built by XML deserialization holds
      /// "" rather than null for any element that is missing. Both dates already default to
      /// DateTime.MinValue.
      /// </summary>
      public SdtSDTReportesOmissos_SDTReportesOmissosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirpterro = "";
         gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptrucemi = "";
      }

      /// <summary>
      /// Through initialize, this sets the same starting state as the parameterless constructor and
      /// also attaches the context.
      /// </summary>
      public SdtSDTReportesOmissos_SDTReportesOmissosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper is static, so all instances share one table. It stays empty, so every lookup
      /// returns null.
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
         // Both dates go through DateTimeUtil.TToC2, so a date that was never set is still written
         // from DateTime.MinValue rather than left out. OmiRptIntentos is written as a long, which
         // is 0 until it is assigned.
         AddObjectProperty("OmiRptDtaAssinatura", DateTimeUtil.TToC2( gxTpr_Omirptdtaassinatura), false);
         AddObjectProperty("OmiRptDtaHoraUltimaExecucao", DateTimeUtil.TToC2( gxTpr_Omirptdtahoraultimaexecucao), false);
         AddObjectProperty("OmiRptErro", gxTpr_Omirpterro, false);
         AddObjectProperty("OmiRptIntentos", gxTpr_Omirptintentos, false);
         AddObjectProperty("OmiRptRucEmi", gxTpr_Omirptrucemi, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="OmiRptDtaAssinatura" )]
      [XmlElement(ElementName="OmiRptDtaAssinatura" , IsNullable=true )]
      public string gxTpr_Omirptdtaassinatura_Nullable
      {
         get {
            // MinValue becomes null, so the XML element is written as nil. For example, a fresh
            // instance gives a nil OmiRptDtaAssinatura, while any real date gives its
            // GxDatetimeString text.
            if ( gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtaassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtaassinatura).value ;
         }
         // Text read from XML is parsed by DateTimeUtil.CToT2 straight into the field. SetDirty is
         // not called here, unlike the DateTime setter.
         set {
            gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtaassinatura = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Omirptdtaassinatura
      {
         get {
            return gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtaassinatura ;
         }
         set {
            gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtaassinatura = value;
            SetDirty("Omirptdtaassinatura");
         }
      }

      [SoapElement(ElementName="OmiRptDtaHoraUltimaExecucao" )]
      [XmlElement(ElementName="OmiRptDtaHoraUltimaExecucao" , IsNullable=true )]
      public string gxTpr_Omirptdtahoraultimaexecucao_Nullable
      {
         get {
            // Same rule as the signature date: DateTime.MinValue is written as nil, and any other
            // value as datetime text.
            if ( gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtahoraultimaexecucao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtahoraultimaexecucao).value ;
         }
         // Writes the field directly without SetDirty, so a value loaded from XML is not reported
         // as changed.
         set {
            gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtahoraultimaexecucao = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Omirptdtahoraultimaexecucao
      {
         get {
            return gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtahoraultimaexecucao ;
         }
         set {
            gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtahoraultimaexecucao = value;
            SetDirty("Omirptdtahoraultimaexecucao");
         }
      }

      [SoapElement(ElementName="OmiRptErro" )]
      [XmlElement(ElementName="OmiRptErro"  )]
      public string gxTpr_Omirpterro
      {
         get {
            return gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirpterro ;
         }
         set {
            gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirpterro = value;
            SetDirty("Omirpterro");
         }
      }

      /// <summary>
      /// A plain long with no range check. It starts at 0 and is written to both XML and JSON as it
      /// is.
      /// </summary>
      [SoapElement(ElementName="OmiRptIntentos" )]
      [XmlElement(ElementName="OmiRptIntentos"  )]
      public long gxTpr_Omirptintentos
      {
         get {
            return gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptintentos ;
         }
         set {
            gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptintentos = value;
            SetDirty("Omirptintentos");
         }
      }

      [SoapElement(ElementName="OmiRptRucEmi" )]
      [XmlElement(ElementName="OmiRptRucEmi"  )]
      public string gxTpr_Omirptrucemi
      {
         get {
            return gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptrucemi ;
         }
         set {
            gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptrucemi = value;
            SetDirty("Omirptrucemi");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Puts both dates back to DateTime.MinValue, so their nullable string views return null
      /// again, and clears both strings to "". The attempt count is not reset here.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtaassinatura = DateTime.MinValue;
         gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtahoraultimaexecucao = DateTime.MinValue;
         gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirpterro = "";
         gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptrucemi = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtaassinatura ;
      protected DateTime gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptdtahoraultimaexecucao ;
      protected string gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirpterro ;
      protected long gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptintentos ;
      protected string gxTv_SdtSDTReportesOmissos_SDTReportesOmissosItem_Omirptrucemi ;
      #endregion
   }
}
