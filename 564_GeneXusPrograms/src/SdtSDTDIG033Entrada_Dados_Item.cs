/*
 * Describes one Item of SDTDIG033Entrada.Dados: four strings, two shorts, ten decimals and four
 * lists of child records. The scalars are plain fields behind getters and setters that report a
 * lower-cased name to SetDirty. The four lists are GXBaseCollection instances that each getter
 * creates empty on first read. ToJSON walks the sixteen scalars in alphabetical key order and then
 * adds each list only if its field is already non-null. Both constructors leave every string
 * empty, the numbers at zero and the lists null, so a fresh item's JSON carries no list keys at
 * all.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG033Entrada.Dados.Item")]
   [XmlType(TypeName="SDTDIG033Entrada.Dados.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG033Entrada_Dados_Item : GxUserType
   {
      /// <summary>
      /// XmlSerializer builds instances through this public parameterless form. It skips
      /// initialize, so it fills the four string fields directly. It does not assign the context,
      /// so lists created later by the getters receive whatever the context field holds.
      /// </summary>
      public SdtSDTDIG033Entrada_Dados_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteageresponsavel = "";
         gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitedescricao = "";
         gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitenome = "";
         gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteunimedida = "";
      }

      /// <summary>
      /// Saves the context first, since the collection getters pass it on to every list they
      /// create, then sets the strings through initialize.
      /// </summary>
      public SdtSDTDIG033Entrada_Dados_Item( IGxContext context )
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
         // The table is static, so every item instance shares it. It is created on the first call,
         // and a name with no entry yields null from the Hashtable indexer.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes keys in the order shown, so the JSON lists the scalars alphabetically by key and
      /// then Codi, ItensRetPerc, SubAdic and SubDesc.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // The sixteen scalar keys are always written, even when a string is empty or a number is
         // zero, so their presence in the output says nothing about whether a caller set them.
         AddObjectProperty("CFEIteAgeResponsavel", gxTpr_Cfeiteageresponsavel, false);
         AddObjectProperty("CFEIteDescricao", gxTpr_Cfeitedescricao, false);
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
         // Each list is tested through its backing field and not through gxTpr_Codi or the other
         // getters. Those getters would create an empty list, and the key would then always
         // appear. A list that was read once stays in the output even while it is empty.
         if ( gxTv_SdtSDTDIG033Entrada_Dados_Item_Codi != null )
         {
            AddObjectProperty("Codi", gxTv_SdtSDTDIG033Entrada_Dados_Item_Codi, false);
         }
         if ( gxTv_SdtSDTDIG033Entrada_Dados_Item_Itensretperc != null )
         {
            AddObjectProperty("ItensRetPerc", gxTv_SdtSDTDIG033Entrada_Dados_Item_Itensretperc, false);
         }
         if ( gxTv_SdtSDTDIG033Entrada_Dados_Item_Subadic != null )
         {
            AddObjectProperty("SubAdic", gxTv_SdtSDTDIG033Entrada_Dados_Item_Subadic, false);
         }
         if ( gxTv_SdtSDTDIG033Entrada_Dados_Item_Subdesc != null )
         {
            AddObjectProperty("SubDesc", gxTv_SdtSDTDIG033Entrada_Dados_Item_Subdesc, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The string setters store null as given; only the constructors and initialize supply the
      /// empty-string starting value.
      /// </summary>
      [SoapElement(ElementName="CFEIteAgeResponsavel" )]
      [XmlElement(ElementName="CFEIteAgeResponsavel"  )]
      public string gxTpr_Cfeiteageresponsavel
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteageresponsavel ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteageresponsavel = value;
            SetDirty("Cfeiteageresponsavel");
         }
      }

      [SoapElement(ElementName="CFEIteDescricao" )]
      [XmlElement(ElementName="CFEIteDescricao"  )]
      public string gxTpr_Cfeitedescricao
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitedescricao ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitedescricao = value;
            SetDirty("Cfeitedescricao");
         }
      }

      /// <summary>
      /// Decimal fields keep whatever scale and sign the caller gives. Nothing here checks ranges
      /// or ties values such as CFEIteQuantidade, CFEIteValUnitario and CFEIteValItem together.
      /// </summary>
      [SoapElement(ElementName="CFEIteIMESI" )]
      [XmlElement(ElementName="CFEIteIMESI"  )]
      public decimal gxTpr_Cfeiteimesi
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteimesi ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteimesi = value;
            SetDirty("Cfeiteimesi");
         }
      }

      /// <summary>
      /// Short fields start at zero, which is also what they show when never set.
      /// </summary>
      [SoapElement(ElementName="CFEIteIndFaturacao" )]
      [XmlElement(ElementName="CFEIteIndFaturacao"  )]
      public short gxTpr_Cfeiteindfaturacao
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteindfaturacao ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteindfaturacao = value;
            SetDirty("Cfeiteindfaturacao");
         }
      }

      [SoapElement(ElementName="CFEIteNome" )]
      [XmlElement(ElementName="CFEIteNome"  )]
      public string gxTpr_Cfeitenome
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitenome ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitenome = value;
            SetDirty("Cfeitenome");
         }
      }

      /// <summary>
      /// CFEIteOutTaxa and CFEIteOutValor are independent decimals; setting one leaves the other
      /// unchanged, and neither is derived from the rest.
      /// </summary>
      [SoapElement(ElementName="CFEIteOutTaxa" )]
      [XmlElement(ElementName="CFEIteOutTaxa"  )]
      public decimal gxTpr_Cfeiteouttaxa
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteouttaxa ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteouttaxa = value;
            SetDirty("Cfeiteouttaxa");
         }
      }

      [SoapElement(ElementName="CFEIteOutValor" )]
      [XmlElement(ElementName="CFEIteOutValor"  )]
      public decimal gxTpr_Cfeiteoutvalor
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteoutvalor ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteoutvalor = value;
            SetDirty("Cfeiteoutvalor");
         }
      }

      /// <summary>
      /// Pairs such as CFEItePercAdicional and CFEIteValAdicional are stored separately and neither
      /// setter updates the other, so the pair stays consistent only if the caller sets both.
      /// </summary>
      [SoapElement(ElementName="CFEItePercAdicional" )]
      [XmlElement(ElementName="CFEItePercAdicional"  )]
      public decimal gxTpr_Cfeitepercadicional
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitepercadicional ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitepercadicional = value;
            SetDirty("Cfeitepercadicional");
         }
      }

      [SoapElement(ElementName="CFEItePercDesconto" )]
      [XmlElement(ElementName="CFEItePercDesconto"  )]
      public decimal gxTpr_Cfeitepercdesconto
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitepercdesconto ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitepercdesconto = value;
            SetDirty("Cfeitepercdesconto");
         }
      }

      [SoapElement(ElementName="CFEIteQuantidade" )]
      [XmlElement(ElementName="CFEIteQuantidade"  )]
      public decimal gxTpr_Cfeitequantidade
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitequantidade ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitequantidade = value;
            SetDirty("Cfeitequantidade");
         }
      }

      /// <summary>
      /// CFEIteSeq here is separate from the CFEIteSeq field of SdtSDTDIG032Entrada_Dados; the two
      /// types share a key name but no storage.
      /// </summary>
      [SoapElement(ElementName="CFEIteSeq" )]
      [XmlElement(ElementName="CFEIteSeq"  )]
      public short gxTpr_Cfeiteseq
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteseq ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteseq = value;
            SetDirty("Cfeiteseq");
         }
      }

      [SoapElement(ElementName="CFEIteUniMedida" )]
      [XmlElement(ElementName="CFEIteUniMedida"  )]
      public string gxTpr_Cfeiteunimedida
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteunimedida ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteunimedida = value;
            SetDirty("Cfeiteunimedida");
         }
      }

      [SoapElement(ElementName="CFEIteValAdicional" )]
      [XmlElement(ElementName="CFEIteValAdicional"  )]
      public decimal gxTpr_Cfeitevaladicional
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitevaladicional ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitevaladicional = value;
            SetDirty("Cfeitevaladicional");
         }
      }

      [SoapElement(ElementName="CFEIteValDesconto" )]
      [XmlElement(ElementName="CFEIteValDesconto"  )]
      public decimal gxTpr_Cfeitevaldesconto
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitevaldesconto ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitevaldesconto = value;
            SetDirty("Cfeitevaldesconto");
         }
      }

      [SoapElement(ElementName="CFEIteValItem" )]
      [XmlElement(ElementName="CFEIteValItem"  )]
      public decimal gxTpr_Cfeitevalitem
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitevalitem ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitevalitem = value;
            SetDirty("Cfeitevalitem");
         }
      }

      [SoapElement(ElementName="CFEIteValUnitario" )]
      [XmlElement(ElementName="CFEIteValUnitario"  )]
      public decimal gxTpr_Cfeitevalunitario
      {
         get {
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitevalunitario ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitevalunitario = value;
            SetDirty("Cfeitevalunitario");
         }
      }

      /// <summary>
      /// The XmlArray and XmlArrayItem attributes make the serializer write a Codi element holding
      /// one CodiItem element per entry, unlike the scalar properties, which use XmlElement.
      /// </summary>
      [SoapElement(ElementName="Codi" )]
      [XmlArray(ElementName="Codi"  )]
      [XmlArrayItemAttribute(ElementName="CodiItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG033Entrada_Dados_Item_CodiItem> gxTpr_Codi
      {
         get {
            if ( gxTv_SdtSDTDIG033Entrada_Dados_Item_Codi == null )
            {
               // The second argument is the dotted type name of the entry class, matching the
               // XmlType naming used across these classes. Creating the list here does not call
               // SetDirty, so only an explicit assignment marks Codi.
               gxTv_SdtSDTDIG033Entrada_Dados_Item_Codi = new GXBaseCollection<SdtSDTDIG033Entrada_Dados_Item_CodiItem>( context, "SDTDIG033Entrada.Dados.Item.CodiItem", "");
            }
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Codi ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Codi = value;
            SetDirty("Codi");
         }
      }

      /// <summary>
      /// Same shape as Codi: an ItensRetPerc wrapper element with one ItensRetPercItem element per
      /// entry. Its dirty name is Itensretperc in lower case.
      /// </summary>
      [SoapElement(ElementName="ItensRetPerc" )]
      [XmlArray(ElementName="ItensRetPerc"  )]
      [XmlArrayItemAttribute(ElementName="ItensRetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG033Entrada_Dados_Item_ItensRetPercItem> gxTpr_Itensretperc
      {
         get {
            if ( gxTv_SdtSDTDIG033Entrada_Dados_Item_Itensretperc == null )
            {
               gxTv_SdtSDTDIG033Entrada_Dados_Item_Itensretperc = new GXBaseCollection<SdtSDTDIG033Entrada_Dados_Item_ItensRetPercItem>( context, "SDTDIG033Entrada.Dados.Item.ItensRetPercItem", "");
            }
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Itensretperc ;
         }
         set {
            // Assigning null is stored as is; the next read of the getter then replaces it with a
            // new empty list, while ToJSON in the meantime leaves the key out.
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Itensretperc = value;
            SetDirty("Itensretperc");
         }
      }

      /// <summary>
      /// SubAdic and SubDesc follow the same lazy pattern; each has its own list, so adding to one
      /// never touches the other.
      /// </summary>
      [SoapElement(ElementName="SubAdic" )]
      [XmlArray(ElementName="SubAdic"  )]
      [XmlArrayItemAttribute(ElementName="SubAdicItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG033Entrada_Dados_Item_SubAdicItem> gxTpr_Subadic
      {
         get {
            if ( gxTv_SdtSDTDIG033Entrada_Dados_Item_Subadic == null )
            {
               gxTv_SdtSDTDIG033Entrada_Dados_Item_Subadic = new GXBaseCollection<SdtSDTDIG033Entrada_Dados_Item_SubAdicItem>( context, "SDTDIG033Entrada.Dados.Item.SubAdicItem", "");
            }
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Subadic ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Subadic = value;
            SetDirty("Subadic");
         }
      }

      [SoapElement(ElementName="SubDesc" )]
      [XmlArray(ElementName="SubDesc"  )]
      [XmlArrayItemAttribute(ElementName="SubDescItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG033Entrada_Dados_Item_SubDescItem> gxTpr_Subdesc
      {
         get {
            if ( gxTv_SdtSDTDIG033Entrada_Dados_Item_Subdesc == null )
            {
               gxTv_SdtSDTDIG033Entrada_Dados_Item_Subdesc = new GXBaseCollection<SdtSDTDIG033Entrada_Dados_Item_SubDescItem>( context, "SDTDIG033Entrada.Dados.Item.SubDescItem", "");
            }
            return gxTv_SdtSDTDIG033Entrada_Dados_Item_Subdesc ;
         }
         set {
            gxTv_SdtSDTDIG033Entrada_Dados_Item_Subdesc = value;
            SetDirty("Subdesc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the four strings; the decimals, shorts and the four lists keep their current
      /// values, so calling it again on a used item does not clear numbers or lists.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteageresponsavel = "";
         gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitedescricao = "";
         gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitenome = "";
         gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteunimedida = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The strings start empty through the constructors, while the decimal fields have no
      /// initializer and start at 0m.
      /// </summary>
      protected string gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteageresponsavel ;
      protected string gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitedescricao ;
      protected decimal gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteimesi ;
      protected short gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteindfaturacao ;
      protected string gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitenome ;
      protected decimal gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteouttaxa ;
      protected decimal gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteoutvalor ;
      protected decimal gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitepercadicional ;
      protected decimal gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitepercdesconto ;
      protected decimal gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitequantidade ;
      protected short gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteseq ;
      protected string gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeiteunimedida ;
      protected decimal gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitevaladicional ;
      protected decimal gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitevaldesconto ;
      protected decimal gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitevalitem ;
      protected decimal gxTv_SdtSDTDIG033Entrada_Dados_Item_Cfeitevalunitario ;
      /// <summary>
      /// The four list fields start null and are filled only by their getters or setters; ToJSON
      /// relies on this null to decide whether to write each list.
      /// </summary>
      protected GXBaseCollection<SdtSDTDIG033Entrada_Dados_Item_CodiItem> gxTv_SdtSDTDIG033Entrada_Dados_Item_Codi=null ;
      protected GXBaseCollection<SdtSDTDIG033Entrada_Dados_Item_ItensRetPercItem> gxTv_SdtSDTDIG033Entrada_Dados_Item_Itensretperc=null ;
      protected GXBaseCollection<SdtSDTDIG033Entrada_Dados_Item_SubAdicItem> gxTv_SdtSDTDIG033Entrada_Dados_Item_Subadic=null ;
      protected GXBaseCollection<SdtSDTDIG033Entrada_Dados_Item_SubDescItem> gxTv_SdtSDTDIG033Entrada_Dados_Item_Subdesc=null ;
      #endregion
   }
}
