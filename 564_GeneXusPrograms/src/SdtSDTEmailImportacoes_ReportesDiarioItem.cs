/*
 * Carries one entry of the ReportesDiario list in SdtSDTEmailImportacoes with six text fields:
 * DataReporte, ESTADO, NomeArquivo, RETORNO, RUCEmisor and Sequencial. Every value, even the
 * report date and the sequence, is held as a string, so nothing is parsed, converted or validated
 * on the way in or out. A setter stores the value and marks the property dirty under its
 * setter-cased name, and ToJSON writes all six through the getters. Both constructors leave every
 * field as an empty string, so an unset entry serializes as empty elements rather than missing
 * ones.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmailImportacoes.ReportesDiarioItem")]
   [XmlType(TypeName="SDTEmailImportacoes.ReportesDiarioItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmailImportacoes_ReportesDiarioItem : GxUserType
   {
      /// <summary>
      /// Parameterless form for serialization: it sets all six fields to empty strings and assigns
      /// no context.
      /// </summary>
      public SdtSDTEmailImportacoes_ReportesDiarioItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Datareporte = "";
         gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Estado = "";
         gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Nomearquivo = "";
         gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Retorno = "";
         gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Rucemisor = "";
         gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Sequencial = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, giving the same empty defaults.
      /// </summary>
      public SdtSDTEmailImportacoes_ReportesDiarioItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the shared static map; nothing adds to it here, so every lookup yields
      /// null.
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
      /// includeState is not consulted; the six keys always go out in this fixed order, with ESTADO
      /// and RETORNO upper-cased to match their XML elements.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("DataReporte", gxTpr_Datareporte, false);
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         AddObjectProperty("NomeArquivo", gxTpr_Nomearquivo, false);
         AddObjectProperty("RETORNO", gxTpr_Retorno, false);
         AddObjectProperty("RUCEmisor", gxTpr_Rucemisor, false);
         AddObjectProperty("Sequencial", gxTpr_Sequencial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// DataReporte is a string, not a DateTime: a value set as "2024-01-31" or "31/01/2024" is
      /// stored and sent back exactly as given, and no date check applies.
      /// </summary>
      [SoapElement(ElementName="DataReporte" )]
      [XmlElement(ElementName="DataReporte"  )]
      public string gxTpr_Datareporte
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Datareporte ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Datareporte = value;
            // The dirty key Datareporte differs in case from the DataReporte element name, and
            // callers that query dirty state must use this spelling.
            SetDirty("Datareporte");
         }
      }

      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public string gxTpr_Estado
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Estado ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Estado = value;
            SetDirty("Estado");
         }
      }

      [SoapElement(ElementName="NomeArquivo" )]
      [XmlElement(ElementName="NomeArquivo"  )]
      public string gxTpr_Nomearquivo
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Nomearquivo ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Nomearquivo = value;
            SetDirty("Nomearquivo");
         }
      }

      [SoapElement(ElementName="RETORNO" )]
      [XmlElement(ElementName="RETORNO"  )]
      public string gxTpr_Retorno
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Retorno ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Retorno = value;
            SetDirty("Retorno");
         }
      }

      [SoapElement(ElementName="RUCEmisor" )]
      [XmlElement(ElementName="RUCEmisor"  )]
      public string gxTpr_Rucemisor
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Rucemisor ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Rucemisor = value;
            SetDirty("Rucemisor");
         }
      }

      /// <summary>
      /// Sequencial is text too, so "007" stays "007" and is never treated as the number 7.
      /// </summary>
      [SoapElement(ElementName="Sequencial" )]
      [XmlElement(ElementName="Sequencial"  )]
      public string gxTpr_Sequencial
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Sequencial ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Sequencial = value;
            SetDirty("Sequencial");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all six fields to empty strings without clearing any dirty flags.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Datareporte = "";
         gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Estado = "";
         gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Nomearquivo = "";
         gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Retorno = "";
         gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Rucemisor = "";
         gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Sequencial = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Datareporte ;
      protected string gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Estado ;
      protected string gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Nomearquivo ;
      protected string gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Retorno ;
      protected string gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Rucemisor ;
      protected string gxTv_SdtSDTEmailImportacoes_ReportesDiarioItem_Sequencial ;
      #endregion
   }
}
