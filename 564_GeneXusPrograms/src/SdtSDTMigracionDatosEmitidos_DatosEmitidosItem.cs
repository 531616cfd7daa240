/*
 * Builds one emitted record out of seven nested single objects and six collections, all held in
 * fields that start null. Every getter creates its member on first read and passes it this
 * instance's context. Every setter stores the value and reports it through SetDirty, but
 * first-read creation does not. ToJSON emits only members whose fields are non-null, in
 * alphabetical order of their JSON names, so the output depends on which getters or setters have
 * already run. The class has no scalar fields, so initialize has nothing to reset.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem : GxUserType
   {
      /// <summary>
      /// This is the deserialization constructor. Context is not assigned here, so nested objects
      /// created by later reads receive whatever the inherited context field then holds.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context first, because every lazy getter hands it to the nested object or
      /// collection it creates. The initialize call does nothing here.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses this class's own private static table, which is created empty on first use and never
      /// filled, so every key maps to null.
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
      /// Each member is guarded by a null check on its field, never on the property, because
      /// reading the property would create an empty member and add it to the output. For example,
      /// if gxTpr_Totales is the only property ever read, the output holds only Totales. After a
      /// further read of gxTpr_Items, Items is also passed to AddObjectProperty, even though that
      /// list has no elements.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode != null )
         {
            AddObjectProperty("Barcode", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Descuentosrecargos != null )
         {
            AddObjectProperty("DescuentosRecargos", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Descuentosrecargos, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor != null )
         {
            AddObjectProperty("Emisor", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Items != null )
         {
            AddObjectProperty("Items", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Items, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante != null )
         {
            AddObjectProperty("Mandante", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mediospago != null )
         {
            AddObjectProperty("MediosPago", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mediospago, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario != null )
         {
            AddObjectProperty("Propietario", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor != null )
         {
            AddObjectProperty("Receptor", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Referencias != null )
         {
            AddObjectProperty("Referencias", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Referencias, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Retenperccredf != null )
         {
            AddObjectProperty("RetenPercCredF", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Retenperccredf, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Subtotales != null )
         {
            AddObjectProperty("SubTotales", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Subtotales, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales != null )
         {
            AddObjectProperty("Totales", gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This nested single object is created on first read through its context constructor,
      /// without SetDirty, so callers can fill its members directly through gxTpr_Barcode.
      /// Assigning a replacement or null marks Barcode dirty, and after null the next read builds a
      /// new one.
      /// </summary>
      [SoapElement(ElementName="Barcode" )]
      [XmlElement(ElementName="Barcode"  )]
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode gxTpr_Barcode
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode(context);
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode = value;
            SetDirty("Barcode");
         }
      }

      /// <summary>
      /// The first read builds the collection with the item type name used for serialization. In
      /// XML each element is wrapped as DescuentosRecargosItem, and because IsNullable is false,
      /// null items are left out rather than written as nil.
      /// </summary>
      [SoapElement(ElementName="DescuentosRecargos" )]
      [XmlArray(ElementName="DescuentosRecargos"  )]
      [XmlArrayItemAttribute(ElementName="DescuentosRecargosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_DescuentosRecargosItem> gxTpr_Descuentosrecargos
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Descuentosrecargos == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Descuentosrecargos = new GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_DescuentosRecargosItem>( context, "SDTMigracionDatosEmitidos.DatosEmitidosItem.DescuentosRecargosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Descuentosrecargos ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Descuentosrecargos = value;
            SetDirty("Descuentosrecargos");
         }
      }

      /// <summary>
      /// Follows the same lazy pattern as Barcode. The property never returns null, yet ToJSON
      /// leaves Emisor out until the first read or assignment.
      /// </summary>
      [SoapElement(ElementName="Emisor" )]
      [XmlElement(ElementName="Emisor"  )]
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor gxTpr_Emisor
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor(context);
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor = value;
            SetDirty("Emisor");
         }
      }

      /// <summary>
      /// Changes made through the returned Encabezado object are not reported by this class's
      /// SetDirty; only replacing it through the setter marks Encabezado dirty.
      /// </summary>
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado(context);
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// The first read builds an empty list. Items added to the returned list go through the
      /// collection itself and are not recorded by this class's SetDirty.
      /// </summary>
      [SoapElement(ElementName="Items" )]
      [XmlArray(ElementName="Items"  )]
      [XmlArrayItemAttribute(ElementName="ItemsItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem> gxTpr_Items
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Items == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Items = new GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem>( context, "SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem", "");
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Items ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Items = value;
            SetDirty("Items");
         }
      }

      /// <summary>
      /// Because a read forces creation, this property can never show whether Mandante was
      /// supplied. Only the protected field stays null until the first read or assignment.
      /// </summary>
      [SoapElement(ElementName="Mandante" )]
      [XmlElement(ElementName="Mandante"  )]
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante gxTpr_Mandante
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante(context);
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante = value;
            SetDirty("Mandante");
         }
      }

      /// <summary>
      /// Follows the same lazy pattern as Items: an empty list on first read, with dirty marking
      /// only on assignment.
      /// </summary>
      [SoapElement(ElementName="MediosPago" )]
      [XmlArray(ElementName="MediosPago"  )]
      [XmlArrayItemAttribute(ElementName="MediosPagoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem> gxTpr_Mediospago
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mediospago == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mediospago = new GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem>( context, "SDTMigracionDatosEmitidos.DatosEmitidosItem.MediosPagoItem", "");
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mediospago ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mediospago = value;
            SetDirty("Mediospago");
         }
      }

      /// <summary>
      /// Propietario is created on first read like the other single objects; assigning null lets
      /// the next read build a fresh instance.
      /// </summary>
      [SoapElement(ElementName="Propietario" )]
      [XmlElement(ElementName="Propietario"  )]
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario gxTpr_Propietario
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario(context);
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario = value;
            SetDirty("Propietario");
         }
      }

      /// <summary>
      /// Receptor follows the same pattern: a read never yields null, but it makes Receptor appear
      /// in the ToJSON output from then on.
      /// </summary>
      [SoapElement(ElementName="Receptor" )]
      [XmlElement(ElementName="Receptor"  )]
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor gxTpr_Receptor
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor(context);
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor = value;
            SetDirty("Receptor");
         }
      }

      /// <summary>
      /// Each XML item is written as ReferenciasItem. Replacing the list marks Referencias dirty,
      /// but adding to the returned list does not.
      /// </summary>
      [SoapElement(ElementName="Referencias" )]
      [XmlArray(ElementName="Referencias"  )]
      [XmlArrayItemAttribute(ElementName="ReferenciasItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem> gxTpr_Referencias
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Referencias == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Referencias = new GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem>( context, "SDTMigracionDatosEmitidos.DatosEmitidosItem.ReferenciasItem", "");
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Referencias ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Referencias = value;
            SetDirty("Referencias");
         }
      }

      /// <summary>
      /// The JSON and XML name is RetenPercCredF, while the name passed to SetDirty is the
      /// lower-case field spelling Retenperccredf.
      /// </summary>
      [SoapElement(ElementName="RetenPercCredF" )]
      [XmlArray(ElementName="RetenPercCredF"  )]
      [XmlArrayItemAttribute(ElementName="RetenPercCredFItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem> gxTpr_Retenperccredf
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Retenperccredf == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Retenperccredf = new GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem>( context, "SDTMigracionDatosEmitidos.DatosEmitidosItem.RetenPercCredFItem", "");
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Retenperccredf ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Retenperccredf = value;
            SetDirty("Retenperccredf");
         }
      }

      /// <summary>
      /// The output name is SubTotales, while SetDirty receives Subtotales. Code that reads dirty
      /// names must use the second spelling.
      /// </summary>
      [SoapElement(ElementName="SubTotales" )]
      [XmlArray(ElementName="SubTotales"  )]
      [XmlArrayItemAttribute(ElementName="SubTotalesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem> gxTpr_Subtotales
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Subtotales == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Subtotales = new GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem>( context, "SDTMigracionDatosEmitidos.DatosEmitidosItem.SubTotalesItem", "");
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Subtotales ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Subtotales = value;
            SetDirty("Subtotales");
         }
      }

      /// <summary>
      /// Totales is the last member emitted by ToJSON. Like the other single objects, it is built
      /// on first read with this instance's context.
      /// </summary>
      [SoapElement(ElementName="Totales" )]
      [XmlElement(ElementName="Totales"  )]
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales gxTpr_Totales
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales(context);
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales = value;
            SetDirty("Totales");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to reset, because every field is either a null reference that is created
      /// lazily or the shared mapper.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// All thirteen member fields start null, and ToJSON treats that null as the sign that the
      /// member was never touched.
      /// </summary>
      protected SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_DescuentosRecargosItem> gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Descuentosrecargos=null ;
      protected SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Emisor=null ;
      protected SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem> gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Items=null ;
      protected SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem> gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mediospago=null ;
      protected SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Propietario=null ;
      protected SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem> gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Referencias=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem> gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Retenperccredf=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem> gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Subtotales=null ;
      protected SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales=null ;
      #endregion
   }
}
