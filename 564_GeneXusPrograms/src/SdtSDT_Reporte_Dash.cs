/*
 * Holds dashboard totals, mapped to XML/SOAP and JSON: a collection of per-status entries and a
 * long count, Rptqtdomissos. The collection is built on the first read of its property, using this
 * object's context. ToJSON checks the backing field, so ReportePorStatus is left out of the JSON
 * until it has been read or assigned. Rptqtdomissos is always written, and is 0 when never set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Reporte.Dash")]
   [XmlType(TypeName="SDT.Reporte.Dash" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Reporte_Dash : GxUserType
   {
      public SdtSDT_Reporte_Dash( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_Reporte_Dash( IGxContext context )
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
         if ( gxTv_SdtSDT_Reporte_Dash_Reporteporstatus != null )
         {
            AddObjectProperty("ReportePorStatus", gxTv_SdtSDT_Reporte_Dash_Reporteporstatus, false);
         }
         AddObjectProperty("Rptqtdomissos", gxTpr_Rptqtdomissos, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ReportePorStatus" )]
      [XmlArray(ElementName="ReportePorStatus"  )]
      [XmlArrayItemAttribute(ElementName="ReportePorStatusItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_Reporte_Dash_ReportePorStatusItem> gxTpr_Reporteporstatus
      {
         get {
            if ( gxTv_SdtSDT_Reporte_Dash_Reporteporstatus == null )
            {
               // The type name given here matches the XmlType of the item class. Creating the
               // collection does not call SetDirty.
               gxTv_SdtSDT_Reporte_Dash_Reporteporstatus = new GXBaseCollection<SdtSDT_Reporte_Dash_ReportePorStatusItem>( context, "SDT.Reporte.Dash.ReportePorStatusItem", "");
            }
            return gxTv_SdtSDT_Reporte_Dash_Reporteporstatus ;
         }
         set {
            // The assigned collection is stored as is, and null is accepted. The next read then
            // creates a new empty collection.
            gxTv_SdtSDT_Reporte_Dash_Reporteporstatus = value;
            SetDirty("Reporteporstatus");
         }
      }

      [SoapElement(ElementName="Rptqtdomissos" )]
      [XmlElement(ElementName="Rptqtdomissos"  )]
      public long gxTpr_Rptqtdomissos
      {
         get {
            return gxTv_SdtSDT_Reporte_Dash_Rptqtdomissos ;
         }
         set {
            gxTv_SdtSDT_Reporte_Dash_Rptqtdomissos = value;
            SetDirty("Rptqtdomissos");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset: the collection starts null and the long starts at 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDT_Reporte_Dash_ReportePorStatusItem> gxTv_SdtSDT_Reporte_Dash_Reporteporstatus=null ;
      protected long gxTv_SdtSDT_Reporte_Dash_Rptqtdomissos ;
      #endregion
   }
}
