/*
 * Models one CFEItem entry of the envelope as twelve optional parts, seven single objects and five
 * collections. It exposes them through XML and SOAP attributes, GeneXus JSON via ToJSON, and a
 * DataContract REST wrapper. Every part starts null and is created on the first read of its
 * getter, so merely reading a property makes that part appear in later JSON output. The REST
 * wrapper forwards each member to the wrapped item and wraps the returned child in its own REST
 * type on every read. Item setters replace the child and call SetDirty, while the REST collection
 * setters load data into the item's existing collection.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem : GxUserType
   {
      /// <summary>
      /// Assigns no context, so children created later by the lazy getters are built with whatever
      /// the context field holds. The REST deserialization hook below builds items through this
      /// constructor.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// initialize does nothing here, and all twelve fields already start null from their
      /// declarations. This constructor therefore only records the context handed on to lazily
      /// created children.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static mapper is created empty on the first call, and nothing in this class
      /// fills it, so every lookup returns null. A null argument makes the Hashtable indexer throw
      /// ArgumentNullException.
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
      /// Emits only parts whose backing field is non-null, in the fixed order CodBarras through
      /// Totales. It tests fields rather than properties, because reading a property would create
      /// an empty part. A collection that has been created but holds no entries is still written,
      /// since only null is skipped.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras != null )
         {
            AddObjectProperty("CodBarras", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Detalle != null )
         {
            AddObjectProperty("Detalle", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Detalle, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Dscrcgglobal != null )
         {
            AddObjectProperty("DscRcgGlobal", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Dscrcgglobal, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor != null )
         {
            AddObjectProperty("Emisor", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc != null )
         {
            AddObjectProperty("IdDoc", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante != null )
         {
            AddObjectProperty("Mandante", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mediospago != null )
         {
            AddObjectProperty("MediosPago", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mediospago, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia != null )
         {
            AddObjectProperty("PropietarioMercaderia", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor != null )
         {
            AddObjectProperty("Receptor", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Referencia != null )
         {
            AddObjectProperty("Referencia", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Referencia, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Subtotinfo != null )
         {
            AddObjectProperty("SubTotInfo", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Subtotinfo, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales != null )
         {
            AddObjectProperty("Totales", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every single-object part follows one rule. When the field is null, the getter builds a new
      /// instance with this item's context and returns that same instance on later reads. The
      /// setter stores the value as given, including null, and calls SetDirty with the property
      /// name. After a null assignment, the next read creates a fresh empty object.
      /// </summary>
      [SoapElement(ElementName="CodBarras" )]
      [XmlElement(ElementName="CodBarras"  )]
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras gxTpr_Codbarras
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras = new SdtSDTEntradaEnvioCFE_CFEItem_Codbarras(context);
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras = value;
            SetDirty("Codbarras");
         }
      }

      /// <summary>
      /// Collection parts are built from the context, an entry type name and an empty string. XML
      /// writes this one as a Detalle element wrapping Item elements, and IsNullable=false keeps
      /// null entries from being written as nil elements.
      /// </summary>
      [SoapElement(ElementName="Detalle" )]
      [XmlArray(ElementName="Detalle"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item> gxTpr_Detalle
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Detalle == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Detalle = new GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item>( context, "SDTEntradaEnvioCFE.CFEItem.Item", "");
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Detalle ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Detalle = value;
            SetDirty("Detalle");
         }
      }

      /// <summary>
      /// Same lazy collection pattern, with DRGItem as the XML element name for each entry of
      /// DscRcgGlobal.
      /// </summary>
      [SoapElement(ElementName="DscRcgGlobal" )]
      [XmlArray(ElementName="DscRcgGlobal"  )]
      [XmlArrayItemAttribute(ElementName="DRGItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_DRGItem> gxTpr_Dscrcgglobal
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Dscrcgglobal == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Dscrcgglobal = new GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_DRGItem>( context, "SDTEntradaEnvioCFE.CFEItem.DRGItem", "");
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Dscrcgglobal ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Dscrcgglobal = value;
            SetDirty("Dscrcgglobal");
         }
      }

      [SoapElement(ElementName="Emisor" )]
      [XmlElement(ElementName="Emisor"  )]
      public SdtSDTEntradaEnvioCFE_CFEItem_Emisor gxTpr_Emisor
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor = new SdtSDTEntradaEnvioCFE_CFEItem_Emisor(context);
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor = value;
            SetDirty("Emisor");
         }
      }

      /// <summary>
      /// IdDoc is a single object like CodBarras, so reading it on an item without one adds an
      /// empty IdDoc to the next ToJSON output.
      /// </summary>
      [SoapElement(ElementName="IdDoc" )]
      [XmlElement(ElementName="IdDoc"  )]
      public SdtSDTEntradaEnvioCFE_CFEItem_Iddoc gxTpr_Iddoc
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc = new SdtSDTEntradaEnvioCFE_CFEItem_Iddoc(context);
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc = value;
            SetDirty("Iddoc");
         }
      }

      [SoapElement(ElementName="Mandante" )]
      [XmlElement(ElementName="Mandante"  )]
      public SdtSDTEntradaEnvioCFE_CFEItem_Mandante gxTpr_Mandante
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante = new SdtSDTEntradaEnvioCFE_CFEItem_Mandante(context);
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante = value;
            SetDirty("Mandante");
         }
      }

      /// <summary>
      /// Entries appear in XML as MediosPagoItem elements inside MediosPago, and the type name
      /// given to the collection names the same entry type.
      /// </summary>
      [SoapElement(ElementName="MediosPago" )]
      [XmlArray(ElementName="MediosPago"  )]
      [XmlArrayItemAttribute(ElementName="MediosPagoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem> gxTpr_Mediospago
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mediospago == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mediospago = new GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem>( context, "SDTEntradaEnvioCFE.CFEItem.MediosPagoItem", "");
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mediospago ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mediospago = value;
            SetDirty("Mediospago");
         }
      }

      [SoapElement(ElementName="PropietarioMercaderia" )]
      [XmlElement(ElementName="PropietarioMercaderia"  )]
      public SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia gxTpr_Propietariomercaderia
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia = new SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia(context);
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia = value;
            SetDirty("Propietariomercaderia");
         }
      }

      /// <summary>
      /// Receptor is created lazily like every other single part. Assigning a new object discards
      /// the previous one along with anything a caller set on it.
      /// </summary>
      [SoapElement(ElementName="Receptor" )]
      [XmlElement(ElementName="Receptor"  )]
      public SdtSDTEntradaEnvioCFE_CFEItem_Receptor gxTpr_Receptor
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor = new SdtSDTEntradaEnvioCFE_CFEItem_Receptor(context);
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor = value;
            SetDirty("Receptor");
         }
      }

      /// <summary>
      /// Entries appear in XML as ReferenciaItem elements inside Referencia.
      /// </summary>
      [SoapElement(ElementName="Referencia" )]
      [XmlArray(ElementName="Referencia"  )]
      [XmlArrayItemAttribute(ElementName="ReferenciaItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem> gxTpr_Referencia
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Referencia == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Referencia = new GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem>( context, "SDTEntradaEnvioCFE.CFEItem.ReferenciaItem", "");
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Referencia ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Referencia = value;
            SetDirty("Referencia");
         }
      }

      /// <summary>
      /// Entries appear in XML as STIItem elements inside SubTotInfo.
      /// </summary>
      [SoapElement(ElementName="SubTotInfo" )]
      [XmlArray(ElementName="SubTotInfo"  )]
      [XmlArrayItemAttribute(ElementName="STIItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_STIItem> gxTpr_Subtotinfo
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Subtotinfo == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Subtotinfo = new GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_STIItem>( context, "SDTEntradaEnvioCFE.CFEItem.STIItem", "");
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Subtotinfo ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Subtotinfo = value;
            SetDirty("Subtotinfo");
         }
      }

      /// <summary>
      /// Last part in both JSON and REST order. Reading Totales on an item that had none adds an
      /// empty Totales to later output.
      /// </summary>
      [SoapElement(ElementName="Totales" )]
      [XmlElement(ElementName="Totales"  )]
      public SdtSDTEntradaEnvioCFE_CFEItem_Totales gxTpr_Totales
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales = new SdtSDTEntradaEnvioCFE_CFEItem_Totales(context);
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales = value;
            SetDirty("Totales");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset, because every field is a reference that starts null and is filled only
      /// on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so the lazily created map is shared by every CFEItem instance.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTEntradaEnvioCFE_CFEItem_Codbarras gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras=null ;
      protected GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item> gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Detalle=null ;
      protected GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_DRGItem> gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Dscrcgglobal=null ;
      protected SdtSDTEntradaEnvioCFE_CFEItem_Emisor gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor=null ;
      protected SdtSDTEntradaEnvioCFE_CFEItem_Iddoc gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Iddoc=null ;
      protected SdtSDTEntradaEnvioCFE_CFEItem_Mandante gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mandante=null ;
      protected GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem> gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Mediospago=null ;
      protected SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia=null ;
      protected SdtSDTEntradaEnvioCFE_CFEItem_Receptor gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor=null ;
      protected GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem> gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Referencia=null ;
      protected GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_STIItem> gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Subtotinfo=null ;
      protected SdtSDTEntradaEnvioCFE_CFEItem_Totales gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// REST view of the item. It holds no data itself, wraps the item stored in the base, and relies
   /// on the nested _RESTInterface types for each child. Orders 0 to 11 follow the same sequence
   /// ToJSON uses.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// The getter always returns a new wrapper, so the member is never null and
      /// EmitDefaultValue=false does not drop it. Serializing this wrapper therefore reads every
      /// part and creates any missing one on the wrapped item. The setter takes the child held by
      /// the incoming wrapper and assigns it through the item's setter, which calls SetDirty. A
      /// null value throws NullReferenceException on value.sdt.
      /// </summary>
      [DataMember( Name="CodBarras", Order=0, EmitDefaultValue=false)]
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_RESTInterface gxTpr_Codbarras
      {
         get {
            return new SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_RESTInterface(sdt.gxTpr_Codbarras) ;
         }

         set {
            sdt.gxTpr_Codbarras = value.sdt;
         }
      }

      /// <summary>
      /// For collections, the getter wraps the item's collection in a new generic collection. The
      /// setter hands that same item collection to LoadCollection on the incoming value. The item
      /// keeps its collection instance, and its own Detalle setter, with its SetDirty call, is
      /// never invoked.
      /// </summary>
      [DataMember( Name="Detalle", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_RESTInterface> gxTpr_Detalle
      {
         get {
            return new GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_RESTInterface>(sdt.gxTpr_Detalle) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Detalle);
         }
      }

      /// <summary>
      /// Same collection handling as Detalle. Because the item's getter runs first, the target
      /// collection already exists when LoadCollection receives it.
      /// </summary>
      [DataMember( Name="DscRcgGlobal", Order=2, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_RESTInterface> gxTpr_Dscrcgglobal
      {
         get {
            return new GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_RESTInterface>(sdt.gxTpr_Dscrcgglobal) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Dscrcgglobal);
         }
      }

      /// <summary>
      /// Same single-object handling as CodBarras: each read allocates a new wrapper around the
      /// item's Emisor.
      /// </summary>
      [DataMember( Name="Emisor", Order=3, EmitDefaultValue=false)]
      public SdtSDTEntradaEnvioCFE_CFEItem_Emisor_RESTInterface gxTpr_Emisor
      {
         get {
            return new SdtSDTEntradaEnvioCFE_CFEItem_Emisor_RESTInterface(sdt.gxTpr_Emisor) ;
         }

         set {
            sdt.gxTpr_Emisor = value.sdt;
         }
      }

      [DataMember( Name="IdDoc", Order=4, EmitDefaultValue=false)]
      public SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_RESTInterface gxTpr_Iddoc
      {
         get {
            return new SdtSDTEntradaEnvioCFE_CFEItem_Iddoc_RESTInterface(sdt.gxTpr_Iddoc) ;
         }

         set {
            sdt.gxTpr_Iddoc = value.sdt;
         }
      }

      /// <summary>
      /// A write replaces the item's whole Mandante object with the one held by the incoming
      /// wrapper rather than copying fields into the existing object.
      /// </summary>
      [DataMember( Name="Mandante", Order=5, EmitDefaultValue=false)]
      public SdtSDTEntradaEnvioCFE_CFEItem_Mandante_RESTInterface gxTpr_Mandante
      {
         get {
            return new SdtSDTEntradaEnvioCFE_CFEItem_Mandante_RESTInterface(sdt.gxTpr_Mandante) ;
         }

         set {
            sdt.gxTpr_Mandante = value.sdt;
         }
      }

      /// <summary>
      /// MediosPago follows the collection pattern. A null incoming value throws
      /// NullReferenceException at the LoadCollection call.
      /// </summary>
      [DataMember( Name="MediosPago", Order=6, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_RESTInterface> gxTpr_Mediospago
      {
         get {
            return new GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_RESTInterface>(sdt.gxTpr_Mediospago) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Mediospago);
         }
      }

      [DataMember( Name="PropietarioMercaderia", Order=7, EmitDefaultValue=false)]
      public SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_RESTInterface gxTpr_Propietariomercaderia
      {
         get {
            return new SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_RESTInterface(sdt.gxTpr_Propietariomercaderia) ;
         }

         set {
            sdt.gxTpr_Propietariomercaderia = value.sdt;
         }
      }

      [DataMember( Name="Receptor", Order=8, EmitDefaultValue=false)]
      public SdtSDTEntradaEnvioCFE_CFEItem_Receptor_RESTInterface gxTpr_Receptor
      {
         get {
            return new SdtSDTEntradaEnvioCFE_CFEItem_Receptor_RESTInterface(sdt.gxTpr_Receptor) ;
         }

         set {
            sdt.gxTpr_Receptor = value.sdt;
         }
      }

      /// <summary>
      /// Referencia uses the collection pattern, so the item's Referencia setter and its SetDirty
      /// call are bypassed on REST writes.
      /// </summary>
      [DataMember( Name="Referencia", Order=9, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_RESTInterface> gxTpr_Referencia
      {
         get {
            return new GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_RESTInterface>(sdt.gxTpr_Referencia) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Referencia);
         }
      }

      /// <summary>
      /// SubTotInfo likewise loads into the item's existing collection, which the item's getter
      /// creates first if it was null.
      /// </summary>
      [DataMember( Name="SubTotInfo", Order=10, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_STIItem_RESTInterface> gxTpr_Subtotinfo
      {
         get {
            return new GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_STIItem_RESTInterface>(sdt.gxTpr_Subtotinfo) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Subtotinfo);
         }
      }

      [DataMember( Name="Totales", Order=11, EmitDefaultValue=false)]
      public SdtSDTEntradaEnvioCFE_CFEItem_Totales_RESTInterface gxTpr_Totales
      {
         get {
            return new SdtSDTEntradaEnvioCFE_CFEItem_Totales_RESTInterface(sdt.gxTpr_Totales) ;
         }

         set {
            sdt.gxTpr_Totales = value.sdt;
         }
      }

      /// <summary>
      /// Casts the base Sdt to this item type. Every member of the wrapper reaches the item through
      /// this accessor.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization builds the wrapper without running a constructor, so sdt
      /// would be null when the member setters run, and each would throw. This hook runs before any
      /// member is assigned and supplies a new item from the parameterless constructor, leaving its
      /// context unset.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem() ;
         }
      }
      #endregion
   }
   #endregion
}
