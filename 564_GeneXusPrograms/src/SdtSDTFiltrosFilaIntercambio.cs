/*
 * Carries two date bounds, a company code and four text filters (ESTADO, RUCEmisor, RUCReceptor,
 * TIPO), and serializes them to JSON, XML and SOAP. Each value sits in a protected field behind a
 * gxTpr_ property whose setter calls SetDirty. The two dates also have string twins for XML that
 * map DateTime.MinValue to null and write the field without SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFiltrosFilaIntercambio")]
   [XmlType(TypeName="SDTFiltrosFilaIntercambio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosFilaIntercambio : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for the XML serializer. It empties the four strings but skips
      /// initialize and never assigns context. The dates still start at default(DateTime), which
      /// equals DateTime.MinValue.
      /// </summary>
      public SdtSDTFiltrosFilaIntercambio( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFiltrosFilaIntercambio_Rucemisor = "";
         gxTv_SdtSDTFiltrosFilaIntercambio_Rucreceptor = "";
         gxTv_SdtSDTFiltrosFilaIntercambio_Tipo = "";
         gxTv_SdtSDTFiltrosFilaIntercambio_Estado = "";
      }

      /// <summary>
      /// Stores the context, then initialize sets the same empty defaults; EmpCodigo stays 0.
      /// </summary>
      public SdtSDTFiltrosFilaIntercambio( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// No code in this class adds entries to the private static map, so the lookup returns null
      /// for any name.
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
      /// Writes all seven properties every time, in this fixed order, and never reads includeState.
      /// Dates are formatted from the DateTime properties by DateTimeUtil.TToC2, so
      /// DateTime.MinValue is not turned into null on this path.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("DataFim", DateTimeUtil.TToC2( gxTpr_Datafim), false);
         AddObjectProperty("DataIni", DateTimeUtil.TToC2( gxTpr_Dataini), false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         AddObjectProperty("RUCEmisor", gxTpr_Rucemisor, false);
         AddObjectProperty("RUCReceptor", gxTpr_Rucreceptor, false);
         AddObjectProperty("TIPO", gxTpr_Tipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XML string view of DataFim, which returns null for DateTime.MinValue; IsNullable makes
      /// that a nil element. Text read back goes through DateTimeUtil.CToT2 and skips SetDirty.
      /// DataIni below works the same way.
      /// </summary>
      [SoapElement(ElementName="DataFim" )]
      [XmlElement(ElementName="DataFim" , IsNullable=true )]
      public string gxTpr_Datafim_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltrosFilaIntercambio_Datafim == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosFilaIntercambio_Datafim).value ;
         }
         set {
            gxTv_SdtSDTFiltrosFilaIntercambio_Datafim = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datafim
      {
         get {
            return gxTv_SdtSDTFiltrosFilaIntercambio_Datafim ;
         }
         set {
            gxTv_SdtSDTFiltrosFilaIntercambio_Datafim = value;
            SetDirty("Datafim");
         }
      }

      [SoapElement(ElementName="DataIni" )]
      [XmlElement(ElementName="DataIni" , IsNullable=true )]
      public string gxTpr_Dataini_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltrosFilaIntercambio_Dataini == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosFilaIntercambio_Dataini).value ;
         }
         set {
            gxTv_SdtSDTFiltrosFilaIntercambio_Dataini = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Dataini
      {
         get {
            return gxTv_SdtSDTFiltrosFilaIntercambio_Dataini ;
         }
         set {
            gxTv_SdtSDTFiltrosFilaIntercambio_Dataini = value;
            SetDirty("Dataini");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTFiltrosFilaIntercambio_Empcodigo ;
         }
         set {
            gxTv_SdtSDTFiltrosFilaIntercambio_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// The four text filters accept any string, including null from a caller; only the
      /// constructors and initialize put empty strings in them.
      /// </summary>
      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public string gxTpr_Estado
      {
         get {
            return gxTv_SdtSDTFiltrosFilaIntercambio_Estado ;
         }
         set {
            gxTv_SdtSDTFiltrosFilaIntercambio_Estado = value;
            SetDirty("Estado");
         }
      }

      [SoapElement(ElementName="RUCEmisor" )]
      [XmlElement(ElementName="RUCEmisor"  )]
      public string gxTpr_Rucemisor
      {
         get {
            return gxTv_SdtSDTFiltrosFilaIntercambio_Rucemisor ;
         }
         set {
            gxTv_SdtSDTFiltrosFilaIntercambio_Rucemisor = value;
            SetDirty("Rucemisor");
         }
      }

      [SoapElement(ElementName="RUCReceptor" )]
      [XmlElement(ElementName="RUCReceptor"  )]
      public string gxTpr_Rucreceptor
      {
         get {
            return gxTv_SdtSDTFiltrosFilaIntercambio_Rucreceptor ;
         }
         set {
            gxTv_SdtSDTFiltrosFilaIntercambio_Rucreceptor = value;
            SetDirty("Rucreceptor");
         }
      }

      [SoapElement(ElementName="TIPO" )]
      [XmlElement(ElementName="TIPO"  )]
      public string gxTpr_Tipo
      {
         get {
            return gxTv_SdtSDTFiltrosFilaIntercambio_Tipo ;
         }
         set {
            gxTv_SdtSDTFiltrosFilaIntercambio_Tipo = value;
            SetDirty("Tipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets every field except EmpCodigo: the dates to DateTime.MinValue and the strings to
      /// empty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFiltrosFilaIntercambio_Datafim = DateTime.MinValue;
         gxTv_SdtSDTFiltrosFilaIntercambio_Dataini = DateTime.MinValue;
         gxTv_SdtSDTFiltrosFilaIntercambio_Rucemisor = "";
         gxTv_SdtSDTFiltrosFilaIntercambio_Rucreceptor = "";
         gxTv_SdtSDTFiltrosFilaIntercambio_Tipo = "";
         gxTv_SdtSDTFiltrosFilaIntercambio_Estado = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private and static, shared by all instances, and created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTFiltrosFilaIntercambio_Datafim ;
      protected DateTime gxTv_SdtSDTFiltrosFilaIntercambio_Dataini ;
      protected long gxTv_SdtSDTFiltrosFilaIntercambio_Empcodigo ;
      protected string gxTv_SdtSDTFiltrosFilaIntercambio_Estado ;
      protected string gxTv_SdtSDTFiltrosFilaIntercambio_Rucemisor ;
      protected string gxTv_SdtSDTFiltrosFilaIntercambio_Rucreceptor ;
      protected string gxTv_SdtSDTFiltrosFilaIntercambio_Tipo ;
      #endregion
   }
}
