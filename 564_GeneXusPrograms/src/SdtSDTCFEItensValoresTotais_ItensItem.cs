/*
 * Holds one line item with three strings, two shorts, ten decimal quantities, prices, percentages
 * and amounts, and a nested list of ItensRetPercItem records. Scalar properties are plain get/set
 * pairs over protected fields, and SetDirty is called on every set. The nested list is created
 * lazily on the first read of gxTpr_Itensretperc, and ToJSON writes it only when its backing field
 * is non-null. Whether the list appears in the JSON therefore depends on whether any code has read
 * or assigned it, not on whether it holds entries.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type name SDTCFEItensValoresTotais.ItensItem, with an empty namespace, is
   /// what serialized data must carry; it is independent of the C# class name.
   /// </summary>
   [XmlRoot(ElementName="SDTCFEItensValoresTotais.ItensItem")]
   [XmlType(TypeName="SDTCFEItensValoresTotais.ItensItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEItensValoresTotais_ItensItem : GxUserType
   {
      /// <summary>
      /// The serializer builds the object through this constructor. It sets the three strings to
      /// empty directly, while the list field stays null until its getter runs.
      /// </summary>
      public SdtSDTCFEItensValoresTotais_ItensItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteageresponsavel = "";
         gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitenome = "";
         gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteunimedida = "";
      }

      /// <summary>
      /// Stores the context before calling initialize; the same context is later handed to the
      /// ItensRetPerc collection that the getter creates on demand.
      /// </summary>
      public SdtSDTCFEItensValoresTotais_ItensItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lookup in the static, initially empty table; because the Hashtable indexer returns null
      /// for an absent key, any name not added yields null.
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
      /// Emits the fifteen scalar properties sorted by JSON name, each one always, even when it is
      /// zero or empty; for example, a fresh item produces CFEIteQuantidade as 0 and CFEIteNome as
      /// an empty string.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEIteAgeResponsavel", gxTpr_Cfeiteageresponsavel, false);
         AddObjectProperty("CFEIteIMESI", gxTpr_Cfeiteimesi, false);
         AddObjectProperty("CFEIteIndFaturacao", gxTpr_Cfeiteindfaturacao, false);
         AddObjectProperty("CFEIteNome", gxTpr_Cfeitenome, false);
         AddObjectProperty("CFEIteOutTaxa", gxTpr_Cfeiteouttaxa, false);
         AddObjectProperty("CFEIteOutValor", gxTpr_Cfeiteoutvalor, false);
         AddObjectProperty("CFEItePercAdicional", gxTpr_Cfeitepercadicional, false);
         AddObjectProperty("CFEItePercDesconto", gxTpr_Cfeitepercdesconto, false);
         AddObjectProperty("CFEIteQuantidade", gxTpr_Cfeitequantidade, false);
         AddObjectProperty("CFEIteSeq", gxTpr_Cfeiteseq, false);
         AddObjectProperty("CFEIteUniMedida", gxTpr_Cfeiteunimedida, false);
         AddObjectProperty("CFEIteValAdicional", gxTpr_Cfeitevaladicional, false);
         AddObjectProperty("CFEIteValDesconto", gxTpr_Cfeitevaldesconto, false);
         AddObjectProperty("CFEIteValItem", gxTpr_Cfeitevalitem, false);
         AddObjectProperty("CFEIteValUnitario", gxTpr_Cfeitevalunitario, false);
         // Tests the backing field, not the property, so producing JSON never creates the list.
         // Example: a new item gives no ItensRetPerc key; after one read of gxTpr_Itensretperc,
         // the key appears holding an empty list.
         if ( gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Itensretperc != null )
         {
            AddObjectProperty("ItensRetPerc", gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Itensretperc, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// String properties accept null through the setter; only the constructors and initialize
      /// guarantee an empty string instead.
      /// </summary>
      [SoapElement(ElementName="CFEIteAgeResponsavel" )]
      [XmlElement(ElementName="CFEIteAgeResponsavel"  )]
      public string gxTpr_Cfeiteageresponsavel
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteageresponsavel ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteageresponsavel = value;
            SetDirty("Cfeiteageresponsavel");
         }
      }

      /// <summary>
      /// All the amount, rate and quantity members are decimal, so values such as 3.5 units at
      /// 19.99 keep exact decimal digits. No code here multiplies or checks them against one
      /// another.
      /// </summary>
      [SoapElement(ElementName="CFEIteIMESI" )]
      [XmlElement(ElementName="CFEIteIMESI"  )]
      public decimal gxTpr_Cfeiteimesi
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteimesi ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteimesi = value;
            SetDirty("Cfeiteimesi");
         }
      }

      [SoapElement(ElementName="CFEIteIndFaturacao" )]
      [XmlElement(ElementName="CFEIteIndFaturacao"  )]
      public short gxTpr_Cfeiteindfaturacao
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteindfaturacao ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteindfaturacao = value;
            SetDirty("Cfeiteindfaturacao");
         }
      }

      [SoapElement(ElementName="CFEIteNome" )]
      [XmlElement(ElementName="CFEIteNome"  )]
      public string gxTpr_Cfeitenome
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitenome ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitenome = value;
            SetDirty("Cfeitenome");
         }
      }

      [SoapElement(ElementName="CFEIteOutTaxa" )]
      [XmlElement(ElementName="CFEIteOutTaxa"  )]
      public decimal gxTpr_Cfeiteouttaxa
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteouttaxa ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteouttaxa = value;
            SetDirty("Cfeiteouttaxa");
         }
      }

      [SoapElement(ElementName="CFEIteOutValor" )]
      [XmlElement(ElementName="CFEIteOutValor"  )]
      public decimal gxTpr_Cfeiteoutvalor
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteoutvalor ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteoutvalor = value;
            SetDirty("Cfeiteoutvalor");
         }
      }

      [SoapElement(ElementName="CFEItePercAdicional" )]
      [XmlElement(ElementName="CFEItePercAdicional"  )]
      public decimal gxTpr_Cfeitepercadicional
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitepercadicional ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitepercadicional = value;
            SetDirty("Cfeitepercadicional");
         }
      }

      [SoapElement(ElementName="CFEItePercDesconto" )]
      [XmlElement(ElementName="CFEItePercDesconto"  )]
      public decimal gxTpr_Cfeitepercdesconto
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitepercdesconto ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitepercdesconto = value;
            SetDirty("Cfeitepercdesconto");
         }
      }

      [SoapElement(ElementName="CFEIteQuantidade" )]
      [XmlElement(ElementName="CFEIteQuantidade"  )]
      public decimal gxTpr_Cfeitequantidade
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitequantidade ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitequantidade = value;
            SetDirty("Cfeitequantidade");
         }
      }

      /// <summary>
      /// Short, range -32768 to 32767; no uniqueness or ordering of sequence numbers is enforced
      /// here.
      /// </summary>
      [SoapElement(ElementName="CFEIteSeq" )]
      [XmlElement(ElementName="CFEIteSeq"  )]
      public short gxTpr_Cfeiteseq
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteseq ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteseq = value;
            SetDirty("Cfeiteseq");
         }
      }

      [SoapElement(ElementName="CFEIteUniMedida" )]
      [XmlElement(ElementName="CFEIteUniMedida"  )]
      public string gxTpr_Cfeiteunimedida
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteunimedida ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteunimedida = value;
            SetDirty("Cfeiteunimedida");
         }
      }

      [SoapElement(ElementName="CFEIteValAdicional" )]
      [XmlElement(ElementName="CFEIteValAdicional"  )]
      public decimal gxTpr_Cfeitevaladicional
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitevaladicional ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitevaladicional = value;
            SetDirty("Cfeitevaladicional");
         }
      }

      [SoapElement(ElementName="CFEIteValDesconto" )]
      [XmlElement(ElementName="CFEIteValDesconto"  )]
      public decimal gxTpr_Cfeitevaldesconto
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitevaldesconto ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitevaldesconto = value;
            SetDirty("Cfeitevaldesconto");
         }
      }

      /// <summary>
      /// Stored as given; it is not computed from quantity, unit price, discount or additional
      /// values. Setting CFEIteQuantidade to 2 leaves this at its previous value.
      /// </summary>
      [SoapElement(ElementName="CFEIteValItem" )]
      [XmlElement(ElementName="CFEIteValItem"  )]
      public decimal gxTpr_Cfeitevalitem
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitevalitem ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitevalitem = value;
            SetDirty("Cfeitevalitem");
         }
      }

      [SoapElement(ElementName="CFEIteValUnitario" )]
      [XmlElement(ElementName="CFEIteValUnitario"  )]
      public decimal gxTpr_Cfeitevalunitario
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitevalunitario ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitevalunitario = value;
            SetDirty("Cfeitevalunitario");
         }
      }

      /// <summary>
      /// XmlArray wraps the list in an ItensRetPerc element with one ItensRetPercItem child per
      /// entry; IsNullable=false means a null entry is left out rather than written as a nil
      /// element.
      /// </summary>
      [SoapElement(ElementName="ItensRetPerc" )]
      [XmlArray(ElementName="ItensRetPerc"  )]
      [XmlArrayItemAttribute(ElementName="ItensRetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem> gxTpr_Itensretperc
      {
         // Creates an empty collection on first read, passing the context and the item type name,
         // so callers can add to it without a null check. This creation does not call SetDirty,
         // while assigning through the setter does.
         get {
            if ( gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Itensretperc == null )
            {
               gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Itensretperc = new GXBaseCollection<SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem>( context, "SDTCFEItensValoresTotais.ItensItem.ItensRetPercItem", "");
            }
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Itensretperc ;
         }
         // Accepts any collection, including null; after a null assignment, ToJSON omits the key
         // until the next read rebuilds a fresh empty list.
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Itensretperc = value;
            SetDirty("Itensretperc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three strings; the decimals, shorts and the nested list keep their current
      /// contents.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteageresponsavel = "";
         gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitenome = "";
         gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteunimedida = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteageresponsavel ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteimesi ;
      protected short gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteindfaturacao ;
      protected string gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitenome ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteouttaxa ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteoutvalor ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitepercadicional ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitepercdesconto ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitequantidade ;
      protected short gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteseq ;
      protected string gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeiteunimedida ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitevaladicional ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitevaldesconto ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitevalitem ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Cfeitevalunitario ;
      /// <summary>
      /// Explicitly null so the lazy getter and the null test in ToJSON agree on whether the list
      /// has been materialized.
      /// </summary>
      protected GXBaseCollection<SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem> gxTv_SdtSDTCFEItensValoresTotais_ItensItem_Itensretperc=null ;
      #endregion
   }
}
