/*
 * Holds one CFEItem of an SDTEnvioCFEMob message: the collections Detalle, DscRcgGlobal,
 * Referencia and SubTotInfo, and the single objects Iddoc, Receptor and Totales. Every child
 * starts null and is created on the first read of its gxTpr_ property, using the instance's
 * current context. ToJSON emits only the children whose backing fields are already non-null, in a
 * fixed order. Each setter replaces the child and then calls SetDirty with the child's name, so a
 * caller that assigns null gets a new empty child on the next read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMob.CFEItem")]
   [XmlType(TypeName="SDTEnvioCFEMob.CFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMob_CFEItem : GxUserType
   {
      /// <summary>
      /// The parameterless constructor leaves every child null and never assigns context. Children
      /// created afterwards receive whatever context holds then.
      /// </summary>
      public SdtSDTEnvioCFEMob_CFEItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Sets context before initialize, so children built later by the getters share this context.
      /// </summary>
      public SdtSDTEnvioCFEMob_CFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Reads a static Hashtable shared across all CFEItem instances. Absent keys yield null, and
      /// a null argument throws from the Hashtable indexer.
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
      /// Checks fields, not properties, so serializing a fresh item writes an empty object instead
      /// of seven empty children. For example, if only gxTpr_Iddoc has been read, only Iddoc is
      /// written.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Detalle != null )
         {
            AddObjectProperty("Detalle", gxTv_SdtSDTEnvioCFEMob_CFEItem_Detalle, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Dscrcgglobal != null )
         {
            AddObjectProperty("DscRcgGlobal", gxTv_SdtSDTEnvioCFEMob_CFEItem_Dscrcgglobal, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc != null )
         {
            AddObjectProperty("Iddoc", gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor != null )
         {
            AddObjectProperty("Receptor", gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Referencia != null )
         {
            AddObjectProperty("Referencia", gxTv_SdtSDTEnvioCFEMob_CFEItem_Referencia, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Subtotinfo != null )
         {
            AddObjectProperty("SubTotInfo", gxTv_SdtSDTEnvioCFEMob_CFEItem_Subtotinfo, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales != null )
         {
            AddObjectProperty("Totales", gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML, Detalle is a wrapper element holding one Item element per entry. Null entries are
      /// skipped, not written as nil.
      /// </summary>
      [SoapElement(ElementName="Detalle" )]
      [XmlArray(ElementName="Detalle"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_Item> gxTpr_Detalle
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Detalle == null )
            {
               // Created on first read with the item type name SDTEnvioCFEMob.CFEItem.Item. This
               // name must match the element type the collection holds.
               gxTv_SdtSDTEnvioCFEMob_CFEItem_Detalle = new GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_Item>( context, "SDTEnvioCFEMob.CFEItem.Item", "");
            }
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Detalle ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Detalle = value;
            SetDirty("Detalle");
         }
      }

      /// <summary>
      /// DscRcgGlobal wraps its entries as DRGItem elements.
      /// </summary>
      [SoapElement(ElementName="DscRcgGlobal" )]
      [XmlArray(ElementName="DscRcgGlobal"  )]
      [XmlArrayItemAttribute(ElementName="DRGItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_DRGItem> gxTpr_Dscrcgglobal
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Dscrcgglobal == null )
            {
               gxTv_SdtSDTEnvioCFEMob_CFEItem_Dscrcgglobal = new GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_DRGItem>( context, "SDTEnvioCFEMob.CFEItem.DRGItem", "");
            }
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Dscrcgglobal ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Dscrcgglobal = value;
            SetDirty("Dscrcgglobal");
         }
      }

      /// <summary>
      /// Iddoc is a single nested object, not an array, so it is written as one element.
      /// </summary>
      [SoapElement(ElementName="Iddoc" )]
      [XmlElement(ElementName="Iddoc"  )]
      public SdtSDTEnvioCFEMob_CFEItem_Iddoc gxTpr_Iddoc
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc == null )
            {
               // Created through the context constructor, so the new Iddoc runs its own
               // initialize.
               gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc = new SdtSDTEnvioCFEMob_CFEItem_Iddoc(context);
            }
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc = value;
            SetDirty("Iddoc");
         }
      }

      [SoapElement(ElementName="Receptor" )]
      [XmlElement(ElementName="Receptor"  )]
      public SdtSDTEnvioCFEMob_CFEItem_Receptor gxTpr_Receptor
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor == null )
            {
               gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor = new SdtSDTEnvioCFEMob_CFEItem_Receptor(context);
            }
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor = value;
            SetDirty("Receptor");
         }
      }

      /// <summary>
      /// Referencia entries are written as ReferenciaItem elements inside a Referencia wrapper.
      /// </summary>
      [SoapElement(ElementName="Referencia" )]
      [XmlArray(ElementName="Referencia"  )]
      [XmlArrayItemAttribute(ElementName="ReferenciaItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_ReferenciaItem> gxTpr_Referencia
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Referencia == null )
            {
               gxTv_SdtSDTEnvioCFEMob_CFEItem_Referencia = new GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_ReferenciaItem>( context, "SDTEnvioCFEMob.CFEItem.ReferenciaItem", "");
            }
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Referencia ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Referencia = value;
            SetDirty("Referencia");
         }
      }

      /// <summary>
      /// SubTotInfo entries are written as STIItem elements.
      /// </summary>
      [SoapElement(ElementName="SubTotInfo" )]
      [XmlArray(ElementName="SubTotInfo"  )]
      [XmlArrayItemAttribute(ElementName="STIItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_STIItem> gxTpr_Subtotinfo
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Subtotinfo == null )
            {
               gxTv_SdtSDTEnvioCFEMob_CFEItem_Subtotinfo = new GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_STIItem>( context, "SDTEnvioCFEMob.CFEItem.STIItem", "");
            }
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Subtotinfo ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Subtotinfo = value;
            SetDirty("Subtotinfo");
         }
      }

      /// <summary>
      /// Totales is a single nested object that is created lazily like the other children.
      /// </summary>
      [SoapElement(ElementName="Totales" )]
      [XmlElement(ElementName="Totales"  )]
      public SdtSDTEnvioCFEMob_CFEItem_Totales gxTpr_Totales
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales == null )
            {
               gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales = new SdtSDTEnvioCFEMob_CFEItem_Totales(context);
            }
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales ;
         }
         set {
            // Accepts null. Reading gxTpr_Totales afterwards builds a new empty Totales instead of
            // returning null.
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales = value;
            SetDirty("Totales");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to reset, because the children are created on demand by their getters.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by every CFEItem instance. It is created lazily in JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_Item> gxTv_SdtSDTEnvioCFEMob_CFEItem_Detalle=null ;
      protected GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_DRGItem> gxTv_SdtSDTEnvioCFEMob_CFEItem_Dscrcgglobal=null ;
      protected SdtSDTEnvioCFEMob_CFEItem_Iddoc gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc=null ;
      protected SdtSDTEnvioCFEMob_CFEItem_Receptor gxTv_SdtSDTEnvioCFEMob_CFEItem_Receptor=null ;
      protected GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_ReferenciaItem> gxTv_SdtSDTEnvioCFEMob_CFEItem_Referencia=null ;
      protected GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_STIItem> gxTv_SdtSDTEnvioCFEMob_CFEItem_Subtotinfo=null ;
      protected SdtSDTEnvioCFEMob_CFEItem_Totales gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales=null ;
      #endregion
   }
}
