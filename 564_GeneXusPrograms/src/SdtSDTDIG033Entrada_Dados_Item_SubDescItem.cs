/*
 * Holds one SubDesc entry of an item: a short sequence, a short type and a decimal amount. These
 * are serialized to XML and SOAP through the element-name attributes and to JSON through ToJSON.
 * With only value-type fields, both constructors leave everything at zero and initialize returns
 * at once. Every setter assigns its field and then passes the lowercase field name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG033Entrada.Dados.Item.SubDescItem")]
   [XmlType(TypeName="SDTDIG033Entrada.Dados.Item.SubDescItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG033Entrada_Dados_Item_SubDescItem : GxUserType
   {
      public SdtSDTDIG033Entrada_Dados_Item_SubDescItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Assigns context before initialize. That is the only difference from the parameterless
      /// constructor, which XmlSerializer uses when it rebuilds the object.
      /// </summary>
      public SdtSDTDIG033Entrada_Dados_Item_SubDescItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static and lazily created. The class never fills it, so JsonMap yields null
      /// whatever key is passed.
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
         // Every call writes all three keys. An object with only the value set, say 12.50, still
         // emits CFEIteSubDescSeq 0 and CFEIteSubDescTipo 0.
         AddObjectProperty("CFEIteSubDescSeq", gxTpr_Cfeitesubdescseq, false);
         AddObjectProperty("CFEIteSubDescTipo", gxTpr_Cfeitesubdesctipo, false);
         AddObjectProperty("CFEIteSubDescValor", gxTpr_Cfeitesubdescvalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIteSubDescSeq" )]
      [XmlElement(ElementName="CFEIteSubDescSeq"  )]
      public short gxTpr_Cfeitesubdescseq
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_SubDescItem_Cfeitesubdescseq ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_SubDescItem_Cfeitesubdescseq = value;
            SetDirty("Cfeitesubdescseq");
         }
      }

      [SoapElement(ElementName="CFEIteSubDescTipo" )]
      [XmlElement(ElementName="CFEIteSubDescTipo"  )]
      public short gxTpr_Cfeitesubdesctipo
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_SubDescItem_Cfeitesubdesctipo ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_SubDescItem_Cfeitesubdesctipo = value;
            SetDirty("Cfeitesubdesctipo");
         }
      }

      [SoapElement(ElementName="CFEIteSubDescValor" )]
      [XmlElement(ElementName="CFEIteSubDescValor"  )]
      public decimal gxTpr_Cfeitesubdescvalor
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_SubDescItem_Cfeitesubdescvalor ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_SubDescItem_Cfeitesubdescvalor = value;
            SetDirty("Cfeitesubdescvalor");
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
      protected short gxTv_SdtSDTDIG033Entrada_Dados_Item_SubDescItem_Cfeitesubdescseq ;
      protected short gxTv_SdtSDTDIG033Entrada_Dados_Item_SubDescItem_Cfeitesubdesctipo ;
      protected decimal gxTv_SdtSDTDIG033Entrada_Dados_Item_SubDescItem_Cfeitesubdescvalor ;
      #endregion
   }
}
