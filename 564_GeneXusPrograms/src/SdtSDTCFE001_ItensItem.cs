/*
 * Holds one item record and exposes each field through a property that XmlSerializer, SOAP
 * formatting and the JSON writer all use under the same element names. Scalar setters store the
 * value and then pass the property's short name to the inherited SetDirty. The four nested lists
 * are created only when first read. ToJSON writes every scalar but only those lists whose backing
 * field is already non-null, so a list that was never read or assigned stays out of the JSON. Both
 * constructors start string fields as empty strings rather than null, and numeric fields start at
 * zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted root and type name, with an empty namespace, is the exact element name
   /// XmlSerializer writes and expects. The nested item classes follow the same
   /// "SDTCFE001.ItensItem.X" pattern, so changing a name here changes which XML documents map onto
   /// this class.
   /// </summary>
   [XmlRoot(ElementName="SDTCFE001.ItensItem")]
   [XmlType(TypeName="SDTCFE001.ItensItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE001_ItensItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer calls this constructor. It blanks the five strings itself instead of calling
      /// initialize, and it does not assign context, so the collection getters later pass whatever
      /// context the base already holds.
      /// </summary>
      public SdtSDTCFE001_ItensItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE001_ItensItem_Cfeiteageresponsavel = "";
         gxTv_SdtSDTCFE001_ItensItem_Cfeitedescricao = "";
         gxTv_SdtSDTCFE001_ItensItem_Cfeitencm = "";
         gxTv_SdtSDTCFE001_ItensItem_Cfeitenome = "";
         gxTv_SdtSDTCFE001_ItensItem_Cfeiteunimedida = "";
      }

      /// <summary>
      /// Stores the context before initializing. Each collection getter hands this context to the
      /// list it creates, so nested lists built from an object made here share the caller's
      /// context.
      /// </summary>
      public SdtSDTCFE001_ItensItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on first call; all instances of this class share it. Nothing in
      /// this class adds entries, so every lookup returns null. A null argument makes the Hashtable
      /// indexer throw ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// The parameterless form delegates with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Properties are written in the fixed order of these calls. Scalars are always written, so
      /// an unset decimal appears as 0 and an unset string as "".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEIteAgeResponsavel", gxTpr_Cfeiteageresponsavel, false);
         AddObjectProperty("CFEIteDescricao", gxTpr_Cfeitedescricao, false);
         AddObjectProperty("CFEIteIMESI", gxTpr_Cfeiteimesi, false);
         AddObjectProperty("CFEIteIndFaturacao", gxTpr_Cfeiteindfaturacao, false);
         AddObjectProperty("CFEIteNCM", gxTpr_Cfeitencm, false);
         AddObjectProperty("CFEIteNome", gxTpr_Cfeitenome, false);
         AddObjectProperty("CFEIteOutTaxa", gxTpr_Cfeiteouttaxa, false);
         AddObjectProperty("CFEIteOutValor", gxTpr_Cfeiteoutvalor, false);
         AddObjectProperty("CFEItePercAdicional", gxTpr_Cfeitepercadicional, false);
         AddObjectProperty("CFEItePercDesconto", gxTpr_Cfeitepercdesconto, false);
         AddObjectProperty("CFEIteQtdDecimais", gxTpr_Cfeiteqtddecimais, false);
         AddObjectProperty("CFEIteQuantidade", gxTpr_Cfeitequantidade, false);
         AddObjectProperty("CFEIteSeq", gxTpr_Cfeiteseq, false);
         AddObjectProperty("CFEIteUniMedida", gxTpr_Cfeiteunimedida, false);
         AddObjectProperty("CFEIteValAdicional", gxTpr_Cfeitevaladicional, false);
         AddObjectProperty("CFEIteValDesconto", gxTpr_Cfeitevaldesconto, false);
         AddObjectProperty("CFEIteValItem", gxTpr_Cfeitevalitem, false);
         AddObjectProperty("CFEIteValUnitario", gxTpr_Cfeitevalunitario, false);
         // Reads the backing field rather than gxTpr_Codi, because the getter would create an
         // empty list and then every item would emit an empty "Codi". The same reasoning applies
         // to the three checks below.
         if ( gxTv_SdtSDTCFE001_ItensItem_Codi != null )
         {
            AddObjectProperty("Codi", gxTv_SdtSDTCFE001_ItensItem_Codi, false);
         }
         if ( gxTv_SdtSDTCFE001_ItensItem_Itensretperc != null )
         {
            AddObjectProperty("ItensRetPerc", gxTv_SdtSDTCFE001_ItensItem_Itensretperc, false);
         }
         if ( gxTv_SdtSDTCFE001_ItensItem_Subadic != null )
         {
            AddObjectProperty("SubAdic", gxTv_SdtSDTCFE001_ItensItem_Subadic, false);
         }
         if ( gxTv_SdtSDTCFE001_ItensItem_Subdesc != null )
         {
            AddObjectProperty("SubDesc", gxTv_SdtSDTCFE001_ItensItem_Subdesc, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// String setters store whatever they receive. Assigning null replaces the "" set by the
      /// constructors, and that null then reaches the XML and JSON writers unchanged.
      /// </summary>
      [SoapElement(ElementName="CFEIteAgeResponsavel" )]
      [XmlElement(ElementName="CFEIteAgeResponsavel"  )]
      public string gxTpr_Cfeiteageresponsavel
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeiteageresponsavel ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeiteageresponsavel = value;
            // SetDirty receives the short name "Cfeiteageresponsavel", not the element name
            // "CFEIteAgeResponsavel". Every setter in this class follows that same casing rule.
            SetDirty("Cfeiteageresponsavel");
         }
      }

      [SoapElement(ElementName="CFEIteDescricao" )]
      [XmlElement(ElementName="CFEIteDescricao"  )]
      public string gxTpr_Cfeitedescricao
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitedescricao ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitedescricao = value;
            SetDirty("Cfeitedescricao");
         }
      }

      /// <summary>
      /// Decimal properties start at 0 and have no range or scale check here. For example, setting
      /// 12.3456 stores and serializes 12.3456 exactly.
      /// </summary>
      [SoapElement(ElementName="CFEIteIMESI" )]
      [XmlElement(ElementName="CFEIteIMESI"  )]
      public decimal gxTpr_Cfeiteimesi
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeiteimesi ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeiteimesi = value;
            SetDirty("Cfeiteimesi");
         }
      }

      /// <summary>
      /// Short properties hold -32768 to 32767. Nothing in this class validates the value beyond
      /// that type range.
      /// </summary>
      [SoapElement(ElementName="CFEIteIndFaturacao" )]
      [XmlElement(ElementName="CFEIteIndFaturacao"  )]
      public short gxTpr_Cfeiteindfaturacao
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeiteindfaturacao ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeiteindfaturacao = value;
            SetDirty("Cfeiteindfaturacao");
         }
      }

      [SoapElement(ElementName="CFEIteNCM" )]
      [XmlElement(ElementName="CFEIteNCM"  )]
      public string gxTpr_Cfeitencm
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitencm ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitencm = value;
            SetDirty("Cfeitencm");
         }
      }

      [SoapElement(ElementName="CFEIteNome" )]
      [XmlElement(ElementName="CFEIteNome"  )]
      public string gxTpr_Cfeitenome
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitenome ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitenome = value;
            SetDirty("Cfeitenome");
         }
      }

      [SoapElement(ElementName="CFEIteOutTaxa" )]
      [XmlElement(ElementName="CFEIteOutTaxa"  )]
      public decimal gxTpr_Cfeiteouttaxa
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeiteouttaxa ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeiteouttaxa = value;
            SetDirty("Cfeiteouttaxa");
         }
      }

      [SoapElement(ElementName="CFEIteOutValor" )]
      [XmlElement(ElementName="CFEIteOutValor"  )]
      public decimal gxTpr_Cfeiteoutvalor
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeiteoutvalor ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeiteoutvalor = value;
            SetDirty("Cfeiteoutvalor");
         }
      }

      [SoapElement(ElementName="CFEItePercAdicional" )]
      [XmlElement(ElementName="CFEItePercAdicional"  )]
      public decimal gxTpr_Cfeitepercadicional
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitepercadicional ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitepercadicional = value;
            SetDirty("Cfeitepercadicional");
         }
      }

      [SoapElement(ElementName="CFEItePercDesconto" )]
      [XmlElement(ElementName="CFEItePercDesconto"  )]
      public decimal gxTpr_Cfeitepercdesconto
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitepercdesconto ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitepercdesconto = value;
            SetDirty("Cfeitepercdesconto");
         }
      }

      /// <summary>
      /// Nothing in this class applies this count to Quantidade or to any other decimal. Values are
      /// stored exactly as they are set, whatever this field holds.
      /// </summary>
      [SoapElement(ElementName="CFEIteQtdDecimais" )]
      [XmlElement(ElementName="CFEIteQtdDecimais"  )]
      public short gxTpr_Cfeiteqtddecimais
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeiteqtddecimais ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeiteqtddecimais = value;
            SetDirty("Cfeiteqtddecimais");
         }
      }

      [SoapElement(ElementName="CFEIteQuantidade" )]
      [XmlElement(ElementName="CFEIteQuantidade"  )]
      public decimal gxTpr_Cfeitequantidade
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitequantidade ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitequantidade = value;
            SetDirty("Cfeitequantidade");
         }
      }

      /// <summary>
      /// Nothing here checks that this sequence is unique or ordered among sibling items in a
      /// parent list.
      /// </summary>
      [SoapElement(ElementName="CFEIteSeq" )]
      [XmlElement(ElementName="CFEIteSeq"  )]
      public short gxTpr_Cfeiteseq
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeiteseq ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeiteseq = value;
            SetDirty("Cfeiteseq");
         }
      }

      [SoapElement(ElementName="CFEIteUniMedida" )]
      [XmlElement(ElementName="CFEIteUniMedida"  )]
      public string gxTpr_Cfeiteunimedida
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeiteunimedida ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeiteunimedida = value;
            SetDirty("Cfeiteunimedida");
         }
      }

      [SoapElement(ElementName="CFEIteValAdicional" )]
      [XmlElement(ElementName="CFEIteValAdicional"  )]
      public decimal gxTpr_Cfeitevaladicional
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitevaladicional ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitevaladicional = value;
            SetDirty("Cfeitevaladicional");
         }
      }

      [SoapElement(ElementName="CFEIteValDesconto" )]
      [XmlElement(ElementName="CFEIteValDesconto"  )]
      public decimal gxTpr_Cfeitevaldesconto
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitevaldesconto ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitevaldesconto = value;
            SetDirty("Cfeitevaldesconto");
         }
      }

      [SoapElement(ElementName="CFEIteValItem" )]
      [XmlElement(ElementName="CFEIteValItem"  )]
      public decimal gxTpr_Cfeitevalitem
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitevalitem ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitevalitem = value;
            SetDirty("Cfeitevalitem");
         }
      }

      [SoapElement(ElementName="CFEIteValUnitario" )]
      [XmlElement(ElementName="CFEIteValUnitario"  )]
      public decimal gxTpr_Cfeitevalunitario
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitevalunitario ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitevalunitario = value;
            SetDirty("Cfeitevalunitario");
         }
      }

      /// <summary>
      /// Serialized as a wrapper element "Codi" containing one "CodiItem" per entry. With
      /// IsNullable=false, null entries are left out instead of being written as nil elements.
      /// </summary>
      [SoapElement(ElementName="Codi" )]
      [XmlArray(ElementName="Codi"  )]
      [XmlArrayItemAttribute(ElementName="CodiItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001_ItensItem_CodiItem> gxTpr_Codi
      {
         get {
            if ( gxTv_SdtSDTCFE001_ItensItem_Codi == null )
            {
               // First read creates an empty list tagged with the item's root name
               // "SDTCFE001.ItensItem.CodiItem". Creating the list does not call SetDirty, and
               // from then on ToJSON emits "Codi" even while the list is empty.
               gxTv_SdtSDTCFE001_ItensItem_Codi = new GXBaseCollection<SdtSDTCFE001_ItensItem_CodiItem>( context, "SDTCFE001.ItensItem.CodiItem", "");
            }
            return gxTv_SdtSDTCFE001_ItensItem_Codi ;
         }
         set {
            // Accepts null. After a null assignment, ToJSON skips the list and the next read
            // creates a fresh empty one.
            gxTv_SdtSDTCFE001_ItensItem_Codi = value;
            SetDirty("Codi");
         }
      }

      [SoapElement(ElementName="ItensRetPerc" )]
      [XmlArray(ElementName="ItensRetPerc"  )]
      [XmlArrayItemAttribute(ElementName="ItensRetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001_ItensItem_ItensRetPercItem> gxTpr_Itensretperc
      {
         get {
            if ( gxTv_SdtSDTCFE001_ItensItem_Itensretperc == null )
            {
               // Same lazy creation as Codi, tagged with the ItensRetPercItem root name.
               gxTv_SdtSDTCFE001_ItensItem_Itensretperc = new GXBaseCollection<SdtSDTCFE001_ItensItem_ItensRetPercItem>( context, "SDTCFE001.ItensItem.ItensRetPercItem", "");
            }
            return gxTv_SdtSDTCFE001_ItensItem_Itensretperc ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Itensretperc = value;
            SetDirty("Itensretperc");
         }
      }

      [SoapElement(ElementName="SubAdic" )]
      [XmlArray(ElementName="SubAdic"  )]
      [XmlArrayItemAttribute(ElementName="SubAdicItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001_ItensItem_SubAdicItem> gxTpr_Subadic
      {
         get {
            if ( gxTv_SdtSDTCFE001_ItensItem_Subadic == null )
            {
               // Same lazy creation, tagged with the SubAdicItem root name.
               gxTv_SdtSDTCFE001_ItensItem_Subadic = new GXBaseCollection<SdtSDTCFE001_ItensItem_SubAdicItem>( context, "SDTCFE001.ItensItem.SubAdicItem", "");
            }
            return gxTv_SdtSDTCFE001_ItensItem_Subadic ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Subadic = value;
            SetDirty("Subadic");
         }
      }

      [SoapElement(ElementName="SubDesc" )]
      [XmlArray(ElementName="SubDesc"  )]
      [XmlArrayItemAttribute(ElementName="SubDescItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001_ItensItem_SubDescItem> gxTpr_Subdesc
      {
         get {
            if ( gxTv_SdtSDTCFE001_ItensItem_Subdesc == null )
            {
               // Same lazy creation, tagged with the SubDescItem root name.
               gxTv_SdtSDTCFE001_ItensItem_Subdesc = new GXBaseCollection<SdtSDTCFE001_ItensItem_SubDescItem>( context, "SDTCFE001.ItensItem.SubDescItem", "");
            }
            return gxTv_SdtSDTCFE001_ItensItem_Subdesc ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Subdesc = value;
            SetDirty("Subdesc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the five strings to "". Numbers and lists are left as they are, so calling
      /// this on a populated object keeps its amounts and nested lists.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFE001_ItensItem_Cfeiteageresponsavel = "";
         gxTv_SdtSDTCFE001_ItensItem_Cfeitedescricao = "";
         gxTv_SdtSDTCFE001_ItensItem_Cfeitencm = "";
         gxTv_SdtSDTCFE001_ItensItem_Cfeitenome = "";
         gxTv_SdtSDTCFE001_ItensItem_Cfeiteunimedida = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so it is shared by every instance of this class. It stays null until JsonMap first
      /// runs.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFE001_ItensItem_Cfeiteageresponsavel ;
      protected string gxTv_SdtSDTCFE001_ItensItem_Cfeitedescricao ;
      /// <summary>
      /// Numeric fields rely on the language defaults of 0 and 0m; no constructor sets them.
      /// </summary>
      protected decimal gxTv_SdtSDTCFE001_ItensItem_Cfeiteimesi ;
      protected short gxTv_SdtSDTCFE001_ItensItem_Cfeiteindfaturacao ;
      protected string gxTv_SdtSDTCFE001_ItensItem_Cfeitencm ;
      protected string gxTv_SdtSDTCFE001_ItensItem_Cfeitenome ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_Cfeiteouttaxa ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_Cfeiteoutvalor ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_Cfeitepercadicional ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_Cfeitepercdesconto ;
      protected short gxTv_SdtSDTCFE001_ItensItem_Cfeiteqtddecimais ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_Cfeitequantidade ;
      protected short gxTv_SdtSDTCFE001_ItensItem_Cfeiteseq ;
      protected string gxTv_SdtSDTCFE001_ItensItem_Cfeiteunimedida ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_Cfeitevaladicional ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_Cfeitevaldesconto ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_Cfeitevalitem ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_Cfeitevalunitario ;
      /// <summary>
      /// Starts null on purpose. ToJSON treats null as absent, and the getter replaces it with an
      /// empty list on first read.
      /// </summary>
      protected GXBaseCollection<SdtSDTCFE001_ItensItem_CodiItem> gxTv_SdtSDTCFE001_ItensItem_Codi=null ;
      protected GXBaseCollection<SdtSDTCFE001_ItensItem_ItensRetPercItem> gxTv_SdtSDTCFE001_ItensItem_Itensretperc=null ;
      protected GXBaseCollection<SdtSDTCFE001_ItensItem_SubAdicItem> gxTv_SdtSDTCFE001_ItensItem_Subadic=null ;
      protected GXBaseCollection<SdtSDTCFE001_ItensItem_SubDescItem> gxTv_SdtSDTCFE001_ItensItem_Subdesc=null ;
      #endregion
   }
}
