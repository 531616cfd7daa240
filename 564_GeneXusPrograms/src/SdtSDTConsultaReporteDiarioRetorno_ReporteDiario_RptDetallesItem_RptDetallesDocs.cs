/*
 * Stores document counts for one detail entry: Rptcantdocsanulados, Rptcantdocsemi and
 * Rptcantdocsutil as 64-bit longs. It also holds a RptDetallesDocsUtil collection of
 * RptDetallesDocsUtilItem entries, built on first read. It serializes them to XML/SOAP, JSON and a
 * DataContract REST wrapper. The counts are independent fields: nothing here derives one from
 * another or compares them with the number of items in the collection. The collection is emitted
 * only when it exists, and in REST form only when it also has items.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem.RptDetallesDocs")]
   [XmlType(TypeName="SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem.RptDetallesDocs" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs : GxUserType
   {
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is created empty and never filled, so every mapping is null.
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
      /// The counts come first and are always written, so a fresh object yields three zeros.
      /// RptDetallesDocsUtil follows only when its field is non-null, which keeps the getter from
      /// creating an empty list.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Rptcantdocsanulados", gxTpr_Rptcantdocsanulados, false);
         AddObjectProperty("Rptcantdocsemi", gxTpr_Rptcantdocsemi, false);
         AddObjectProperty("Rptcantdocsutil", gxTpr_Rptcantdocsutil, false);
         if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptdetallesdocsutil != null )
         {
            AddObjectProperty("RptDetallesDocsUtil", gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptdetallesdocsutil, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Rptcantdocsanulados" )]
      [XmlElement(ElementName="Rptcantdocsanulados"  )]
      public long gxTpr_Rptcantdocsanulados
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptcantdocsanulados ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptcantdocsanulados = value;
            SetDirty("Rptcantdocsanulados");
         }
      }

      [SoapElement(ElementName="Rptcantdocsemi" )]
      [XmlElement(ElementName="Rptcantdocsemi"  )]
      public long gxTpr_Rptcantdocsemi
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptcantdocsemi ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptcantdocsemi = value;
            SetDirty("Rptcantdocsemi");
         }
      }

      [SoapElement(ElementName="Rptcantdocsutil" )]
      [XmlElement(ElementName="Rptcantdocsutil"  )]
      public long gxTpr_Rptcantdocsutil
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptcantdocsutil ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptcantdocsutil = value;
            SetDirty("Rptcantdocsutil");
         }
      }

      [SoapElement(ElementName="RptDetallesDocsUtil" )]
      [XmlArray(ElementName="RptDetallesDocsUtil"  )]
      [XmlArrayItemAttribute(ElementName="RptDetallesDocsUtilItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem> gxTpr_Rptdetallesdocsutil
      {
         get {
            // The first read allocates an empty collection with this object's context, so
            // ShouldSerialize then returns false until an item is added.
            if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptdetallesdocsutil == null )
            {
               // The type-name string places RptDetallesDocsUtilItem under this object's XmlType
               // path.
               gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptdetallesdocsutil = new GXBaseCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem>( context, "SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem.RptDetallesDocs.RptDetallesDocsUtilItem", "");
            }
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptdetallesdocsutil ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptdetallesdocsutil = value;
            SetDirty("Rptdetallesdocsutil");
         }
      }

      /// <summary>
      /// Requires both an allocated list and Count above 0; a list emptied back to zero items
      /// counts as absent again.
      /// </summary>
      public bool ShouldSerializegxTpr_Rptdetallesdocsutil_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptdetallesdocsutil != null && gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptdetallesdocsutil.Count>0 ) ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to set: the counts default to 0, and the collection stays null until first read.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptcantdocsanulados ;
      protected long gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptcantdocsemi ;
      protected long gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptcantdocsutil ;
      protected GXBaseCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem> gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_Rptdetallesdocsutil=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Forwards the three counts unconditionally in Order 0 to 2; only RptDetallesDocsUtil, at Order
   /// 3, can be omitted.
   /// </summary>
   [DataContract(Name="SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem.RptDetallesDocs" , Namespace="")]
   public class SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RESTInterface( SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Rptcantdocsanulados", Order=0 )]
      public long gxTpr_Rptcantdocsanulados
      {
         get {
            return sdt.gxTpr_Rptcantdocsanulados ;
         }

         set {
            sdt.gxTpr_Rptcantdocsanulados = value;
         }
      }

      [DataMember( Name="Rptcantdocsemi", Order=1 )]
      public long gxTpr_Rptcantdocsemi
      {
         get {
            return sdt.gxTpr_Rptcantdocsemi ;
         }

         set {
            sdt.gxTpr_Rptcantdocsemi = value;
         }
      }

      [DataMember( Name="Rptcantdocsutil", Order=2 )]
      public long gxTpr_Rptcantdocsutil
      {
         get {
            return sdt.gxTpr_Rptcantdocsutil ;
         }

         set {
            sdt.gxTpr_Rptcantdocsutil = value;
         }
      }

      [DataMember( Name="RptDetallesDocsUtil", Order=3, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_RESTInterface> gxTpr_Rptdetallesdocsutil
      {
         get {
            // Example: two util items give a two-element wrapper collection; none give null, and
            // EmitDefaultValue=false drops the member.
            if ( sdt.ShouldSerializegxTpr_Rptdetallesdocsutil_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_RESTInterface>(sdt.gxTpr_Rptdetallesdocsutil);
            }
            else
            {
               return null ;
            }
         }

         set {
            // LoadCollection receives the SDT's util collection, which the getter creates when it
            // is still null.
            value.LoadCollection(sdt.gxTpr_Rptdetallesdocsutil);
         }
      }

      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs sdt
      {
         get {
            return (SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization bypasses constructors, so this creates a context-free docs
      /// object before any count or collection setter runs.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs() ;
         }
      }
      #endregion
   }
   #endregion
}
