/*
 * Holds one item of the Anexos collection of SdtSDTFila_Email_SendItem: three strings named
 * Arquivo, ConteudoArquivo and NomeArquivo, written to XML and JSON under those names. Both
 * constructors set all three to empty strings, so a fresh item serializes with empty values rather
 * than nulls. Each setter reports its change through SetDirty under the property-style spelling.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFila.Email.SendItem.AnexosItem")]
   [XmlType(TypeName="SDTFila.Email.SendItem.AnexosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFila_Email_SendItem_AnexosItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer calls this constructor. It empties the strings itself because it does not
      /// call initialize.
      /// </summary>
      public SdtSDTFila_Email_SendItem_AnexosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Arquivo = "";
         gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Conteudoarquivo = "";
         gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Nomearquivo = "";
      }

      /// <summary>
      /// Used when the owning collection or a caller builds the item with a context; initialize
      /// then sets the same empty defaults.
      /// </summary>
      public SdtSDTFila_Email_SendItem_AnexosItem( IGxContext context )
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
      /// All three strings are written on every call, so an item that was never filled still shows
      /// three empty values.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Arquivo", gxTpr_Arquivo, false);
         AddObjectProperty("ConteudoArquivo", gxTpr_Conteudoarquivo, false);
         AddObjectProperty("NomeArquivo", gxTpr_Nomearquivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Arquivo" )]
      [XmlElement(ElementName="Arquivo"  )]
      public string gxTpr_Arquivo
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Arquivo ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Arquivo = value;
            SetDirty("Arquivo");
         }
      }

      /// <summary>
      /// Stored as a plain string, with no length limit or encoding applied here. Whatever the
      /// caller assigns is written out as is.
      /// </summary>
      [SoapElement(ElementName="ConteudoArquivo" )]
      [XmlElement(ElementName="ConteudoArquivo"  )]
      public string gxTpr_Conteudoarquivo
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Conteudoarquivo ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Conteudoarquivo = value;
            SetDirty("Conteudoarquivo");
         }
      }

      [SoapElement(ElementName="NomeArquivo" )]
      [XmlElement(ElementName="NomeArquivo"  )]
      public string gxTpr_Nomearquivo
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Nomearquivo ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Nomearquivo = value;
            SetDirty("Nomearquivo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Keeps the context constructor in step with the parameterless one, so both paths start from
      /// three empty strings.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Arquivo = "";
         gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Conteudoarquivo = "";
         gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Nomearquivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Arquivo ;
      protected string gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Conteudoarquivo ;
      protected string gxTv_SdtSDTFila_Email_SendItem_AnexosItem_Nomearquivo ;
      #endregion
   }
}
