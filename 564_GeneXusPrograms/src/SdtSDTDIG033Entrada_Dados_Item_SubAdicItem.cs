/*
 * Holds one SubAdic entry of an item as two short values, a sequence and a type, plus a decimal
 * amount. These are exchanged as XML, SOAP or JSON under the element names in the attributes. All
 * three fields are value types, so initialize has nothing to set and every field starts at zero.
 * Setters store the value and then call SetDirty with the lowercase field name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG033Entrada.Dados.Item.SubAdicItem")]
   [XmlType(TypeName="SDTDIG033Entrada.Dados.Item.SubAdicItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG033Entrada_Dados_Item_SubAdicItem : GxUserType
   {
      /// <summary>
      /// There is nothing to assign: every field is a value type defaulting to 0, and context is
      /// left unassigned on this path.
      /// </summary>
      public SdtSDTDIG033Entrada_Dados_Item_SubAdicItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIG033Entrada_Dados_Item_SubAdicItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static map on first use. No entries are ever added in this class, so
      /// the cast returns null for every key.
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
         // Keys are written in the order sequence, type, value, so a fresh object emits 0, 0 and
         // 0.
         AddObjectProperty("CFEIteSubAdiSeq", gxTpr_Cfeitesubadiseq, false);
         AddObjectProperty("CFEIteSubAdiTipo", gxTpr_Cfeitesubaditipo, false);
         AddObjectProperty("CFEIteSubAdiValor", gxTpr_Cfeitesubadivalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIteSubAdiSeq" )]
      [XmlElement(ElementName="CFEIteSubAdiSeq"  )]
      public short gxTpr_Cfeitesubadiseq
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_SubAdicItem_Cfeitesubadiseq ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_SubAdicItem_Cfeitesubadiseq = value;
            SetDirty("Cfeitesubadiseq");
         }
      }

      /// <summary>
      /// The type is a plain short with no range check, so any value from -32768 to 32767 is
      /// accepted.
      /// </summary>
      [SoapElement(ElementName="CFEIteSubAdiTipo" )]
      [XmlElement(ElementName="CFEIteSubAdiTipo"  )]
      public short gxTpr_Cfeitesubaditipo
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_SubAdicItem_Cfeitesubaditipo ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_SubAdicItem_Cfeitesubaditipo = value;
            SetDirty("Cfeitesubaditipo");
         }
      }

      [SoapElement(ElementName="CFEIteSubAdiValor" )]
      [XmlElement(ElementName="CFEIteSubAdiValor"  )]
      public decimal gxTpr_Cfeitesubadivalor
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_SubAdicItem_Cfeitesubadivalor ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_SubAdicItem_Cfeitesubadivalor = value;
            SetDirty("Cfeitesubadivalor");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDIG033Entrada_Dados_Item_SubAdicItem_Cfeitesubadiseq ;
      protected short gxTv_SdtSDTDIG033Entrada_Dados_Item_SubAdicItem_Cfeitesubaditipo ;
      protected decimal gxTv_SdtSDTDIG033Entrada_Dados_Item_SubAdicItem_Cfeitesubadivalor ;
      #endregion
   }
}
