/*
 * Represents one report in the response list. It holds a RptDetalles collection of RptDetallesItem
 * entries, built on first read, plus the scalars Rptemirznsoc, Rptestado, Rptfechafirma, Rptrut
 * and Rptsecenvio. It serializes to XML/SOAP, JSON and a DataContract REST wrapper. Rptfechafirma
 * is kept as a DateTime in which DateTime.MinValue means no date, and each serialized form
 * converts it to and from text through DateTimeUtil or GxDatetimeString.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaReporteDiarioRetorno.ReporteDiario")]
   [XmlType(TypeName="SDTConsultaReporteDiarioRetorno.ReporteDiario" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaReporteDiarioRetorno_ReporteDiario : GxUserType
   {
      /// <summary>
      /// Only the strings need setting. The default DateTime of Rptfechafirma already equals
      /// DateTime.MinValue, so this path ends in the same state as initialize.
      /// </summary>
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptemirznsoc = "";
         gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptrut = "";
      }

      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// No entries are ever added to this table, so any key maps to null.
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
      /// RptDetalles is checked through its field, so a report whose details were never read is
      /// written without them. The scalars are always written, with the date turned into text by
      /// DateTimeUtil.TToC2.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptdetalles != null )
         {
            AddObjectProperty("RptDetalles", gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptdetalles, false);
         }
         AddObjectProperty("Rptemirznsoc", gxTpr_Rptemirznsoc, false);
         AddObjectProperty("Rptestado", gxTpr_Rptestado, false);
         AddObjectProperty("Rptfechafirma", DateTimeUtil.TToC2( gxTpr_Rptfechafirma), false);
         AddObjectProperty("Rptrut", gxTpr_Rptrut, false);
         AddObjectProperty("Rptsecenvio", gxTpr_Rptsecenvio, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RptDetalles" )]
      [XmlArray(ElementName="RptDetalles"  )]
      [XmlArrayItemAttribute(ElementName="RptDetallesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem> gxTpr_Rptdetalles
      {
         get {
            // The first read creates an empty collection bound to this report's context and tagged
            // with the RptDetallesItem type name.
            if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptdetalles == null )
            {
               gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptdetalles = new GXBaseCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem>( context, "SDTConsultaReporteDiarioRetorno.ReporteDiario.RptDetallesItem", "");
            }
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptdetalles ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptdetalles = value;
            SetDirty("Rptdetalles");
         }
      }

      /// <summary>
      /// Example: three detail items give true. An allocated list with none gives false, and the
      /// REST wrapper then omits RptDetalles.
      /// </summary>
      public bool ShouldSerializegxTpr_Rptdetalles_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptdetalles != null && gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptdetalles.Count>0 ) ;
      }

      [SoapElement(ElementName="Rptemirznsoc" )]
      [XmlElement(ElementName="Rptemirznsoc"  )]
      public string gxTpr_Rptemirznsoc
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptemirznsoc ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptemirznsoc = value;
            SetDirty("Rptemirznsoc");
         }
      }

      [SoapElement(ElementName="Rptestado" )]
      [XmlElement(ElementName="Rptestado"  )]
      public short gxTpr_Rptestado
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptestado ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptestado = value;
            SetDirty("Rptestado");
         }
      }

      [SoapElement(ElementName="Rptfechafirma" )]
      [XmlElement(ElementName="Rptfechafirma" , IsNullable=true )]
      public string gxTpr_Rptfechafirma_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptfechafirma == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptfechafirma).value ;
         }
         set {
            // Parses through DateTimeUtil.CToT2 and stores the field directly, so unlike the typed
            // setter below it does not call SetDirty.
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptfechafirma = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptfechafirma
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptfechafirma ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptfechafirma = value;
            SetDirty("Rptfechafirma");
         }
      }

      [SoapElement(ElementName="Rptrut" )]
      [XmlElement(ElementName="Rptrut"  )]
      public string gxTpr_Rptrut
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptrut ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptrut = value;
            SetDirty("Rptrut");
         }
      }

      [SoapElement(ElementName="Rptsecenvio" )]
      [XmlElement(ElementName="Rptsecenvio"  )]
      public int gxTpr_Rptsecenvio
      {
         get {
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptsecenvio ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptsecenvio = value;
            SetDirty("Rptsecenvio");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptemirznsoc = "";
         // MinValue marks "no date", which the XML view turns into a nil element.
         gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptfechafirma = DateTime.MinValue;
         gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptrut = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem> gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptdetalles=null ;
      protected string gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptemirznsoc ;
      protected short gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptestado ;
      protected DateTime gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptfechafirma ;
      protected string gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptrut ;
      protected int gxTv_SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_Rptsecenvio ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Only RptDetalles can be omitted, by EmitDefaultValue=false when it is null. The five scalars
   /// always appear, in Order 1 to 5.
   /// </summary>
   [DataContract(Name="SDTConsultaReporteDiarioRetorno.ReporteDiario" , Namespace="")]
   public class SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RESTInterface( SdtSDTConsultaReporteDiarioRetorno_ReporteDiario psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="RptDetalles", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RESTInterface> gxTpr_Rptdetalles
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Rptdetalles_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RESTInterface>(sdt.gxTpr_Rptdetalles);
            }
            else
            {
               return null ;
            }
         }

         set {
            // LoadCollection receives the SDT's own details collection, which the getter creates
            // if it is still null.
            value.LoadCollection(sdt.gxTpr_Rptdetalles);
         }
      }

      [DataMember( Name="Rptemirznsoc", Order=1 )]
      public string gxTpr_Rptemirznsoc
      {
         get {
            return sdt.gxTpr_Rptemirznsoc ;
         }

         set {
            sdt.gxTpr_Rptemirznsoc = value;
         }
      }

      [DataMember( Name="Rptestado", Order=2 )]
      public short gxTpr_Rptestado
      {
         get {
            return sdt.gxTpr_Rptestado ;
         }

         set {
            sdt.gxTpr_Rptestado = value;
         }
      }

      [DataMember( Name="Rptfechafirma", Order=3 )]
      public string gxTpr_Rptfechafirma
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Rptfechafirma) ;
         }

         set {
            sdt.gxTpr_Rptfechafirma = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name="Rptrut", Order=4 )]
      public string gxTpr_Rptrut
      {
         get {
            return sdt.gxTpr_Rptrut ;
         }

         set {
            sdt.gxTpr_Rptrut = value;
         }
      }

      [DataMember( Name="Rptsecenvio", Order=5 )]
      public int gxTpr_Rptsecenvio
      {
         get {
            return sdt.gxTpr_Rptsecenvio ;
         }

         set {
            sdt.gxTpr_Rptsecenvio = value;
         }
      }

      public SdtSDTConsultaReporteDiarioRetorno_ReporteDiario sdt
      {
         get {
            return (SdtSDTConsultaReporteDiarioRetorno_ReporteDiario)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Supplies a context-free report before DataContract deserialization, which skips
      /// constructors, starts assigning members; its strings start as "" from the parameterless
      /// constructor.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario() ;
         }
      }
      #endregion
   }
   #endregion
}
