/*
 * Models one detail entry of a report. It holds a single RptDetallesDocs object, a
 * RptDetallesMontos collection of RptDetallesMontosItem entries, and the short Rpttipo. Both
 * children start null and are built on the first read of their property, with this entry's
 * context. ToJSON and the REST wrapper skip a child that is absent, and the REST wrapper also
 * skips a montos collection that exists but is empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem")]
   [XmlType(TypeName="SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem : GxUserType
   {
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lookups always return null because the shared table stays empty.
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
         // The two checks are separate because an entry may carry docs without montos or the other
         // way round; each is written only if it exists.
         if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesdocs != null )
         {
            AddObjectProperty("RptDetallesDocs", gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesdocs, false);
         }
         if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesmontos != null )
         {
            AddObjectProperty("RptDetallesMontos", gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesmontos, false);
         }
         // Rpttipo is always written, and it is 0 when never set.
         AddObjectProperty("Rpttipo", gxTpr_Rpttipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RptDetallesDocs" )]
      [XmlElement(ElementName="RptDetallesDocs"  )]
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs gxTpr_Rptdetallesdocs
      {
         get {
            // Passes this entry's context down, so the docs object builds its own
            // RptDetallesDocsUtil collection with the same context.
            if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesdocs == null )
            {
               gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesdocs = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs(context);
            }
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesdocs ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesdocs = value;
            SetDirty("Rptdetallesdocs");
         }
      }

      public bool ShouldSerializegxTpr_Rptdetallesdocs_Json( )
      {
         // Only null counts as absent; a docs object whose counts are all zero is still
         // serialized.
         return (gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesdocs != null) ;
      }

      [SoapElement(ElementName="RptDetallesMontos" )]
      [XmlArray(ElementName="RptDetallesMontos"  )]
      [XmlArrayItemAttribute(ElementName="RptDetallesMontosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem> gxTpr_Rptdetallesmontos
      {
         get {
            if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesmontos == null )
            {
               // The type-name string names RptDetallesMontosItem under this entry's XmlType path.
               gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesmontos = new GXBaseCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem>( context, "SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem.RptDetallesMontosItem", "");
            }
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesmontos ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesmontos = value;
            SetDirty("Rptdetallesmontos");
         }
      }

      /// <summary>
      /// Example: one montos item gives true; an allocated but empty list gives false, so REST
      /// omits it while ToJSON still writes it.
      /// </summary>
      public bool ShouldSerializegxTpr_Rptdetallesmontos_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesmontos != null && gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesmontos.Count>0 ) ;
      }

      [SoapElement(ElementName="Rpttipo" )]
      [XmlElement(ElementName="Rpttipo"  )]
      public short gxTpr_Rpttipo
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rpttipo ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rpttipo = value;
            SetDirty("Rpttipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset: the children stay null until first read, and Rpttipo defaults to 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesdocs=null ;
      protected GXBaseCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem> gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rptdetallesmontos=null ;
      protected short gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_Rpttipo ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem" , Namespace="")]
   public class SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RESTInterface( SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="RptDetallesDocs", Order=0, EmitDefaultValue=false)]
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RESTInterface gxTpr_Rptdetallesdocs
      {
         get {
            // Null when the docs object was never created, so EmitDefaultValue=false drops
            // RptDetallesDocs; otherwise each read makes a new wrapper.
            if (sdt.ShouldSerializegxTpr_Rptdetallesdocs_Json()) return new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RESTInterface(sdt.gxTpr_Rptdetallesdocs) ; else return null ;
         }

         set {
            // A null incoming value throws here, because value.sdt is dereferenced.
            sdt.gxTpr_Rptdetallesdocs = value.sdt;
         }
      }

      [DataMember( Name="RptDetallesMontos", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_RESTInterface> gxTpr_Rptdetallesmontos
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Rptdetallesmontos_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem_RESTInterface>(sdt.gxTpr_Rptdetallesmontos);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Passes the SDT's montos list, created on demand by its getter, to LoadCollection on
            // the incoming wrapper collection.
            value.LoadCollection(sdt.gxTpr_Rptdetallesmontos);
         }
      }

      [DataMember( Name="Rpttipo", Order=2 )]
      public short gxTpr_Rpttipo
      {
         get {
            return sdt.gxTpr_Rpttipo ;
         }

         set {
            sdt.gxTpr_Rpttipo = value;
         }
      }

      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem sdt
      {
         get {
            return (SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Member setters run during DataContract deserialization without any constructor, so this
      /// ensures sdt exists first; the entry it creates has a null context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem() ;
         }
      }
      #endregion
   }
   #endregion
}
