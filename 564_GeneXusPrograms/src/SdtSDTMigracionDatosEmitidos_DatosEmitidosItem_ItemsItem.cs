/*
 * Holds one line item as plain data: five strings, nine decimals, three shorts and four nested
 * collections, each exposed through a property that carries its XML/SOAP element name. Every
 * property setter stores the value and then calls SetDirty with the field's name, so the base type
 * is told about each assignment. The four collections start null and are created on the first read
 * of their property. ToJSON writes every scalar but writes a collection only when its backing
 * field is non-null, so a collection that was never read or assigned is left out of the JSON. Both
 * constructors set the five string fields to empty, so they are not null unless a setter later
 * assigns null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root element and type share one dotted name. Namespace "" puts the element in no XML
   /// namespace. The nested collections below use the same dotted name with their item name
   /// appended.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor. It sets the strings to empty, leaves
      /// decimals and shorts at 0 and collections at null, and does not assign the context field
      /// that the lazy collection getters pass on.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteageresponsavel = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitedescricao = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitencm = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitenome = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteunimedida = "";
      }

      /// <summary>
      /// Use this constructor when the item is built in code, so that the collections created later
      /// receive this context.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem( IGxContext context )
      {
         this.context = context;
         // initialize assigns the same five empty strings as the parameterless constructor, so a
         // string field added later has to be set in both places to behave the same under either
         // constructor.
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The Hashtable is static and shared by every instance, and it is created on first call. A
      /// key with no entry in the table comes back as null from the cast.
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
         // Delegates with includeState true. Both overloads produce the same scalar and collection
         // output shown below.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Scalars are added unconditionally, so empty strings and zero numbers still appear. The
         // JSON keys must stay spelled as in the XmlElement attributes for the two formats to use
         // the same names.
         AddObjectProperty("CFEIteAgeResponsavel", gxTpr_Cfeiteageresponsavel, false);
         AddObjectProperty("CFEIteDescricao", gxTpr_Cfeitedescricao, false);
         AddObjectProperty("CFEIteIMESI", gxTpr_Cfeiteimesi, false);
         AddObjectProperty("CFEIteIndFaturacao", gxTpr_Cfeiteindfaturacao, false);
         AddObjectProperty("CFEIteNCM", gxTpr_Cfeitencm, false);
         AddObjectProperty("CFEIteNome", gxTpr_Cfeitenome, false);
         AddObjectProperty("CFEIteOutTaxa", gxTpr_Cfeiteouttaxa, false);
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
         // This test reads the backing field instead of the property so that it does not trigger
         // lazy creation. A collection that is null is skipped, while a collection that was
         // created and left empty is still written.
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemscodigos != null )
         {
            AddObjectProperty("ItemsCodigos", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemscodigos, false);
         }
         // Same rule as above: ItemsRetPercCredF is written only if its getter was read or its
         // setter was given a non-null value.
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemsretperccredf != null )
         {
            AddObjectProperty("ItemsRetPercCredF", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemsretperccredf, false);
         }
         // ItemsSubDescuentos follows the same null-means-absent rule as the other collections.
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubdescuentos != null )
         {
            AddObjectProperty("ItemsSubDescuentos", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubdescuentos, false);
         }
         // ItemsSubRecargos is the last optional collection, and after it nothing else is added to
         // the object.
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubrecargos != null )
         {
            AddObjectProperty("ItemsSubRecargos", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubrecargos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// String property: the setter stores the value as given, including null, and marks it dirty
      /// even when the value is unchanged.
      /// </summary>
      [SoapElement(ElementName="CFEIteAgeResponsavel" )]
      [XmlElement(ElementName="CFEIteAgeResponsavel"  )]
      public string gxTpr_Cfeiteageresponsavel
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteageresponsavel ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteageresponsavel = value;
            // The name passed to SetDirty is the lowercase-suffix form "Cfeiteageresponsavel", not
            // the JSON key "CFEIteAgeResponsavel". Every setter follows this pattern, so a new
            // field should use the same form.
            SetDirty("Cfeiteageresponsavel");
         }
      }

      [SoapElement(ElementName="CFEIteDescricao" )]
      [XmlElement(ElementName="CFEIteDescricao"  )]
      public string gxTpr_Cfeitedescricao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitedescricao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitedescricao = value;
            SetDirty("Cfeitedescricao");
         }
      }

      /// <summary>
      /// Decimal property. It reads 0 until it is assigned, and that 0 is written by ToJSON like
      /// any other value.
      /// </summary>
      [SoapElement(ElementName="CFEIteIMESI" )]
      [XmlElement(ElementName="CFEIteIMESI"  )]
      public decimal gxTpr_Cfeiteimesi
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteimesi ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteimesi = value;
            SetDirty("Cfeiteimesi");
         }
      }

      /// <summary>
      /// Short property, limited to -32768 through 32767. A caller holding an int must cast it, and
      /// that cast can overflow.
      /// </summary>
      [SoapElement(ElementName="CFEIteIndFaturacao" )]
      [XmlElement(ElementName="CFEIteIndFaturacao"  )]
      public short gxTpr_Cfeiteindfaturacao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteindfaturacao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteindfaturacao = value;
            SetDirty("Cfeiteindfaturacao");
         }
      }

      /// <summary>
      /// Same store-then-SetDirty pattern as the other string properties. The field starts as ""
      /// from either constructor.
      /// </summary>
      [SoapElement(ElementName="CFEIteNCM" )]
      [XmlElement(ElementName="CFEIteNCM"  )]
      public string gxTpr_Cfeitencm
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitencm ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitencm = value;
            SetDirty("Cfeitencm");
         }
      }

      [SoapElement(ElementName="CFEIteNome" )]
      [XmlElement(ElementName="CFEIteNome"  )]
      public string gxTpr_Cfeitenome
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitenome ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitenome = value;
            SetDirty("Cfeitenome");
         }
      }

      /// <summary>
      /// Decimal property. Its value is stored and serialized exactly as assigned, with no rounding
      /// or range check here.
      /// </summary>
      [SoapElement(ElementName="CFEIteOutTaxa" )]
      [XmlElement(ElementName="CFEIteOutTaxa"  )]
      public decimal gxTpr_Cfeiteouttaxa
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteouttaxa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteouttaxa = value;
            SetDirty("Cfeiteouttaxa");
         }
      }

      [SoapElement(ElementName="CFEItePercAdicional" )]
      [XmlElement(ElementName="CFEItePercAdicional"  )]
      public decimal gxTpr_Cfeitepercadicional
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitepercadicional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitepercadicional = value;
            SetDirty("Cfeitepercadicional");
         }
      }

      [SoapElement(ElementName="CFEItePercDesconto" )]
      [XmlElement(ElementName="CFEItePercDesconto"  )]
      public decimal gxTpr_Cfeitepercdesconto
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitepercdesconto ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitepercdesconto = value;
            SetDirty("Cfeitepercdesconto");
         }
      }

      /// <summary>
      /// This value is stored as a short and is not applied to CFEIteQuantidade anywhere in this
      /// class. Any rounding based on it happens outside this type.
      /// </summary>
      [SoapElement(ElementName="CFEIteQtdDecimais" )]
      [XmlElement(ElementName="CFEIteQtdDecimais"  )]
      public short gxTpr_Cfeiteqtddecimais
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteqtddecimais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteqtddecimais = value;
            SetDirty("Cfeiteqtddecimais");
         }
      }

      [SoapElement(ElementName="CFEIteQuantidade" )]
      [XmlElement(ElementName="CFEIteQuantidade"  )]
      public decimal gxTpr_Cfeitequantidade
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitequantidade ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitequantidade = value;
            SetDirty("Cfeitequantidade");
         }
      }

      /// <summary>
      /// The sequence value is a short, so values above 32767 cannot be represented. Uniqueness
      /// across items is not checked here.
      /// </summary>
      [SoapElement(ElementName="CFEIteSeq" )]
      [XmlElement(ElementName="CFEIteSeq"  )]
      public short gxTpr_Cfeiteseq
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteseq ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteseq = value;
            SetDirty("Cfeiteseq");
         }
      }

      /// <summary>
      /// The last string property. Like the others, its setter accepts null, which replaces the ""
      /// set at construction.
      /// </summary>
      [SoapElement(ElementName="CFEIteUniMedida" )]
      [XmlElement(ElementName="CFEIteUniMedida"  )]
      public string gxTpr_Cfeiteunimedida
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteunimedida ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteunimedida = value;
            SetDirty("Cfeiteunimedida");
         }
      }

      [SoapElement(ElementName="CFEIteValAdicional" )]
      [XmlElement(ElementName="CFEIteValAdicional"  )]
      public decimal gxTpr_Cfeitevaladicional
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitevaladicional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitevaladicional = value;
            SetDirty("Cfeitevaladicional");
         }
      }

      [SoapElement(ElementName="CFEIteValDesconto" )]
      [XmlElement(ElementName="CFEIteValDesconto"  )]
      public decimal gxTpr_Cfeitevaldesconto
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitevaldesconto ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitevaldesconto = value;
            SetDirty("Cfeitevaldesconto");
         }
      }

      /// <summary>
      /// Decimal property. The class does not derive this value from quantity, unit value, discount
      /// or addition, and each is stored as assigned.
      /// </summary>
      [SoapElement(ElementName="CFEIteValItem" )]
      [XmlElement(ElementName="CFEIteValItem"  )]
      public decimal gxTpr_Cfeitevalitem
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitevalitem ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitevalitem = value;
            SetDirty("Cfeitevalitem");
         }
      }

      [SoapElement(ElementName="CFEIteValUnitario" )]
      [XmlElement(ElementName="CFEIteValUnitario"  )]
      public decimal gxTpr_Cfeitevalunitario
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitevalunitario ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitevalunitario = value;
            SetDirty("Cfeitevalunitario");
         }
      }

      /// <summary>
      /// XmlArray wraps the items in an ItemsCodigos element, with one ItemsCodigosItem element per
      /// entry. IsNullable=false means null entries are not written as nil elements.
      /// </summary>
      [SoapElement(ElementName="ItemsCodigos" )]
      [XmlArray(ElementName="ItemsCodigos"  )]
      [XmlArrayItemAttribute(ElementName="ItemsCodigosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem> gxTpr_Itemscodigos
      {
         get {
            // Lazy creation: any read, including one by XmlSerializer, creates an empty collection
            // without calling SetDirty. Example: on a new item, reading gxTpr_Itemscodigos.Count
            // returns 0 and leaves the field non-null, so a later ToJSON includes the ItemsCodigos
            // key.
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemscodigos == null )
            {
               // The collection is given this object's context and the dotted element type name.
               // If the item was built with the parameterless constructor, that context is
               // whatever the base type holds.
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemscodigos = new GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem>( context, "SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem.ItemsCodigosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemscodigos ;
         }
         set {
            // Assigning null is allowed and returns the property to its lazy state: ToJSON omits
            // it, and the next read creates a fresh empty collection.
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemscodigos = value;
            SetDirty("Itemscodigos");
         }
      }

      [SoapElement(ElementName="ItemsRetPercCredF" )]
      [XmlArray(ElementName="ItemsRetPercCredF"  )]
      [XmlArrayItemAttribute(ElementName="ItemsRetPercCredFItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem> gxTpr_Itemsretperccredf
      {
         get {
            // Same lazy pattern: reading ItemsRetPercCredF creates it, and from then on ToJSON
            // emits it.
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemsretperccredf == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemsretperccredf = new GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem>( context, "SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem.ItemsRetPercCredFItem", "");
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemsretperccredf ;
         }
         set {
            // Replaces the whole collection reference, so the caller's collection becomes this
            // item's collection, and SetDirty records the change.
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemsretperccredf = value;
            SetDirty("Itemsretperccredf");
         }
      }

      [SoapElement(ElementName="ItemsSubDescuentos" )]
      [XmlArray(ElementName="ItemsSubDescuentos"  )]
      [XmlArrayItemAttribute(ElementName="ItemsSubDescuentosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem> gxTpr_Itemssubdescuentos
      {
         get {
            // Same lazy pattern for ItemsSubDescuentos: the first read creates it without marking
            // it dirty.
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubdescuentos == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubdescuentos = new GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem>( context, "SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem.ItemsSubDescuentosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubdescuentos ;
         }
         set {
            // Null is accepted here too, and that null hides the key from ToJSON until the next
            // read.
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubdescuentos = value;
            SetDirty("Itemssubdescuentos");
         }
      }

      [SoapElement(ElementName="ItemsSubRecargos" )]
      [XmlArray(ElementName="ItemsSubRecargos"  )]
      [XmlArrayItemAttribute(ElementName="ItemsSubRecargosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem> gxTpr_Itemssubrecargos
      {
         get {
            // Same lazy pattern for ItemsSubRecargos. Checking for content with Count creates the
            // collection as a side effect.
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubrecargos == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubrecargos = new GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem>( context, "SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem.ItemsSubRecargosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubrecargos ;
         }
         set {
            // Assigning replaces any collection created earlier by a read. Entries added to the
            // old instance are not carried over.
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubrecargos = value;
            SetDirty("Itemssubrecargos");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Public and callable again after construction, but it resets only the five strings to
      /// empty. It leaves numbers, collections and dirty marks untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteageresponsavel = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitedescricao = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitencm = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitenome = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteunimedida = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance shares this table, and JsonMap creates it on first use.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Backing fields hold exactly what the setters were given. The properties add only dirty
      /// tracking and, for collections, lazy creation.
      /// </summary>
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteageresponsavel ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitedescricao ;
      /// <summary>
      /// Decimal and short fields have no initializer and start at 0, which ToJSON cannot tell
      /// apart from an assigned 0.
      /// </summary>
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteimesi ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteindfaturacao ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitencm ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitenome ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteouttaxa ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitepercadicional ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitepercdesconto ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteqtddecimais ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitequantidade ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteseq ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeiteunimedida ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitevaladicional ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitevaldesconto ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitevalitem ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Cfeitevalunitario ;
      /// <summary>
      /// A null collection field means "absent" to ToJSON, and the getter turns it into an empty
      /// collection on first read.
      /// </summary>
      protected GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem> gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemscodigos=null ;
      /// <summary>
      /// Same convention: it stays null until the getter or the setter gives it a value.
      /// </summary>
      protected GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem> gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemsretperccredf=null ;
      /// <summary>
      /// Null until first read or assignment, and skipped by ToJSON while null.
      /// </summary>
      protected GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem> gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubdescuentos=null ;
      /// <summary>
      /// The last optional collection. Like the other three, it is created through its property's
      /// getter and never by a constructor or initialize.
      /// </summary>
      protected GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem> gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_Itemssubrecargos=null ;
      #endregion
   }
}
