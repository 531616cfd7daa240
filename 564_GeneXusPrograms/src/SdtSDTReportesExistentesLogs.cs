/*
 * Serializable data type holding one collection of report items, exposed to XML and SOAP as a
 * "Reportes" array of "ReportesItem" elements and to JSON as a "Reportes" property. The collection
 * is created lazily on first read through gxTpr_Reportes. Until it has been read or assigned,
 * ToJSON writes nothing. Assigning a collection also flags the property as dirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTReportesExistentesLogs")]
   [XmlType(TypeName="SDTReportesExistentesLogs" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTReportesExistentesLogs : GxUserType
   {
      public SdtSDTReportesExistentesLogs( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTReportesExistentesLogs( IGxContext context )
      {
         // The context is stored before anything else so that a collection created later by the
         // getter receives it.
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is static and shared by all instances, and nothing here adds entries, so every
         // lookup returns null.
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
         // Reads the field rather than the property, so JSON output never forces the collection
         // into existence.
         if ( gxTv_SdtSDTReportesExistentesLogs_Reportes != null )
         {
            AddObjectProperty("Reportes", gxTv_SdtSDTReportesExistentesLogs_Reportes, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Reportes" )]
      [XmlArray(ElementName="Reportes"  )]
      [XmlArrayItemAttribute(ElementName="ReportesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTReportesExistentesLogs_ReportesItem> gxTpr_Reportes
      {
         get {
            if ( gxTv_SdtSDTReportesExistentesLogs_Reportes == null )
            {
               gxTv_SdtSDTReportesExistentesLogs_Reportes = new GXBaseCollection<SdtSDTReportesExistentesLogs_ReportesItem>( context, "SDTReportesExistentesLogs.ReportesItem", "");
            }
            return gxTv_SdtSDTReportesExistentesLogs_Reportes ;
         }
         set {
            gxTv_SdtSDTReportesExistentesLogs_Reportes = value;
            // Only assignment marks the property dirty; creating the collection in the getter does
            // not.
            SetDirty("Reportes");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTReportesExistentesLogs_ReportesItem> gxTv_SdtSDTReportesExistentesLogs_Reportes=null ;
      #endregion
   }
}
