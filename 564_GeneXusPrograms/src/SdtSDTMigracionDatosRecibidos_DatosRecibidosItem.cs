/*
 * Groups seven nested sub-objects and seven typed collections into one record of the
 * DatosRecibidos list. Every child field starts null and is built on the first read of its gxTpr_
 * property: sub-objects through their context constructor, and collections through
 * GXBaseCollection with the item's dotted type name. Setters replace the child and call SetDirty.
 * ToJSON walks the backing fields rather than the properties, so only children that were read or
 * assigned show up in the JSON, and ToJSON never creates any child itself.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor. It needs no field setup because every child is created on demand;
      /// context is not assigned here, so lazily built children receive whatever context the base
      /// class holds.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores context before initialize so that each lazy getter later passes this same context
      /// to the child it builds; initialize has nothing to do for this type.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static map is shared by all instances and is never filled in this class, so every key
      /// maps to null.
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
      /// Same output as the overload below, because includeState is not read there.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Fourteen null checks, one per child, run in alphabetical key order. A freshly constructed
      /// item therefore yields an object with no properties, while one where only gxTpr_Emisor was
      /// read yields a single Emisor entry.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae != null )
         {
            AddObjectProperty("Datoscae", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Descuentosrecargos != null )
         {
            AddObjectProperty("DescuentosRecargos", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Descuentosrecargos, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor != null )
         {
            AddObjectProperty("Emisor", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado, false);
         }
         // Items uses the same name as the JSON key and the XML wrapper element; only the XML
         // entries get the ItemsItem element name.
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Items != null )
         {
            AddObjectProperty("Items", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Items, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante != null )
         {
            AddObjectProperty("Mandante", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mediospago != null )
         {
            AddObjectProperty("MediosPago", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mediospago, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Motivosrechazo != null )
         {
            AddObjectProperty("MotivosRechazo", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Motivosrechazo, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario != null )
         {
            AddObjectProperty("Propietario", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor != null )
         {
            AddObjectProperty("Receptor", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Referencias != null )
         {
            AddObjectProperty("Referencias", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Referencias, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Retenperccredf != null )
         {
            AddObjectProperty("RetenPercCredF", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Retenperccredf, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Subtotales != null )
         {
            AddObjectProperty("SubTotales", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Subtotales, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales != null )
         {
            AddObjectProperty("Totales", gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A single nested object written as a plain Datoscae element. Its type's context constructor
      /// runs initialize, which sets EntCAEFchVencimiento to DateTime.MinValue, so a child created
      /// here starts with an empty date.
      /// </summary>
      [SoapElement(ElementName="Datoscae" )]
      [XmlElement(ElementName="Datoscae"  )]
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae gxTpr_Datoscae
      {
         get {
            // The child is built with this item's context, and the getter never returns null, so
            // callers can chain calls such as gxTpr_Datoscae.gxTpr_Entcaeid without a null check.
            // Creating the child this way does not call SetDirty.
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae(context);
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae ;
         }
         set {
            // Assigning null is accepted. ToJSON then skips Datoscae until the next read recreates
            // an empty child.
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae = value;
            SetDirty("Datoscae");
         }
      }

      /// <summary>
      /// XmlArray wraps the entries in a DescuentosRecargos element and names each one
      /// DescuentosRecargosItem. Because IsNullable is false, null entries are left out rather than
      /// written as nil elements.
      /// </summary>
      [SoapElement(ElementName="DescuentosRecargos" )]
      [XmlArray(ElementName="DescuentosRecargos"  )]
      [XmlArrayItemAttribute(ElementName="DescuentosRecargosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem> gxTpr_Descuentosrecargos
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Descuentosrecargos == null )
            {
               // The second argument repeats this class's dotted XmlType name with
               // DescuentosRecargosItem appended; every collection getter in this type follows the
               // same pattern and passes an empty third argument.
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Descuentosrecargos = new GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem>( context, "SDTMigracionDatosRecibidos.DatosRecibidosItem.DescuentosRecargosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Descuentosrecargos ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Descuentosrecargos = value;
            SetDirty("Descuentosrecargos");
         }
      }

      /// <summary>
      /// Written as a single Emisor element; like the other sub-objects, reading it alone is enough
      /// to make the key appear in JSON.
      /// </summary>
      [SoapElement(ElementName="Emisor" )]
      [XmlElement(ElementName="Emisor"  )]
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor gxTpr_Emisor
      {
         get {
            // The lazy creation has the same effect as for Datoscae: the first read attaches an
            // empty Emisor built with this item's context.
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor(context);
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor = value;
            SetDirty("Emisor");
         }
      }

      /// <summary>
      /// An Encabezado element holding one nested object; the getter creates it on demand, so code
      /// that only writes into its fields still goes through this getter first.
      /// </summary>
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado(context);
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado ;
         }
         set {
            // Replacing the whole Encabezado calls SetDirty, but changing fields inside the
            // existing object does not reach this setter.
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// The record's line collection, written as an Items wrapper with ItemsItem entries; an empty
      /// list and a missing list differ only in whether the getter was ever called.
      /// </summary>
      [SoapElement(ElementName="Items" )]
      [XmlArray(ElementName="Items"  )]
      [XmlArrayItemAttribute(ElementName="ItemsItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem> gxTpr_Items
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Items == null )
            {
               // A new empty collection is attached on the first read, after which ToJSON always
               // includes Items, even if no entry is ever added.
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Items = new GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem>( context, "SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Items ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Items = value;
            SetDirty("Items");
         }
      }

      /// <summary>
      /// A single Mandante element built lazily, like Emisor and Receptor; it is absent from JSON
      /// until read or assigned.
      /// </summary>
      [SoapElement(ElementName="Mandante" )]
      [XmlElement(ElementName="Mandante"  )]
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante gxTpr_Mandante
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante(context);
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante = value;
            SetDirty("Mandante");
         }
      }

      /// <summary>
      /// MediosPago entries are written as MediosPagoItem elements; null entries are skipped
      /// because IsNullable is false.
      /// </summary>
      [SoapElement(ElementName="MediosPago" )]
      [XmlArray(ElementName="MediosPago"  )]
      [XmlArrayItemAttribute(ElementName="MediosPagoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem> gxTpr_Mediospago
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mediospago == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mediospago = new GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem>( context, "SDTMigracionDatosRecibidos.DatosRecibidosItem.MediosPagoItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mediospago ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mediospago = value;
            // SetDirty receives Mediospago, the property's spelling, not the JSON key MediosPago;
            // the other setters use the same convention.
            SetDirty("Mediospago");
         }
      }

      /// <summary>
      /// A collection written with MotivosRechazoItem entries; its item type name passed below
      /// follows the same dotted pattern as the other lists.
      /// </summary>
      [SoapElement(ElementName="MotivosRechazo" )]
      [XmlArray(ElementName="MotivosRechazo"  )]
      [XmlArrayItemAttribute(ElementName="MotivosRechazoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem> gxTpr_Motivosrechazo
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Motivosrechazo == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Motivosrechazo = new GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem>( context, "SDTMigracionDatosRecibidos.DatosRecibidosItem.MotivosRechazoItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Motivosrechazo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Motivosrechazo = value;
            SetDirty("Motivosrechazo");
         }
      }

      /// <summary>
      /// A single Propietario element; its getter creates the object with this item's context
      /// whenever the field is null.
      /// </summary>
      [SoapElement(ElementName="Propietario" )]
      [XmlElement(ElementName="Propietario"  )]
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario gxTpr_Propietario
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario(context);
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario = value;
            SetDirty("Propietario");
         }
      }

      /// <summary>
      /// A single Receptor element. Since ToJSON checks the field rather than the property, only a
      /// read or an assignment puts it in the output.
      /// </summary>
      [SoapElement(ElementName="Receptor" )]
      [XmlElement(ElementName="Receptor"  )]
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor gxTpr_Receptor
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor(context);
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor = value;
            SetDirty("Receptor");
         }
      }

      /// <summary>
      /// Referencias holds ReferenciasItem entries; the wrapper element appears in XML only when
      /// the collection is non-null.
      /// </summary>
      [SoapElement(ElementName="Referencias" )]
      [XmlArray(ElementName="Referencias"  )]
      [XmlArrayItemAttribute(ElementName="ReferenciasItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem> gxTpr_Referencias
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Referencias == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Referencias = new GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem>( context, "SDTMigracionDatosRecibidos.DatosRecibidosItem.ReferenciasItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Referencias ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Referencias = value;
            SetDirty("Referencias");
         }
      }

      /// <summary>
      /// The XML wrapper and JSON key are both RetenPercCredF, and each entry is a
      /// RetenPercCredFItem element.
      /// </summary>
      [SoapElement(ElementName="RetenPercCredF" )]
      [XmlArray(ElementName="RetenPercCredF"  )]
      [XmlArrayItemAttribute(ElementName="RetenPercCredFItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem> gxTpr_Retenperccredf
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Retenperccredf == null )
            {
               // As with the other lists, the first read stores an empty collection in the field,
               // which changes ToJSON output from no key to an empty RetenPercCredF entry.
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Retenperccredf = new GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem>( context, "SDTMigracionDatosRecibidos.DatosRecibidosItem.RetenPercCredFItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Retenperccredf ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Retenperccredf = value;
            SetDirty("Retenperccredf");
         }
      }

      /// <summary>
      /// The property is spelled gxTpr_Subtotales, while the XML element and JSON key use
      /// SubTotales; code that maps by name must use the right one for each side.
      /// </summary>
      [SoapElement(ElementName="SubTotales" )]
      [XmlArray(ElementName="SubTotales"  )]
      [XmlArrayItemAttribute(ElementName="SubTotalesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem> gxTpr_Subtotales
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Subtotales == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Subtotales = new GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem>( context, "SDTMigracionDatosRecibidos.DatosRecibidosItem.SubTotalesItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Subtotales ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Subtotales = value;
            SetDirty("Subtotales");
         }
      }

      /// <summary>
      /// A single Totales element, the last key ToJSON checks; it is built lazily from this item's
      /// context like every other sub-object.
      /// </summary>
      [SoapElement(ElementName="Totales" )]
      [XmlElement(ElementName="Totales"  )]
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales gxTpr_Totales
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales = new SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales(context);
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales = value;
            // Assigning a whole new Totales object calls SetDirty; edits inside the existing
            // object are not reported here.
            SetDirty("Totales");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset: every field is a reference that stays null until its getter or setter
      /// runs.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static map used only by JsonMap and shared by all instances of this type.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Null in any of these fields tells ToJSON to omit that child, so leaving a field null and
      /// creating an empty child give different JSON.
      /// </summary>
      protected SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_DescuentosRecargosItem> gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Descuentosrecargos=null ;
      protected SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Emisor=null ;
      protected SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem> gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Items=null ;
      protected SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mandante=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MediosPagoItem> gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Mediospago=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem> gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Motivosrechazo=null ;
      protected SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Propietario=null ;
      protected SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Receptor=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem> gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Referencias=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_RetenPercCredFItem> gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Retenperccredf=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem> gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Subtotales=null ;
      protected SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales=null ;
      #endregion
   }
}
