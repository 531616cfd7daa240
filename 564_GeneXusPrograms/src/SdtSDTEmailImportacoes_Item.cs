/*
 * Describes one entry of the Dadostabela list in SdtSDTEmailImportacoes: a file name, a count
 * stored as a long, a status text and a size that is kept as text. Setters store the value and
 * flag the property dirty, and ToJSON writes all four through the getters under the names of their
 * XML elements. The strings start empty in both constructors, while the count keeps the long
 * default of 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmailImportacoes.Item")]
   [XmlType(TypeName="SDTEmailImportacoes.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmailImportacoes_Item : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it sets the three strings to empty but assigns no context.
      /// </summary>
      public SdtSDTEmailImportacoes_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmailImportacoes_Item_Nomearquivo = "";
         gxTv_SdtSDTEmailImportacoes_Item_Status = "";
         gxTv_SdtSDTEmailImportacoes_Item_Tamanhoarquivo = "";
      }

      /// <summary>
      /// Stores the context and then defers to initialize for the same empty-string defaults.
      /// </summary>
      public SdtSDTEmailImportacoes_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shared lazily created map with no entries added here, so every lookup gives null.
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
      /// Writes every property whatever includeState is; QtdImportados goes out as a number and
      /// Tamanhoarquivo as the stored text, so a size set as "2048" stays the string "2048".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("NomeArquivo", gxTpr_Nomearquivo, false);
         AddObjectProperty("QtdImportados", gxTpr_Qtdimportados, false);
         AddObjectProperty("Status", gxTpr_Status, false);
         AddObjectProperty("Tamanhoarquivo", gxTpr_Tamanhoarquivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="NomeArquivo" )]
      [XmlElement(ElementName="NomeArquivo"  )]
      public string gxTpr_Nomearquivo
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_Item_Nomearquivo ;
         }
         // The dirty key is Nomearquivo, while the XML and JSON name is NomeArquivo; code that
         // checks dirty state must use the setter's spelling.
         set {
            gxTv_SdtSDTEmailImportacoes_Item_Nomearquivo = value;
            SetDirty("Nomearquivo");
         }
      }

      [SoapElement(ElementName="QtdImportados" )]
      [XmlElement(ElementName="QtdImportados"  )]
      public long gxTpr_Qtdimportados
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_Item_Qtdimportados ;
         }
         // Any long is accepted, negative values included; no range check happens on set.
         set {
            gxTv_SdtSDTEmailImportacoes_Item_Qtdimportados = value;
            SetDirty("Qtdimportados");
         }
      }

      [SoapElement(ElementName="Status" )]
      [XmlElement(ElementName="Status"  )]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_Item_Status ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_Item_Status = value;
            SetDirty("Status");
         }
      }

      [SoapElement(ElementName="Tamanhoarquivo" )]
      [XmlElement(ElementName="Tamanhoarquivo"  )]
      public string gxTpr_Tamanhoarquivo
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_Item_Tamanhoarquivo ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_Item_Tamanhoarquivo = value;
            SetDirty("Tamanhoarquivo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three strings; Qtdimportados is left as it is, which is 0 on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEmailImportacoes_Item_Nomearquivo = "";
         gxTv_SdtSDTEmailImportacoes_Item_Status = "";
         gxTv_SdtSDTEmailImportacoes_Item_Tamanhoarquivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmailImportacoes_Item_Nomearquivo ;
      protected long gxTv_SdtSDTEmailImportacoes_Item_Qtdimportados ;
      protected string gxTv_SdtSDTEmailImportacoes_Item_Status ;
      protected string gxTv_SdtSDTEmailImportacoes_Item_Tamanhoarquivo ;
      #endregion
   }
}
