/*
 * Holds one CodiItem entry of an item as three values: a short sequence and two strings. The
 * XmlElement and SoapElement attributes map these values to element names, and ToJSON maps them to
 * JSON keys. Each property setter stores its value and then calls SetDirty with a lowercase field
 * name, so reads are plain and writes are tracked. Both constructor paths leave the two strings
 * empty rather than null, and the sequence starts at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType give the dotted type name with an empty namespace, so serialized elements
   /// carry no namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTDIG033Entrada.Dados.Item.CodiItem")]
   [XmlType(TypeName="SDTDIG033Entrada.Dados.Item.CodiItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG033Entrada_Dados_Item_CodiItem : GxUserType
   {
      public SdtSDTDIG033Entrada_Dados_Item_CodiItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG033Entrada_Dados_Item_CodiItem_Cfeitecodcodigo = "";
         gxTv_SdtSDTDIG033Entrada_Dados_Item_CodiItem_Cfeitecodtpocodigo = "";
      }

      /// <summary>
      /// Stores the context before initialize runs. The parameterless constructor assigns the same
      /// string defaults but never sets context.
      /// </summary>
      public SdtSDTDIG033Entrada_Dados_Item_CodiItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the static map on the first call and returns its entry for value. The map is
      /// private and nothing in the class adds entries, so every lookup returns null.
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
         // The JSON keys keep mixed case, as in CFEIteCodSeq, while SetDirty below receives
         // Cfeitecodseq. Renaming a property means changing both spellings.
         AddObjectProperty("CFEIteCodSeq", gxTpr_Cfeitecodseq, false);
         AddObjectProperty("CFEIteCodCodigo", gxTpr_Cfeitecodcodigo, false);
         AddObjectProperty("CFEIteCodTpoCodigo", gxTpr_Cfeitecodtpocodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIteCodSeq" )]
      [XmlElement(ElementName="CFEIteCodSeq"  )]
      public short gxTpr_Cfeitecodseq
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_CodiItem_Cfeitecodseq ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_CodiItem_Cfeitecodseq = value;
            SetDirty("Cfeitecodseq");
         }
      }

      [SoapElement(ElementName="CFEIteCodCodigo" )]
      [XmlElement(ElementName="CFEIteCodCodigo"  )]
      public string gxTpr_Cfeitecodcodigo
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_CodiItem_Cfeitecodcodigo ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_CodiItem_Cfeitecodcodigo = value;
            SetDirty("Cfeitecodcodigo");
         }
      }

      [SoapElement(ElementName="CFEIteCodTpoCodigo" )]
      [XmlElement(ElementName="CFEIteCodTpoCodigo"  )]
      public string gxTpr_Cfeitecodtpocodigo
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_CodiItem_Cfeitecodtpocodigo ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_CodiItem_Cfeitecodtpocodigo = value;
            SetDirty("Cfeitecodtpocodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG033Entrada_Dados_Item_CodiItem_Cfeitecodcodigo = "";
         gxTv_SdtSDTDIG033Entrada_Dados_Item_CodiItem_Cfeitecodtpocodigo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDIG033Entrada_Dados_Item_CodiItem_Cfeitecodseq ;
      protected string gxTv_SdtSDTDIG033Entrada_Dados_Item_CodiItem_Cfeitecodcodigo ;
      protected string gxTv_SdtSDTDIG033Entrada_Dados_Item_CodiItem_Cfeitecodtpocodigo ;
      #endregion
   }
}
