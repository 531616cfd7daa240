/*
 * Holds one record of two int values and one string, and carries it through XML, SOAP, JSON and
 * data-contract REST. The main class keeps each value in a protected field behind a gxTpr_
 * property whose setter also calls SetDirty with the value's name, and ToJSON reads those same
 * properties. The second class wraps one instance of the first through its sdt property and
 * forwards every get and set to it, so both views act on one set of values. During data-contract
 * deserialization, the wrapper creates that instance before any member is written.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// These dotted names, not the C# class name, are what the XML carries, so renaming the class
   /// leaves the XML unchanged, while editing these strings changes it.
   /// </summary>
   [XmlRoot(ElementName="SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem.RptDetallesDocs.RptDetallesDocsUtilItem")]
   [XmlType(TypeName="SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem.RptDetallesDocs.RptDetallesDocsUtilItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem : GxUserType
   {
      /// <summary>
      /// Runs when a serializer creates the object: only the string is set to empty, both ints stay
      /// at 0 and no context is stored.
      /// </summary>
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_Rptserie = "";
      }

      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and nothing in this class adds entries to it, so after the lazy creation
      /// every key yields null (a Hashtable indexer returns null for a missing key), and the string
      /// cast passes that null through.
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
      /// includeState is not read here; all three properties are always added, under the same names
      /// as the XML elements.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Rptnrodesde", gxTpr_Rptnrodesde, false);
         AddObjectProperty("Rptnrohasta", gxTpr_Rptnrohasta, false);
         AddObjectProperty("Rptserie", gxTpr_Rptserie, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each setter stores and marks only its own value; nothing relates Rptnrodesde to
      /// Rptnrohasta, so a pair such as 10 and 5 is kept exactly as given.
      /// </summary>
      [SoapElement(ElementName="Rptnrodesde" )]
      [XmlElement(ElementName="Rptnrodesde"  )]
      public int gxTpr_Rptnrodesde
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_Rptnrodesde ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_Rptnrodesde = value;
            SetDirty("Rptnrodesde");
         }
      }

      [SoapElement(ElementName="Rptnrohasta" )]
      [XmlElement(ElementName="Rptnrohasta"  )]
      public int gxTpr_Rptnrohasta
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_Rptnrohasta ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_Rptnrohasta = value;
            SetDirty("Rptnrohasta");
         }
      }

      [SoapElement(ElementName="Rptserie" )]
      [XmlElement(ElementName="Rptserie"  )]
      public string gxTpr_Rptserie
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_Rptserie ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_Rptserie = value;
            SetDirty("Rptserie");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string needs a start value, because int fields already begin at 0; without this
      /// line Rptserie would be null rather than empty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_Rptserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_Rptnrodesde ;
      protected int gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_Rptnrohasta ;
      protected string gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_Rptserie ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem.RptDetallesDocs.RptDetallesDocsUtilItem" , Namespace="")]
   public class SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem_RESTInterface( SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order fixes the member sequence in data-contract output: Rptnrodesde, then Rptnrohasta,
      /// then Rptserie.
      /// </summary>
      [DataMember( Name="Rptnrodesde", Order=0 )]
      public int gxTpr_Rptnrodesde
      {
         get {
            return sdt.gxTpr_Rptnrodesde ;
         }

         set {
            sdt.gxTpr_Rptnrodesde = value;
         }
      }

      [DataMember( Name="Rptnrohasta", Order=1 )]
      public int gxTpr_Rptnrohasta
      {
         get {
            return sdt.gxTpr_Rptnrohasta ;
         }

         set {
            sdt.gxTpr_Rptnrohasta = value;
         }
      }

      [DataMember( Name="Rptserie", Order=2 )]
      public string gxTpr_Rptserie
      {
         get {
            return sdt.gxTpr_Rptserie ;
         }

         set {
            sdt.gxTpr_Rptserie = value;
         }
      }

      /// <summary>
      /// Every forwarding property goes through this cast of the base class's Sdt, so a stored
      /// object of another type throws InvalidCastException on first use.
      /// </summary>
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem sdt
      {
         get {
            return (SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The data-contract serializer builds the wrapper without running its constructor, so Sdt
      /// can still be null when the member setters run; this callback creates an empty record first
      /// and keeps one that is already present.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem() ;
         }
      }
      #endregion
   }
   #endregion
}
