/*
 * Builds one CFE entry from twelve parts. Seven are single objects: Codbarras, Emisor, Iddoc,
 * Mandante, Propietariomercaderia, Receptor and Totales. Five are lists: Detalle, DscRcgGlobal,
 * MediosPago, Referencia and SubTotInfo. Every part stays null until it is assigned or first read,
 * at which point its getter creates it with this entry's context. Each part has a ShouldSerialize
 * check: non-null for objects, and non-null and non-empty for lists. ToJSON tests only for null,
 * while the REST wrapper class goes through the checks and maps each part to its own wrapper type,
 * so an empty list that has been created passes ToJSON's test but is left out by the wrapper.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEEstruturado.CFEItem")]
   [XmlType(TypeName="SDTEnvioCFEEstruturado.CFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEEstruturado_CFEItem : GxUserType
   {
      /// <summary>
      /// Leaves every part null and assigns no context. Parts created later by the getters receive
      /// this instance's context field as it stands.
      /// </summary>
      public SdtSDTEnvioCFEEstruturado_CFEItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context first, so that parts the getters create later inherit it. initialize
      /// has nothing to reset.
      /// </summary>
      public SdtSDTEnvioCFEEstruturado_CFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call from any entry; a key that is not present
      /// returns null.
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
      /// Each part is tested through its field, not its getter, because the getter would create an
      /// empty part and put it into the output. Keys follow the field names in alphabetical order,
      /// from Codbarras to Totales, the same order the REST wrapper fixes with its Order values.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras != null )
         {
            AddObjectProperty("Codbarras", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras, false);
         }
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Detalle != null )
         {
            AddObjectProperty("Detalle", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Detalle, false);
         }
         // DscRcgGlobal is the key for the Dscrcgglobal field; the JSON, XML and SOAP names all
         // keep this mixed-case form.
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Dscrcgglobal != null )
         {
            AddObjectProperty("DscRcgGlobal", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Dscrcgglobal, false);
         }
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Emisor != null )
         {
            AddObjectProperty("Emisor", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Emisor, false);
         }
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Iddoc != null )
         {
            AddObjectProperty("Iddoc", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Iddoc, false);
         }
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mandante != null )
         {
            AddObjectProperty("Mandante", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mandante, false);
         }
         // MediosPago and SubTotInfo keep their capitals in the key while the fields are lower
         // case; Propietariomercaderia keeps the field's spelling.
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mediospago != null )
         {
            AddObjectProperty("MediosPago", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mediospago, false);
         }
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Propietariomercaderia != null )
         {
            AddObjectProperty("Propietariomercaderia", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Propietariomercaderia, false);
         }
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Receptor != null )
         {
            AddObjectProperty("Receptor", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Receptor, false);
         }
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Referencia != null )
         {
            AddObjectProperty("Referencia", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Referencia, false);
         }
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Subtotinfo != null )
         {
            AddObjectProperty("SubTotInfo", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Subtotinfo, false);
         }
         if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Totales != null )
         {
            AddObjectProperty("Totales", gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Totales, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A single part: the XML element Codbarras holds the object directly, with no wrapper
      /// element around it.
      /// </summary>
      [SoapElement(ElementName="Codbarras" )]
      [XmlElement(ElementName="Codbarras"  )]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras gxTpr_Codbarras
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras == null )
            {
               // Created with this entry's context so that a caller can set its members right
               // after reading the property, without assigning an object first.
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras = new SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras(context);
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras = value;
            SetDirty("Codbarras");
         }
      }

      /// <summary>
      /// True once the part exists, whether it was assigned or only read. The REST wrapper uses
      /// this to decide between returning a wrapper and returning null.
      /// </summary>
      public bool ShouldSerializegxTpr_Codbarras_Json( )
      {
         return (gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras != null) ;
      }

      /// <summary>
      /// A list part, written in XML as a Detalle element containing one Item element per line; the
      /// item element is named Item, not DetalleItem.
      /// </summary>
      [SoapElement(ElementName="Detalle" )]
      [XmlArray(ElementName="Detalle"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_Item> gxTpr_Detalle
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Detalle == null )
            {
               // The type name passed to the collection, SDTEnvioCFEEstruturado.CFEItem.Item, is
               // this entry's qualified name followed by the item name, the same pattern the other
               // four lists use.
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Detalle = new GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_Item>( context, "SDTEnvioCFEEstruturado.CFEItem.Item", "");
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Detalle ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Detalle = value;
            SetDirty("Detalle");
         }
      }

      /// <summary>
      /// Example: a Detalle list just created by the getter has zero lines, so this returns false;
      /// after one Add it returns true. A null field also gives false, and the &amp;&amp; stops
      /// evaluation before Count is read.
      /// </summary>
      public bool ShouldSerializegxTpr_Detalle_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Detalle != null && gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Detalle.Count>0 ) ;
      }

      /// <summary>
      /// Written in XML as DscRcgGlobal with one DRGItem element per entry. Null entries are not
      /// written, because IsNullable is false.
      /// </summary>
      [SoapElement(ElementName="DscRcgGlobal" )]
      [XmlArray(ElementName="DscRcgGlobal"  )]
      [XmlArrayItemAttribute(ElementName="DRGItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_DRGItem> gxTpr_Dscrcgglobal
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Dscrcgglobal == null )
            {
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Dscrcgglobal = new GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_DRGItem>( context, "SDTEnvioCFEEstruturado.CFEItem.DRGItem", "");
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Dscrcgglobal ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Dscrcgglobal = value;
            SetDirty("Dscrcgglobal");
         }
      }

      /// <summary>
      /// Same rule as for Detalle: the list must exist and hold at least one entry.
      /// </summary>
      public bool ShouldSerializegxTpr_Dscrcgglobal_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Dscrcgglobal != null && gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Dscrcgglobal.Count>0 ) ;
      }

      [SoapElement(ElementName="Emisor" )]
      [XmlElement(ElementName="Emisor"  )]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Emisor gxTpr_Emisor
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Emisor == null )
            {
               // Built on first read so that callers can fill Emisor in place. Once it exists,
               // ShouldSerializegxTpr_Emisor_Json returns true.
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Emisor = new SdtSDTEnvioCFEEstruturado_CFEItem_Emisor(context);
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Emisor ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Emisor = value;
            SetDirty("Emisor");
         }
      }

      public bool ShouldSerializegxTpr_Emisor_Json( )
      {
         return (gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Emisor != null) ;
      }

      [SoapElement(ElementName="Iddoc" )]
      [XmlElement(ElementName="Iddoc"  )]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Iddoc gxTpr_Iddoc
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Iddoc == null )
            {
               // Same lazy creation as the other single parts. Reading Iddoc alone is enough for
               // it to appear both in ToJSON and in the REST output.
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Iddoc = new SdtSDTEnvioCFEEstruturado_CFEItem_Iddoc(context);
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Iddoc ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Iddoc = value;
            SetDirty("Iddoc");
         }
      }

      public bool ShouldSerializegxTpr_Iddoc_Json( )
      {
         return (gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Iddoc != null) ;
      }

      [SoapElement(ElementName="Mandante" )]
      [XmlElement(ElementName="Mandante"  )]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Mandante gxTpr_Mandante
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mandante == null )
            {
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mandante = new SdtSDTEnvioCFEEstruturado_CFEItem_Mandante(context);
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mandante ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mandante = value;
            SetDirty("Mandante");
         }
      }

      public bool ShouldSerializegxTpr_Mandante_Json( )
      {
         return (gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mandante != null) ;
      }

      /// <summary>
      /// Written in XML as a MediosPago wrapper element containing MediosPagoItem elements.
      /// </summary>
      [SoapElement(ElementName="MediosPago" )]
      [XmlArray(ElementName="MediosPago"  )]
      [XmlArrayItemAttribute(ElementName="MediosPagoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_MediosPagoItem> gxTpr_Mediospago
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mediospago == null )
            {
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mediospago = new GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_MediosPagoItem>( context, "SDTEnvioCFEEstruturado.CFEItem.MediosPagoItem", "");
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mediospago ;
         }
         // Assigning a list replaces the whole collection, including any entries added through the
         // getter before.
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mediospago = value;
            SetDirty("Mediospago");
         }
      }

      public bool ShouldSerializegxTpr_Mediospago_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mediospago != null && gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mediospago.Count>0 ) ;
      }

      [SoapElement(ElementName="Propietariomercaderia" )]
      [XmlElement(ElementName="Propietariomercaderia"  )]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Propietariomercaderia gxTpr_Propietariomercaderia
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Propietariomercaderia == null )
            {
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Propietariomercaderia = new SdtSDTEnvioCFEEstruturado_CFEItem_Propietariomercaderia(context);
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Propietariomercaderia ;
         }
         // Setting null here puts the field back to null, so the part drops out of ToJSON and the
         // REST output until it is read or assigned again.
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Propietariomercaderia = value;
            SetDirty("Propietariomercaderia");
         }
      }

      public bool ShouldSerializegxTpr_Propietariomercaderia_Json( )
      {
         return (gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Propietariomercaderia != null) ;
      }

      [SoapElement(ElementName="Receptor" )]
      [XmlElement(ElementName="Receptor"  )]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Receptor gxTpr_Receptor
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Receptor == null )
            {
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Receptor = new SdtSDTEnvioCFEEstruturado_CFEItem_Receptor(context);
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Receptor ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Receptor = value;
            SetDirty("Receptor");
         }
      }

      /// <summary>
      /// Like the other object checks, this does not look inside Receptor: a Receptor with no
      /// members set still returns true.
      /// </summary>
      public bool ShouldSerializegxTpr_Receptor_Json( )
      {
         return (gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Receptor != null) ;
      }

      [SoapElement(ElementName="Referencia" )]
      [XmlArray(ElementName="Referencia"  )]
      [XmlArrayItemAttribute(ElementName="ReferenciaItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem> gxTpr_Referencia
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Referencia == null )
            {
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Referencia = new GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem>( context, "SDTEnvioCFEEstruturado.CFEItem.ReferenciaItem", "");
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Referencia ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Referencia = value;
            SetDirty("Referencia");
         }
      }

      public bool ShouldSerializegxTpr_Referencia_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Referencia != null && gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Referencia.Count>0 ) ;
      }

      /// <summary>
      /// XML wraps the entries in SubTotInfo, with one STIItem element per entry; the JSON key is
      /// also SubTotInfo.
      /// </summary>
      [SoapElement(ElementName="SubTotInfo" )]
      [XmlArray(ElementName="SubTotInfo"  )]
      [XmlArrayItemAttribute(ElementName="STIItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_STIItem> gxTpr_Subtotinfo
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Subtotinfo == null )
            {
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Subtotinfo = new GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_STIItem>( context, "SDTEnvioCFEEstruturado.CFEItem.STIItem", "");
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Subtotinfo ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Subtotinfo = value;
            SetDirty("Subtotinfo");
         }
      }

      public bool ShouldSerializegxTpr_Subtotinfo_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Subtotinfo != null && gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Subtotinfo.Count>0 ) ;
      }

      /// <summary>
      /// The last single part; ToJSON writes it last as well, following the alphabetical field
      /// order.
      /// </summary>
      [SoapElement(ElementName="Totales" )]
      [XmlElement(ElementName="Totales"  )]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Totales gxTpr_Totales
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Totales == null )
            {
               gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Totales = new SdtSDTEnvioCFEEstruturado_CFEItem_Totales(context);
            }
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Totales ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Totales = value;
            SetDirty("Totales");
         }
      }

      public bool ShouldSerializegxTpr_Totales_Json( )
      {
         return (gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Totales != null) ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing needs resetting: all twelve parts start as null and appear only when assigned or
      /// first read.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table shared by every entry, built by the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// All twelve fields start null, and a null field means the part is absent from every output
      /// path.
      /// </summary>
      protected SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras=null ;
      protected GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_Item> gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Detalle=null ;
      protected GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_DRGItem> gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Dscrcgglobal=null ;
      protected SdtSDTEnvioCFEEstruturado_CFEItem_Emisor gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Emisor=null ;
      protected SdtSDTEnvioCFEEstruturado_CFEItem_Iddoc gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Iddoc=null ;
      protected SdtSDTEnvioCFEEstruturado_CFEItem_Mandante gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mandante=null ;
      protected GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_MediosPagoItem> gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Mediospago=null ;
      protected SdtSDTEnvioCFEEstruturado_CFEItem_Propietariomercaderia gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Propietariomercaderia=null ;
      protected SdtSDTEnvioCFEEstruturado_CFEItem_Receptor gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Receptor=null ;
      protected GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem> gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Referencia=null ;
      protected GXBaseCollection<SdtSDTEnvioCFEEstruturado_CFEItem_STIItem> gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Subtotinfo=null ;
      protected SdtSDTEnvioCFEEstruturado_CFEItem_Totales gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_Totales=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The DataContract name matches the XML type name of the wrapped entry, with an empty
   /// namespace.
   /// </summary>
   [DataContract(Name="SDTEnvioCFEEstruturado.CFEItem" , Namespace="")]
   public class SdtSDTEnvioCFEEstruturado_CFEItem_RESTInterface : GxGenericCollectionItem<SdtSDTEnvioCFEEstruturado_CFEItem>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// This form leaves the wrapped entry unset; checkSdt supplies one during deserialization.
      /// </summary>
      public SdtSDTEnvioCFEEstruturado_CFEItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTEnvioCFEEstruturado_CFEItem_RESTInterface( SdtSDTEnvioCFEEstruturado_CFEItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order numbers 0 to 11 fix the output sequence, which matches the alphabetical order ToJSON
      /// uses. EmitDefaultValue=false drops every member whose getter returns null.
      /// </summary>
      [DataMember( Name="Codbarras", Order=0, EmitDefaultValue=false)]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_RESTInterface gxTpr_Codbarras
      {
         get {
            // Wraps the existing Codbarras in its own REST type only when it exists, so reading
            // this member never creates the part.
            if (sdt.ShouldSerializegxTpr_Codbarras_Json()) return new SdtSDTEnvioCFEEstruturado_CFEItem_Codbarras_RESTInterface(sdt.gxTpr_Codbarras) ; else return null ;
         }

         set {
            // Stores the object held by the incoming wrapper as the entry's Codbarras; the wrapper
            // itself is not kept.
            sdt.gxTpr_Codbarras = value.sdt;
         }
      }

      [DataMember( Name="Detalle", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEnvioCFEEstruturado_CFEItem_Item_RESTInterface> gxTpr_Detalle
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Detalle_GxSimpleCollection_Json() )
            {
               // Wraps the entry's Detalle list for output. The check above has already confirmed
               // the list exists and is not empty, so this getter call does not create a list.
               return  new GxGenericCollection<SdtSDTEnvioCFEEstruturado_CFEItem_Item_RESTInterface>(sdt.gxTpr_Detalle);
            }
            else
            {
               return null ;
            }
         }

         set {
            // On input, the incoming list fills the entry's Detalle, which gxTpr_Detalle creates
            // first if the entry has none.
            value.LoadCollection(sdt.gxTpr_Detalle);
         }
      }

      [DataMember( Name="DscRcgGlobal", Order=2, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEnvioCFEEstruturado_CFEItem_DRGItem_RESTInterface> gxTpr_Dscrcgglobal
      {
         get {
            // Same pattern as Detalle: DscRcgGlobal is sent only when it holds at least one entry.
            if ( sdt.ShouldSerializegxTpr_Dscrcgglobal_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEnvioCFEEstruturado_CFEItem_DRGItem_RESTInterface>(sdt.gxTpr_Dscrcgglobal);
            }
            else
            {
               return null ;
            }
         }

         set {
            value.LoadCollection(sdt.gxTpr_Dscrcgglobal);
         }
      }

      [DataMember( Name="Emisor", Order=3, EmitDefaultValue=false)]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Emisor_RESTInterface gxTpr_Emisor
      {
         get {
            // Returns null when Emisor was never created, which keeps the member out of the
            // output.
            if (sdt.ShouldSerializegxTpr_Emisor_Json()) return new SdtSDTEnvioCFEEstruturado_CFEItem_Emisor_RESTInterface(sdt.gxTpr_Emisor) ; else return null ;
         }

         set {
            sdt.gxTpr_Emisor = value.sdt;
         }
      }

      [DataMember( Name="Iddoc", Order=4, EmitDefaultValue=false)]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Iddoc_RESTInterface gxTpr_Iddoc
      {
         get {
            if (sdt.ShouldSerializegxTpr_Iddoc_Json()) return new SdtSDTEnvioCFEEstruturado_CFEItem_Iddoc_RESTInterface(sdt.gxTpr_Iddoc) ; else return null ;
         }

         set {
            // Assigning replaces any Iddoc the getter created earlier.
            sdt.gxTpr_Iddoc = value.sdt;
         }
      }

      [DataMember( Name="Mandante", Order=5, EmitDefaultValue=false)]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Mandante_RESTInterface gxTpr_Mandante
      {
         get {
            if (sdt.ShouldSerializegxTpr_Mandante_Json()) return new SdtSDTEnvioCFEEstruturado_CFEItem_Mandante_RESTInterface(sdt.gxTpr_Mandante) ; else return null ;
         }

         set {
            sdt.gxTpr_Mandante = value.sdt;
         }
      }

      [DataMember( Name="MediosPago", Order=6, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEnvioCFEEstruturado_CFEItem_MediosPagoItem_RESTInterface> gxTpr_Mediospago
      {
         get {
            // An empty MediosPago list is treated like a missing one here and omitted.
            if ( sdt.ShouldSerializegxTpr_Mediospago_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEnvioCFEEstruturado_CFEItem_MediosPagoItem_RESTInterface>(sdt.gxTpr_Mediospago);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Loads the incoming entries into the entry's MediosPago list, which is created on
            // demand.
            value.LoadCollection(sdt.gxTpr_Mediospago);
         }
      }

      [DataMember( Name="Propietariomercaderia", Order=7, EmitDefaultValue=false)]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Propietariomercaderia_RESTInterface gxTpr_Propietariomercaderia
      {
         get {
            // Propietariomercaderia follows the single-part rule: a wrapper when the part is
            // present, null otherwise.
            if (sdt.ShouldSerializegxTpr_Propietariomercaderia_Json()) return new SdtSDTEnvioCFEEstruturado_CFEItem_Propietariomercaderia_RESTInterface(sdt.gxTpr_Propietariomercaderia) ; else return null ;
         }

         set {
            sdt.gxTpr_Propietariomercaderia = value.sdt;
         }
      }

      [DataMember( Name="Receptor", Order=8, EmitDefaultValue=false)]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Receptor_RESTInterface gxTpr_Receptor
      {
         get {
            if (sdt.ShouldSerializegxTpr_Receptor_Json()) return new SdtSDTEnvioCFEEstruturado_CFEItem_Receptor_RESTInterface(sdt.gxTpr_Receptor) ; else return null ;
         }

         set {
            sdt.gxTpr_Receptor = value.sdt;
         }
      }

      [DataMember( Name="Referencia", Order=9, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_RESTInterface> gxTpr_Referencia
      {
         get {
            // Referencia is omitted when it is empty or missing, as with the other four lists.
            if ( sdt.ShouldSerializegxTpr_Referencia_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_RESTInterface>(sdt.gxTpr_Referencia);
            }
            else
            {
               return null ;
            }
         }

         set {
            value.LoadCollection(sdt.gxTpr_Referencia);
         }
      }

      [DataMember( Name="SubTotInfo", Order=10, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEnvioCFEEstruturado_CFEItem_STIItem_RESTInterface> gxTpr_Subtotinfo
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Subtotinfo_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEnvioCFEEstruturado_CFEItem_STIItem_RESTInterface>(sdt.gxTpr_Subtotinfo);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Loads the incoming entries into the SubTotInfo list held by the entry, which is
            // created on demand.
            value.LoadCollection(sdt.gxTpr_Subtotinfo);
         }
      }

      [DataMember( Name="Totales", Order=11, EmitDefaultValue=false)]
      public SdtSDTEnvioCFEEstruturado_CFEItem_Totales_RESTInterface gxTpr_Totales
      {
         get {
            // Totales, the last member, is emitted only if the part exists.
            if (sdt.ShouldSerializegxTpr_Totales_Json()) return new SdtSDTEnvioCFEEstruturado_CFEItem_Totales_RESTInterface(sdt.gxTpr_Totales) ; else return null ;
         }

         set {
            sdt.gxTpr_Totales = value.sdt;
         }
      }

      /// <summary>
      /// Typed access to the wrapped entry held in the base class's Sdt slot; every member getter
      /// and setter goes through it.
      /// </summary>
      public SdtSDTEnvioCFEEstruturado_CFEItem sdt
      {
         get {
            return (SdtSDTEnvioCFEEstruturado_CFEItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer builds this wrapper without calling a constructor, so the wrapped
      /// entry would be null when the member setters run. This hook runs first and supplies an
      /// empty entry made by the parameterless constructor.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEnvioCFEEstruturado_CFEItem() ;
         }
      }
      #endregion
   }
   #endregion
}
