/*
 * Carries report filter values: a short state code and a from/to pair of date-times. Code works
 * with the DateTime properties, which are hidden from XML. Each one has a string twin that the XML
 * and SOAP serializers use instead. The twin turns DateTime.MinValue into a null element and
 * parses incoming text with DateTimeUtil.CToT2. ToJSON formats the dates with DateTimeUtil.TToC2,
 * so JSON text and XML text come from different conversions. DateTime.MinValue stands for "no
 * date" throughout.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaReporteDiario.Filtros")]
   [XmlType(TypeName="SDTConsultaReporteDiario.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaReporteDiario_Filtros : GxUserType
   {
      /// <summary>
      /// Assigns no fields. The dates still start at DateTime.MinValue, because that is the default
      /// DateTime value, and Rptestado starts at zero.
      /// </summary>
      public SdtSDTConsultaReporteDiario_Filtros( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context and sets both dates to DateTime.MinValue through initialize.
      /// </summary>
      public SdtSDTConsultaReporteDiario_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Nothing is ever added to mapper here, so every lookup returns null.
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
      /// includeState is ignored. The dates are emitted as text produced by TToC2, not as DateTime
      /// values, and Rptestado is emitted as its number.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Rptestado", gxTpr_Rptestado, false);
         AddObjectProperty("Rptfechadesde", DateTimeUtil.TToC2( gxTpr_Rptfechadesde), false);
         AddObjectProperty("Rptfechahasta", DateTimeUtil.TToC2( gxTpr_Rptfechahasta), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Rptestado" )]
      [XmlElement(ElementName="Rptestado"  )]
      public short gxTpr_Rptestado
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptestado ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptestado = value;
            SetDirty("Rptestado");
         }
      }

      /// <summary>
      /// Example: an unset date (MinValue) is written as a null XML element rather than as a
      /// formatted MinValue. Any other value is formatted through GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="Rptfechadesde" )]
      [XmlElement(ElementName="Rptfechadesde" , IsNullable=true )]
      public string gxTpr_Rptfechadesde_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechadesde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechadesde).value ;
         }
         set {
            // Unlike the DateTime setter, this path does not call SetDirty, so values that arrive
            // through deserialization are stored without it.
            gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechadesde = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so that each date is serialized only once, through its _Nullable
      /// string property.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptfechadesde
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechadesde ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechadesde = value;
            SetDirty("Rptfechadesde");
         }
      }

      /// <summary>
      /// Works the same way as Rptfechadesde: MinValue reads back as null, and writes go through
      /// CToT2 without SetDirty.
      /// </summary>
      [SoapElement(ElementName="Rptfechahasta" )]
      [XmlElement(ElementName="Rptfechahasta" , IsNullable=true )]
      public string gxTpr_Rptfechahasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechahasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechahasta).value ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechahasta = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptfechahasta
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechahasta ;
         }
         // Only this setter and the Rptfechahasta one for the other date call SetDirty, so code
         // that assigns DateTime values directly is the path that records the change.
         set {
            gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechahasta = value;
            SetDirty("Rptfechahasta");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechadesde = DateTime.MinValue;
         gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechahasta = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptestado ;
      protected DateTime gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechadesde ;
      protected DateTime gxTv_SdtSDTConsultaReporteDiario_Filtros_Rptfechahasta ;
      #endregion
   }
}
