/*
 * Describes one ResumoAnuladosItem entry held in the ResumoAnulados collection of a summary item.
 * It holds two int numbers, a short sequence and a string series. Each value is exposed as a
 * gxTpr_ property with matching XML and SOAP element names. Setters store the value and then call
 * SetDirty with the property name. ToJSON writes all four fields in a fixed order. Both
 * constructors leave the series as an empty string, so a freshly built entry never carries a null
 * string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosRepDir.DatosReporteItem.ResumoItem.ResumoAnuladosItem")]
   [XmlType(TypeName="SDTMigracionDatosRepDir.DatosReporteItem.ResumoItem.ResumoAnuladosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem : GxUserType
   {
      /// <summary>
      /// The series is set to an empty string even though this path does not call initialize, so
      /// deserialized and context-built instances start alike. The three numbers stay at 0.
      /// </summary>
      public SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanuserie = "";
      }

      /// <summary>
      /// Assigns the context and then runs initialize, which repeats the empty-string default for
      /// the series.
      /// </summary>
      public SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem( IGxContext context )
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

      /// <summary>
      /// All four fields are written without null checks. The series can only be null if a caller
      /// assigns null to it after construction.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ResAnuNroAte", gxTpr_Resanunroate, false);
         AddObjectProperty("ResAnuNroDe", gxTpr_Resanunrode, false);
         AddObjectProperty("ResAnuSeq", gxTpr_Resanuseq, false);
         AddObjectProperty("ResAnuSerie", gxTpr_Resanuserie, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as given, with no check against ResAnuNroDe; nothing here relates the two numbers.
      /// </summary>
      [SoapElement(ElementName="ResAnuNroAte" )]
      [XmlElement(ElementName="ResAnuNroAte"  )]
      public int gxTpr_Resanunroate
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanunroate ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanunroate = value;
            SetDirty("Resanunroate");
         }
      }

      [SoapElement(ElementName="ResAnuNroDe" )]
      [XmlElement(ElementName="ResAnuNroDe"  )]
      public int gxTpr_Resanunrode
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanunrode ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanunrode = value;
            SetDirty("Resanunrode");
         }
      }

      [SoapElement(ElementName="ResAnuSeq" )]
      [XmlElement(ElementName="ResAnuSeq"  )]
      public short gxTpr_Resanuseq
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanuseq ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanuseq = value;
            SetDirty("Resanuseq");
         }
      }

      /// <summary>
      /// The setter accepts any string, including null, with no trimming or length check.
      /// </summary>
      [SoapElement(ElementName="ResAnuSerie" )]
      [XmlElement(ElementName="ResAnuSerie"  )]
      public string gxTpr_Resanuserie
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanuserie ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanuserie = value;
            SetDirty("Resanuserie");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanuserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanunroate ;
      protected int gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanunrode ;
      protected short gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanuseq ;
      protected string gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem_Resanuserie ;
      #endregion
   }
}
