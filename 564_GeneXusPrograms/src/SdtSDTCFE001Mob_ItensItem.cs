/*
 * Holds one entry of the Itens list of SDTCFE001Mob: four strings, five short values and two
 * decimals. Each sits behind a gxTpr_ property whose setter also calls SetDirty with the member
 * name. ToJSON writes all ten members in a fixed order, so unset numbers appear as 0 and unset
 * strings as "". The XmlRoot name "SDTCFE001Mob.ItensItem" is the same string the parent passes
 * when it creates its collection of these entries.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted element name links this type to the parent's Itens list; XmlSerializerFormat makes
   /// WCF honour these XML attributes.
   /// </summary>
   [XmlRoot(ElementName="SDTCFE001Mob.ItensItem")]
   [XmlType(TypeName="SDTCFE001Mob.ItensItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE001Mob_ItensItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it sets only the four string fields to "", and the short and
      /// decimal fields keep their default of 0.
      /// </summary>
      public SdtSDTCFE001Mob_ItensItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteageresponsavel = "";
         gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitedescricao = "";
         gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitenome = "";
         gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteunimedida = "";
      }

      /// <summary>
      /// Keeps the context, then runs initialize, which clears the same four strings.
      /// </summary>
      public SdtSDTCFE001Mob_ItensItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Same lazy static lookup as the parent: the table is created on the first call, and an
      /// absent key returns null.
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
      /// Every member is added as it is with no conversion, since this class has no date field; the
      /// order of the calls sets the key order.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEIteAgeResponsavel", gxTpr_Cfeiteageresponsavel, false);
         AddObjectProperty("CFEIteDescricao", gxTpr_Cfeitedescricao, false);
         AddObjectProperty("CFEIteIndFaturacao", gxTpr_Cfeiteindfaturacao, false);
         AddObjectProperty("CFEIteNome", gxTpr_Cfeitenome, false);
         AddObjectProperty("CFEIteQtdDecimais", gxTpr_Cfeiteqtddecimais, false);
         AddObjectProperty("CFEIteQuantidade", gxTpr_Cfeitequantidade, false);
         AddObjectProperty("CFEIteSeq", gxTpr_Cfeiteseq, false);
         AddObjectProperty("CFEIteUniMedida", gxTpr_Cfeiteunimedida, false);
         AddObjectProperty("CFEIteValItem", gxTpr_Cfeitevalitem, false);
         AddObjectProperty("CFEIteValUnitario", gxTpr_Cfeitevalunitario, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIteAgeResponsavel" )]
      [XmlElement(ElementName="CFEIteAgeResponsavel"  )]
      public string gxTpr_Cfeiteageresponsavel
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteageresponsavel ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteageresponsavel = value;
            SetDirty("Cfeiteageresponsavel");
         }
      }

      [SoapElement(ElementName="CFEIteDescricao" )]
      [XmlElement(ElementName="CFEIteDescricao"  )]
      public string gxTpr_Cfeitedescricao
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitedescricao ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitedescricao = value;
            SetDirty("Cfeitedescricao");
         }
      }

      /// <summary>
      /// Short; holds whole numbers from -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="CFEIteIndFaturacao" )]
      [XmlElement(ElementName="CFEIteIndFaturacao"  )]
      public short gxTpr_Cfeiteindfaturacao
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteindfaturacao ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteindfaturacao = value;
            SetDirty("Cfeiteindfaturacao");
         }
      }

      [SoapElement(ElementName="CFEIteNome" )]
      [XmlElement(ElementName="CFEIteNome"  )]
      public string gxTpr_Cfeitenome
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitenome ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitenome = value;
            SetDirty("Cfeitenome");
         }
      }

      [SoapElement(ElementName="CFEIteQtdDecimais" )]
      [XmlElement(ElementName="CFEIteQtdDecimais"  )]
      public short gxTpr_Cfeiteqtddecimais
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteqtddecimais ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteqtddecimais = value;
            SetDirty("Cfeiteqtddecimais");
         }
      }

      /// <summary>
      /// A short holds whole numbers only, from -32768 to 32767, so a value such as 2.5 cannot be
      /// assigned here.
      /// </summary>
      [SoapElement(ElementName="CFEIteQuantidade" )]
      [XmlElement(ElementName="CFEIteQuantidade"  )]
      public short gxTpr_Cfeitequantidade
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitequantidade ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitequantidade = value;
            SetDirty("Cfeitequantidade");
         }
      }

      [SoapElement(ElementName="CFEIteSeq" )]
      [XmlElement(ElementName="CFEIteSeq"  )]
      public short gxTpr_Cfeiteseq
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteseq ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteseq = value;
            SetDirty("Cfeiteseq");
         }
      }

      [SoapElement(ElementName="CFEIteUniMedida" )]
      [XmlElement(ElementName="CFEIteUniMedida"  )]
      public string gxTpr_Cfeiteunimedida
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteunimedida ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteunimedida = value;
            SetDirty("Cfeiteunimedida");
         }
      }

      /// <summary>
      /// Decimal. No code in this class derives it from the other fields: each value is set on its
      /// own through its setter.
      /// </summary>
      [SoapElement(ElementName="CFEIteValItem" )]
      [XmlElement(ElementName="CFEIteValItem"  )]
      public decimal gxTpr_Cfeitevalitem
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitevalitem ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitevalitem = value;
            SetDirty("Cfeitevalitem");
         }
      }

      [SoapElement(ElementName="CFEIteValUnitario" )]
      [XmlElement(ElementName="CFEIteValUnitario"  )]
      public decimal gxTpr_Cfeitevalunitario
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitevalunitario ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitevalunitario = value;
            SetDirty("Cfeitevalunitario");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the four strings; the short and decimal fields keep whatever values they hold,
      /// and SetDirty is not called.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteageresponsavel = "";
         gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitedescricao = "";
         gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitenome = "";
         gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteunimedida = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every entry object shares one name table.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteageresponsavel ;
      protected string gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitedescricao ;
      protected short gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteindfaturacao ;
      protected string gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitenome ;
      protected short gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteqtddecimais ;
      protected short gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitequantidade ;
      protected short gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteseq ;
      protected string gxTv_SdtSDTCFE001Mob_ItensItem_Cfeiteunimedida ;
      protected decimal gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitevalitem ;
      protected decimal gxTv_SdtSDTCFE001Mob_ItensItem_Cfeitevalunitario ;
      #endregion
   }
}
