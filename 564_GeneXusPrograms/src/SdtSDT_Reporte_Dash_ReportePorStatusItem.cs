/*
 * Holds one status group for the dashboard, mapped to XML/SOAP and JSON. The group has a nested
 * collection of report entries, a short count, a short status code and a descriptive string.
 * Instances fill the ReportePorStatus collection of SdtSDT_Reporte_Dash. The Reportes collection
 * is created on its first read, and ToJSON checks its backing field, so an untouched collection is
 * left out while the three scalar values are always written. Setters pass their property names to
 * SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Reporte.Dash.ReportePorStatusItem")]
   [XmlType(TypeName="SDT.Reporte.Dash.ReportePorStatusItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Reporte_Dash_ReportePorStatusItem : GxUserType
   {
      /// <summary>
      /// Serializer path: only the description is cleared here. The two shorts start at 0 and the
      /// collection at null, which is the same state the context constructor reaches through
      /// initialize.
      /// </summary>
      public SdtSDT_Reporte_Dash_ReportePorStatusItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Rptstatusdescritivo = "";
      }

      public SdtSDT_Reporte_Dash_ReportePorStatusItem( IGxContext context )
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
         // Reading gxTpr_Reportes here would build an empty collection, so the field is tested
         // directly.
         if ( gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Reportes != null )
         {
            AddObjectProperty("Reportes", gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Reportes, false);
         }
         AddObjectProperty("Rptqtd", gxTpr_Rptqtd, false);
         AddObjectProperty("RptStatus", gxTpr_Rptstatus, false);
         AddObjectProperty("Rptstatusdescritivo", gxTpr_Rptstatusdescritivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Reportes" )]
      [XmlArray(ElementName="Reportes"  )]
      [XmlArrayItemAttribute(ElementName="ReportesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem> gxTpr_Reportes
      {
         get {
            if ( gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Reportes == null )
            {
               // The collection gets this object's context and the item type name
               // SDT.Reporte.Dash.ReportePorStatusItem.ReportesItem. Creating it does not mark
               // Reportes with SetDirty.
               gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Reportes = new GXBaseCollection<SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem>( context, "SDT.Reporte.Dash.ReportePorStatusItem.ReportesItem", "");
            }
            return gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Reportes ;
         }
         set {
            gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Reportes = value;
            SetDirty("Reportes");
         }
      }

      [SoapElement(ElementName="Rptqtd" )]
      [XmlElement(ElementName="Rptqtd"  )]
      public short gxTpr_Rptqtd
      {
         get {
            return gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Rptqtd ;
         }
         set {
            gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Rptqtd = value;
            SetDirty("Rptqtd");
         }
      }

      [SoapElement(ElementName="RptStatus" )]
      [XmlElement(ElementName="RptStatus"  )]
      public short gxTpr_Rptstatus
      {
         get {
            return gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Rptstatus ;
         }
         set {
            gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Rptstatus = value;
            SetDirty("Rptstatus");
         }
      }

      [SoapElement(ElementName="Rptstatusdescritivo" )]
      [XmlElement(ElementName="Rptstatusdescritivo"  )]
      public string gxTpr_Rptstatusdescritivo
      {
         get {
            return gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Rptstatusdescritivo ;
         }
         set {
            // Stores the text as given, null included. Only the constructors guarantee an empty
            // string at the start.
            gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Rptstatusdescritivo = value;
            SetDirty("Rptstatusdescritivo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Rptstatusdescritivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem> gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Reportes=null ;
      protected short gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Rptqtd ;
      protected short gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Rptstatus ;
      protected string gxTv_SdtSDT_Reporte_Dash_ReportePorStatusItem_Rptstatusdescritivo ;
      #endregion
   }
}
