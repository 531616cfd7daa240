/*
 * Holds one RPT_Item record: a signing date, a long code, an int sequence and a short status,
 * ready for XML, SOAP or JSON exchange. Each public gxTpr_ property reads or writes a protected
 * backing field, and on write it passes the field's name to SetDirty. The date also has a string
 * twin, and that twin is the only form the XML serializer sees; it maps DateTime.MinValue to null.
 * ToJSON walks the same four values in a fixed order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="RPT_Item")]
   [XmlType(TypeName="RPT_Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRPT001Col_RPT_Item : GxUserType
   {
      /// <summary>
      /// Serializers call this constructor. It assigns no context and skips initialize, so every
      /// field keeps its type default; for the date that default is already DateTime.MinValue.
      /// </summary>
      public SdtSDTRPT001Col_RPT_Item( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the caller's context, then lets initialize set the date to the empty marker that
      /// the nullable XML property checks for.
      /// </summary>
      public SdtSDTRPT001Col_RPT_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared table on the first call. Nothing in this class adds entries to it, so
      /// the Hashtable indexer returns null for any name asked.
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
      /// Passes all four values on every call, even when they are unset. The date goes out as text
      /// through DateTimeUtil.TToC2, not as a raw DateTime.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("RptDtaAssinatura", DateTimeUtil.TToC2( gxTpr_Rptdtaassinatura), false);
         AddObjectProperty("RptRepCodigo", gxTpr_Rptrepcodigo, false);
         AddObjectProperty("RptSeq", gxTpr_Rptseq, false);
         AddObjectProperty("RptStatus", gxTpr_Rptstatus, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XML form of the date. If the field equals DateTime.MinValue, the getter returns null, and
      /// with IsNullable=true the serializer writes a nil element; a freshly built item therefore
      /// gives RptDtaAssinatura with xsi:nil. The setter parses text with DateTimeUtil.CToT2 and
      /// writes the field directly, without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="RptDtaAssinatura" )]
      [XmlElement(ElementName="RptDtaAssinatura" , IsNullable=true )]
      public string gxTpr_Rptdtaassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTRPT001Col_RPT_Item_Rptdtaassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTRPT001Col_RPT_Item_Rptdtaassinatura).value ;
         }
         set {
            gxTv_SdtSDTRPT001Col_RPT_Item_Rptdtaassinatura = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed access for program code. It is hidden from XML and SOAP so the date is not emitted
      /// twice under the same element name.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtaassinatura
      {
         get {
            return gxTv_SdtSDTRPT001Col_RPT_Item_Rptdtaassinatura ;
         }
         set {
            gxTv_SdtSDTRPT001Col_RPT_Item_Rptdtaassinatura = value;
            SetDirty("Rptdtaassinatura");
         }
      }

      [SoapElement(ElementName="RptRepCodigo" )]
      [XmlElement(ElementName="RptRepCodigo"  )]
      public long gxTpr_Rptrepcodigo
      {
         get {
            return gxTv_SdtSDTRPT001Col_RPT_Item_Rptrepcodigo ;
         }
         set {
            gxTv_SdtSDTRPT001Col_RPT_Item_Rptrepcodigo = value;
            SetDirty("Rptrepcodigo");
         }
      }

      [SoapElement(ElementName="RptSeq" )]
      [XmlElement(ElementName="RptSeq"  )]
      public int gxTpr_Rptseq
      {
         get {
            return gxTv_SdtSDTRPT001Col_RPT_Item_Rptseq ;
         }
         set {
            gxTv_SdtSDTRPT001Col_RPT_Item_Rptseq = value;
            SetDirty("Rptseq");
         }
      }

      [SoapElement(ElementName="RptStatus" )]
      [XmlElement(ElementName="RptStatus"  )]
      public short gxTpr_Rptstatus
      {
         get {
            return gxTv_SdtSDTRPT001Col_RPT_Item_Rptstatus ;
         }
         set {
            gxTv_SdtSDTRPT001Col_RPT_Item_Rptstatus = value;
            SetDirty("Rptstatus");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Puts the date at DateTime.MinValue, the value the nullable property reports as no date.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRPT001Col_RPT_Item_Rptdtaassinatura = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table shared by every instance, created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTRPT001Col_RPT_Item_Rptdtaassinatura ;
      protected long gxTv_SdtSDTRPT001Col_RPT_Item_Rptrepcodigo ;
      protected int gxTv_SdtSDTRPT001Col_RPT_Item_Rptseq ;
      protected short gxTv_SdtSDTRPT001Col_RPT_Item_Rptstatus ;
      #endregion
   }
}
