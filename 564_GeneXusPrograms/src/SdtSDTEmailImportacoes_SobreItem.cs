/*
 * Carries one entry of the Sobre list in SdtSDTEmailImportacoes with six text fields: ESTADO,
 * NomeArquivo, NUMERO, RETORNO, SERIE and TIPO. The fields are plain strings with no parsing or
 * validation; each setter stores the value and marks the property dirty, and ToJSON writes all six
 * through the getters under the upper-case XML names. Both constructors start every field as an
 * empty string, so a new entry serializes with empty elements.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmailImportacoes.SobreItem")]
   [XmlType(TypeName="SDTEmailImportacoes.SobreItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmailImportacoes_SobreItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it fills the six fields with empty strings and does not set
      /// context.
      /// </summary>
      public SdtSDTEmailImportacoes_SobreItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmailImportacoes_SobreItem_Estado = "";
         gxTv_SdtSDTEmailImportacoes_SobreItem_Nomearquivo = "";
         gxTv_SdtSDTEmailImportacoes_SobreItem_Numero = "";
         gxTv_SdtSDTEmailImportacoes_SobreItem_Retorno = "";
         gxTv_SdtSDTEmailImportacoes_SobreItem_Serie = "";
         gxTv_SdtSDTEmailImportacoes_SobreItem_Tipo = "";
      }

      /// <summary>
      /// Keeps the context and delegates the empty defaults to initialize.
      /// </summary>
      public SdtSDTEmailImportacoes_SobreItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared static map is built on first call; no entries are added here, so the cast
      /// returns null for any key.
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
      /// Every property is written whatever includeState is, in alphabetical order of the JSON
      /// names, from ESTADO to TIPO.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         AddObjectProperty("NomeArquivo", gxTpr_Nomearquivo, false);
         AddObjectProperty("NUMERO", gxTpr_Numero, false);
         AddObjectProperty("RETORNO", gxTpr_Retorno, false);
         AddObjectProperty("SERIE", gxTpr_Serie, false);
         AddObjectProperty("TIPO", gxTpr_Tipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public string gxTpr_Estado
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_SobreItem_Estado ;
         }
         // Stores the value unchanged and marks Estado dirty; the dirty name uses setter casing,
         // while the element is ESTADO.
         set {
            gxTv_SdtSDTEmailImportacoes_SobreItem_Estado = value;
            SetDirty("Estado");
         }
      }

      [SoapElement(ElementName="NomeArquivo" )]
      [XmlElement(ElementName="NomeArquivo"  )]
      public string gxTpr_Nomearquivo
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_SobreItem_Nomearquivo ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_SobreItem_Nomearquivo = value;
            SetDirty("Nomearquivo");
         }
      }

      /// <summary>
      /// NUMERO and SERIE are text, so values like "0001" or "A" are kept exactly as set.
      /// </summary>
      [SoapElement(ElementName="NUMERO" )]
      [XmlElement(ElementName="NUMERO"  )]
      public string gxTpr_Numero
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_SobreItem_Numero ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_SobreItem_Numero = value;
            SetDirty("Numero");
         }
      }

      [SoapElement(ElementName="RETORNO" )]
      [XmlElement(ElementName="RETORNO"  )]
      public string gxTpr_Retorno
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_SobreItem_Retorno ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_SobreItem_Retorno = value;
            SetDirty("Retorno");
         }
      }

      [SoapElement(ElementName="SERIE" )]
      [XmlElement(ElementName="SERIE"  )]
      public string gxTpr_Serie
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_SobreItem_Serie ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_SobreItem_Serie = value;
            SetDirty("Serie");
         }
      }

      [SoapElement(ElementName="TIPO" )]
      [XmlElement(ElementName="TIPO"  )]
      public string gxTpr_Tipo
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_SobreItem_Tipo ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_SobreItem_Tipo = value;
            SetDirty("Tipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all six fields to empty strings; any dirty flags already set remain.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEmailImportacoes_SobreItem_Estado = "";
         gxTv_SdtSDTEmailImportacoes_SobreItem_Nomearquivo = "";
         gxTv_SdtSDTEmailImportacoes_SobreItem_Numero = "";
         gxTv_SdtSDTEmailImportacoes_SobreItem_Retorno = "";
         gxTv_SdtSDTEmailImportacoes_SobreItem_Serie = "";
         gxTv_SdtSDTEmailImportacoes_SobreItem_Tipo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmailImportacoes_SobreItem_Estado ;
      protected string gxTv_SdtSDTEmailImportacoes_SobreItem_Nomearquivo ;
      protected string gxTv_SdtSDTEmailImportacoes_SobreItem_Numero ;
      protected string gxTv_SdtSDTEmailImportacoes_SobreItem_Retorno ;
      protected string gxTv_SdtSDTEmailImportacoes_SobreItem_Serie ;
      protected string gxTv_SdtSDTEmailImportacoes_SobreItem_Tipo ;
      #endregion
   }
}
