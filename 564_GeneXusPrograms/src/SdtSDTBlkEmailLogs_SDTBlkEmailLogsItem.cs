/*
 * A log entry with a timestamp, a description text, a long sequence number and a short type code.
 * The timestamp is stored once as a DateTime but exposed twice: gxTpr_Blkfechalog serves code and
 * JSON, and gxTpr_Blkfechalog_Nullable is the string form the XML and SOAP serializers see.
 * DateTime.MinValue means no date, and on the XML side it becomes a null element.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTBlkEmailLogsItem")]
   [XmlType(TypeName="SDTBlkEmailLogsItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem : GxUserType
   {
      public SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blklogdesc = "";
      }

      public SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem( IGxContext context )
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
         // JSON formats the timestamp with DateTimeUtil.TToC2. It does not apply the
         // MinValue-to-null rule that the XML property uses.
         AddObjectProperty("BlkFechaLog", DateTimeUtil.TToC2( gxTpr_Blkfechalog), false);
         AddObjectProperty("BlkLogDesc", gxTpr_Blklogdesc, false);
         AddObjectProperty("BlkLogSeq", gxTpr_Blklogseq, false);
         AddObjectProperty("BlkLogTipo", gxTpr_Blklogtipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="BlkFechaLog" )]
      [XmlElement(ElementName="BlkFechaLog" , IsNullable=true )]
      public string gxTpr_Blkfechalog_Nullable
      {
         get {
            if ( gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blkfechalog == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blkfechalog).value ;
         }
         set {
            // Deserialized text is converted by DateTimeUtil.CToT2 straight into the field.
            // Setting through this property therefore does not call SetDirty, unlike
            // gxTpr_Blkfechalog.
            gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blkfechalog = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// This property is hidden from XML and SOAP so the timestamp is not written twice; the
      /// nullable string property above carries it instead.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Blkfechalog
      {
         get {
            return gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blkfechalog ;
         }
         set {
            gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blkfechalog = value;
            SetDirty("Blkfechalog");
         }
      }

      [SoapElement(ElementName="BlkLogDesc" )]
      [XmlElement(ElementName="BlkLogDesc"  )]
      public string gxTpr_Blklogdesc
      {
         get {
            return gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blklogdesc ;
         }
         set {
            gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blklogdesc = value;
            SetDirty("Blklogdesc");
         }
      }

      [SoapElement(ElementName="BlkLogSeq" )]
      [XmlElement(ElementName="BlkLogSeq"  )]
      public long gxTpr_Blklogseq
      {
         get {
            return gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blklogseq ;
         }
         set {
            gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blklogseq = value;
            SetDirty("Blklogseq");
         }
      }

      [SoapElement(ElementName="BlkLogTipo" )]
      [XmlElement(ElementName="BlkLogTipo"  )]
      public short gxTpr_Blklogtipo
      {
         get {
            return gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blklogtipo ;
         }
         set {
            gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blklogtipo = value;
            SetDirty("Blklogtipo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // This explicitly sets MinValue, which the nullable getter treats as no date. The
         // parameterless constructor relies on the DateTime default, which is the same value.
         gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blkfechalog = DateTime.MinValue;
         gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blklogdesc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blkfechalog ;
      protected string gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blklogdesc ;
      protected long gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blklogseq ;
      protected short gxTv_SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem_Blklogtipo ;
      #endregion
   }
}
