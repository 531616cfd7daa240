/*
 * Holds one item record of a received-data migration structure as a plain data object that can be
 * written to XML, SOAP and JSON. Scalar values live in protected fields behind gxTpr_ properties,
 * and every setter reports the changed field to the base class through SetDirty. Four child
 * collections start as null and are created on first read through their getters. ToJSON writes
 * every scalar and only the collections that have been read or assigned. The string fields start
 * as empty strings in both constructors, while numeric fields keep their default of zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root name and type name repeat the dotted path of the nested structure. The empty
   /// namespace leaves the elements unqualified, so a document written elsewhere must use the same
   /// unqualified names to deserialize into this class.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless form. It leaves context unset, so any collection
      /// the getters create afterwards receives a null context. It repeats the string defaults from
      /// initialize rather than calling it.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitedescripcion = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entiteindageresponsable = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitencm = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitenombre = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entiteunimedida = "";
      }

      /// <summary>
      /// The context is stored before initialize runs, and later collection getters pass this
      /// stored context to each new GXBaseCollection. An object built here therefore gives its
      /// child collections the caller's context.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and static, and nothing in this class ever adds an entry to it. The
      /// lookup therefore returns null for every key. A null value argument would make the
      /// Hashtable indexer throw ArgumentNullException.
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
         // Delegates with includeState set to true. The overload below never reads that flag, so
         // both calls produce the same output.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // JSON keys reuse the XML element names, not the property names, and are written in this
         // fixed order. Scalars are always written, so an item that was never filled still shows
         // zeros and empty strings.
         AddObjectProperty("EntIteCantidad", gxTpr_Entitecantidad, false);
         AddObjectProperty("EntIteDescripcion", gxTpr_Entitedescripcion, false);
         AddObjectProperty("EntIteIndAgeResponsable", gxTpr_Entiteindageresponsable, false);
         AddObjectProperty("EntIteIndFacturacion", gxTpr_Entiteindfacturacion, false);
         AddObjectProperty("EntIteMntDescuento", gxTpr_Entitemntdescuento, false);
         AddObjectProperty("EntIteMntRecargo", gxTpr_Entitemntrecargo, false);
         AddObjectProperty("EntIteMonto", gxTpr_Entitemonto, false);
         AddObjectProperty("EntIteNCM", gxTpr_Entitencm, false);
         AddObjectProperty("EntIteNombre", gxTpr_Entitenombre, false);
         AddObjectProperty("EntItePctDescuento", gxTpr_Entitepctdescuento, false);
         AddObjectProperty("EntItePctRecargo", gxTpr_Entitepctrecargo, false);
         AddObjectProperty("EntItePreUnitario", gxTpr_Entitepreunitario, false);
         AddObjectProperty("EntIteSecuencial", gxTpr_Entitesecuencial, false);
         AddObjectProperty("EntIteUniMedida", gxTpr_Entiteunimedida, false);
         // The checks read the backing fields directly because going through the gxTpr_ getters
         // would create empty collections as a side effect. A collection that was never touched is
         // left out of the JSON entirely. One that was created but is empty is still written.
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemscodigos != null )
         {
            AddObjectProperty("ItemsCodigos", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemscodigos, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemsretperccredf != null )
         {
            AddObjectProperty("ItemsRetPercCredF", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemsretperccredf, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubdescuentos != null )
         {
            AddObjectProperty("ItemsSubDescuentos", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubdescuentos, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubrecargos != null )
         {
            AddObjectProperty("ItemsSubRecargos", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubrecargos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every scalar setter follows this pattern: store the value, then call SetDirty with the
      /// field suffix ("Entitecantidad"), not with the XML element name. Code that queries dirty
      /// state must use these suffix spellings.
      /// </summary>
      [SoapElement(ElementName="EntIteCantidad" )]
      [XmlElement(ElementName="EntIteCantidad"  )]
      public decimal gxTpr_Entitecantidad
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitecantidad ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitecantidad = value;
            SetDirty("Entitecantidad");
         }
      }

      [SoapElement(ElementName="EntIteDescripcion" )]
      [XmlElement(ElementName="EntIteDescripcion"  )]
      public string gxTpr_Entitedescripcion
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitedescripcion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitedescripcion = value;
            SetDirty("Entitedescripcion");
         }
      }

      [SoapElement(ElementName="EntIteIndAgeResponsable" )]
      [XmlElement(ElementName="EntIteIndAgeResponsable"  )]
      public string gxTpr_Entiteindageresponsable
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entiteindageresponsable ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entiteindageresponsable = value;
            SetDirty("Entiteindageresponsable");
         }
      }

      /// <summary>
      /// Stored as a short, so values outside -32768..32767 cannot be assigned from other numeric
      /// types without an explicit cast.
      /// </summary>
      [SoapElement(ElementName="EntIteIndFacturacion" )]
      [XmlElement(ElementName="EntIteIndFacturacion"  )]
      public short gxTpr_Entiteindfacturacion
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entiteindfacturacion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entiteindfacturacion = value;
            SetDirty("Entiteindfacturacion");
         }
      }

      [SoapElement(ElementName="EntIteMntDescuento" )]
      [XmlElement(ElementName="EntIteMntDescuento"  )]
      public decimal gxTpr_Entitemntdescuento
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitemntdescuento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitemntdescuento = value;
            SetDirty("Entitemntdescuento");
         }
      }

      [SoapElement(ElementName="EntIteMntRecargo" )]
      [XmlElement(ElementName="EntIteMntRecargo"  )]
      public decimal gxTpr_Entitemntrecargo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitemntrecargo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitemntrecargo = value;
            SetDirty("Entitemntrecargo");
         }
      }

      [SoapElement(ElementName="EntIteMonto" )]
      [XmlElement(ElementName="EntIteMonto"  )]
      public decimal gxTpr_Entitemonto
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitemonto ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitemonto = value;
            SetDirty("Entitemonto");
         }
      }

      [SoapElement(ElementName="EntIteNCM" )]
      [XmlElement(ElementName="EntIteNCM"  )]
      public string gxTpr_Entitencm
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitencm ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitencm = value;
            SetDirty("Entitencm");
         }
      }

      [SoapElement(ElementName="EntIteNombre" )]
      [XmlElement(ElementName="EntIteNombre"  )]
      public string gxTpr_Entitenombre
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitenombre ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitenombre = value;
            SetDirty("Entitenombre");
         }
      }

      [SoapElement(ElementName="EntItePctDescuento" )]
      [XmlElement(ElementName="EntItePctDescuento"  )]
      public decimal gxTpr_Entitepctdescuento
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitepctdescuento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitepctdescuento = value;
            SetDirty("Entitepctdescuento");
         }
      }

      [SoapElement(ElementName="EntItePctRecargo" )]
      [XmlElement(ElementName="EntItePctRecargo"  )]
      public decimal gxTpr_Entitepctrecargo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitepctrecargo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitepctrecargo = value;
            SetDirty("Entitepctrecargo");
         }
      }

      [SoapElement(ElementName="EntItePreUnitario" )]
      [XmlElement(ElementName="EntItePreUnitario"  )]
      public decimal gxTpr_Entitepreunitario
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitepreunitario ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitepreunitario = value;
            SetDirty("Entitepreunitario");
         }
      }

      /// <summary>
      /// Also a short, with the same range limit as gxTpr_Entiteindfacturacion.
      /// </summary>
      [SoapElement(ElementName="EntIteSecuencial" )]
      [XmlElement(ElementName="EntIteSecuencial"  )]
      public short gxTpr_Entitesecuencial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitesecuencial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitesecuencial = value;
            SetDirty("Entitesecuencial");
         }
      }

      [SoapElement(ElementName="EntIteUniMedida" )]
      [XmlElement(ElementName="EntIteUniMedida"  )]
      public string gxTpr_Entiteunimedida
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entiteunimedida ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entiteunimedida = value;
            SetDirty("Entiteunimedida");
         }
      }

      /// <summary>
      /// XmlArray writes a wrapper element ItemsCodigos with one ItemsCodigosItem child per entry.
      /// IsNullable=false means a null entry is not written as an xsi:nil element.
      /// </summary>
      [SoapElement(ElementName="ItemsCodigos" )]
      [XmlArray(ElementName="ItemsCodigos"  )]
      [XmlArrayItemAttribute(ElementName="ItemsCodigosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem> gxTpr_Itemscodigos
      {
         // Lazy creation means this getter never returns null. XmlSerializer can add deserialized
         // entries straight into the result, and callers can append without a null check. The type
         // name string identifies the item type to the collection.
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemscodigos == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemscodigos = new GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem>( context, "SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem.ItemsCodigosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemscodigos ;
         }
         set {
            // Assigning null is accepted. The next ToJSON then omits ItemsCodigos, and the next
            // read through the getter replaces the null with a new empty collection.
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemscodigos = value;
            SetDirty("Itemscodigos");
         }
      }

      [SoapElement(ElementName="ItemsRetPercCredF" )]
      [XmlArray(ElementName="ItemsRetPercCredF"  )]
      [XmlArrayItemAttribute(ElementName="ItemsRetPercCredFItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem> gxTpr_Itemsretperccredf
      {
         // Same lazy pattern as gxTpr_Itemscodigos. Reading this property even once, for example
         // to check its count, is enough to make ToJSON emit ItemsRetPercCredF as an empty array.
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemsretperccredf == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemsretperccredf = new GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem>( context, "SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem.ItemsRetPercCredFItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemsretperccredf ;
         }
         set {
            // Replaces the whole collection rather than merging entries. The previous collection
            // object is no longer referenced by this item.
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemsretperccredf = value;
            SetDirty("Itemsretperccredf");
         }
      }

      [SoapElement(ElementName="ItemsSubDescuentos" )]
      [XmlArray(ElementName="ItemsSubDescuentos"  )]
      [XmlArrayItemAttribute(ElementName="ItemsSubDescuentosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem> gxTpr_Itemssubdescuentos
      {
         // Lazily created with the stored context. On an object from the parameterless
         // constructor, that context is null.
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubdescuentos == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubdescuentos = new GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem>( context, "SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem.ItemsSubDescuentosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubdescuentos ;
         }
         set {
            // As with the other collection setters, the dirty key is the suffix
            // "Itemssubdescuentos".
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubdescuentos = value;
            SetDirty("Itemssubdescuentos");
         }
      }

      [SoapElement(ElementName="ItemsSubRecargos" )]
      [XmlArray(ElementName="ItemsSubRecargos"  )]
      [XmlArrayItemAttribute(ElementName="ItemsSubRecargosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem> gxTpr_Itemssubrecargos
      {
         // Same lazy creation as the other three collection getters. The element type name passed
         // in ends in ItemsSubRecargosItem.
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubrecargos == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubrecargos = new GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem>( context, "SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem.ItemsSubRecargosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubrecargos ;
         }
         set {
            // A null assignment here removes ItemsSubRecargos from the next JSON output until the
            // getter is read again.
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubrecargos = value;
            SetDirty("Itemssubrecargos");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the five string fields to empty strings. Numeric fields and the collection
      /// fields are left as they are, so calling it on a filled object does not clear amounts or
      /// child lists. In this class it is called only from the context constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitedescripcion = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entiteindageresponsable = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitencm = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitenombre = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entiteunimedida = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so all instances share one table. JsonMap creates it on first use.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Decimal and short fields are never assigned in the constructors, so they start at zero. A
      /// zero read back cannot be told apart from a zero that was actually received.
      /// </summary>
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitecantidad ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitedescripcion ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entiteindageresponsable ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entiteindfacturacion ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitemntdescuento ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitemntrecargo ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitemonto ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitencm ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitenombre ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitepctdescuento ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitepctrecargo ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitepreunitario ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entitesecuencial ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Entiteunimedida ;
      /// <summary>
      /// The four collection fields start as null. That null state is what ToJSON tests, so it
      /// marks a collection that no getter or setter has touched yet.
      /// </summary>
      protected GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem> gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemscodigos=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsRetPercCredFItem> gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemsretperccredf=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem> gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubdescuentos=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem> gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_Itemssubrecargos=null ;
      #endregion
   }
}
