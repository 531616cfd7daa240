/*
 * Holds one entry of a serializable structure, exposed under fixed element names for XML, SOAP and
 * JSON. The entry has scalar values, two DateTime values and a lazily built collection of
 * SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem. Each typed property stores into its
 * protected field and reports the change through SetDirty, and ToJSON reads the same properties to
 * build the JSON object. XML serializes the two dates through string companion properties that
 * turn DateTime.MinValue into a nil element. With the context constructor, context is set before
 * the Procesos collection can be read, because the collection is created with it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDeclaracionProvedores.SolucionesItem")]
   [XmlType(TypeName="SDTDeclaracionProvedores.SolucionesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracionProvedores_SolucionesItem : GxUserType
   {
      /// <summary>
      /// The XML serializer needs a parameterless constructor; this one does not assign context.
      /// The two strings start as empty text, and the dates and Guid keep their type defaults
      /// (DateTime.MinValue, Guid.Empty), so the values match what initialize produces.
      /// </summary>
      public SdtSDTDeclaracionProvedores_SolucionesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftmodulo = "";
         gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftnombre = "";
      }

      public SdtSDTDeclaracionProvedores_SolucionesItem( IGxContext context )
      {
         // context must be stored before anything is built from this instance, because the
         // Procesos getter passes it to the collection it creates.
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The table is static, so one instance is shared by every object of this class and
         // created on the first call. A key with no entry yields null from the Hashtable indexer,
         // and the cast keeps it null.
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("DecSoftCodPro", gxTpr_Decsoftcodpro, false);
         // Dates go out as text through DateTimeUtil.TToC2. The other values are written even when
         // they still hold defaults such as 0, empty text or Guid.Empty.
         AddObjectProperty("DecSoftFechaDesde", DateTimeUtil.TToC2( gxTpr_Decsoftfechadesde), false);
         AddObjectProperty("DecSoftFechaHasta", DateTimeUtil.TToC2( gxTpr_Decsoftfechahasta), false);
         AddObjectProperty("DecSoftModulo", gxTpr_Decsoftmodulo, false);
         AddObjectProperty("DecSoftNombre", gxTpr_Decsoftnombre, false);
         AddObjectProperty("DecSoftSec", gxTpr_Decsoftsec, false);
         // Reads the field rather than gxTpr_Procesos so that serializing does not create an empty
         // collection. A collection that was never read or assigned is left out of the JSON, while
         // one that was read once appears even when empty.
         if ( gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Procesos != null )
         {
            AddObjectProperty("Procesos", gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Procesos, false);
         }
         AddObjectProperty("seq", gxTpr_Seq, false);
         AddObjectProperty("Solucion", gxTpr_Solucion, false);
         AddObjectProperty("TipoRegistro", gxTpr_Tiporegistro, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DecSoftCodPro" )]
      [XmlElement(ElementName="DecSoftCodPro"  )]
      public long gxTpr_Decsoftcodpro
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftcodpro ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftcodpro = value;
            // Each setter passes its own key to SetDirty. These keys use the field-suffix casing
            // (Decsoftcodpro), not the element name DecSoftCodPro used in XML and JSON.
            SetDirty("Decsoftcodpro");
         }
      }

      /// <summary>
      /// XML and SOAP serialize this string property, not the DateTime one below. DateTime.MinValue
      /// marks an unset date: the getter then returns null, and with IsNullable the element is
      /// written as nil. Any other value is formatted by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="DecSoftFechaDesde" )]
      [XmlElement(ElementName="DecSoftFechaDesde" , IsNullable=true )]
      public string gxTpr_Decsoftfechadesde_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechadesde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechadesde).value ;
         }
         set {
            // Parses the text with DateTimeUtil.CToT2 and stores it without calling SetDirty;
            // among these date properties, only the DateTime setters call it.
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechadesde = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decsoftfechadesde
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechadesde ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechadesde = value;
            SetDirty("Decsoftfechadesde");
         }
      }

      /// <summary>
      /// Same scheme as DecSoftFechaDesde: the getter returns null for DateTime.MinValue and
      /// GxDatetimeString text otherwise, and the setter parses with CToT2.
      /// </summary>
      [SoapElement(ElementName="DecSoftFechaHasta" )]
      [XmlElement(ElementName="DecSoftFechaHasta" , IsNullable=true )]
      public string gxTpr_Decsoftfechahasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechahasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechahasta).value ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechahasta = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decsoftfechahasta
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechahasta ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechahasta = value;
            SetDirty("Decsoftfechahasta");
         }
      }

      [SoapElement(ElementName="DecSoftModulo" )]
      [XmlElement(ElementName="DecSoftModulo"  )]
      public string gxTpr_Decsoftmodulo
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftmodulo ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftmodulo = value;
            SetDirty("Decsoftmodulo");
         }
      }

      [SoapElement(ElementName="DecSoftNombre" )]
      [XmlElement(ElementName="DecSoftNombre"  )]
      public string gxTpr_Decsoftnombre
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftnombre ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftnombre = value;
            SetDirty("Decsoftnombre");
         }
      }

      [SoapElement(ElementName="DecSoftSec" )]
      [XmlElement(ElementName="DecSoftSec"  )]
      public short gxTpr_Decsoftsec
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftsec ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftsec = value;
            SetDirty("Decsoftsec");
         }
      }

      [SoapElement(ElementName="Procesos" )]
      [XmlArray(ElementName="Procesos"  )]
      [XmlArrayItemAttribute(ElementName="ProcesosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem> gxTpr_Procesos
      {
         // Reading never returns null. On first access an empty collection is built with this
         // object's context and the item type name, and from then on ToJSON includes it.
         get {
            if ( gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Procesos == null )
            {
               gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Procesos = new GXBaseCollection<SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem>( context, "SDTDeclaracionProvedores.SolucionesItem.ProcesosItem", "");
            }
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Procesos ;
         }
         set {
            // Assigning null is accepted; the next read then builds a fresh empty collection.
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Procesos = value;
            SetDirty("Procesos");
         }
      }

      [SoapElement(ElementName="seq" )]
      [XmlElement(ElementName="seq"  )]
      public Guid gxTpr_Seq
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Seq ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Seq = value;
            SetDirty("Seq");
         }
      }

      [SoapElement(ElementName="Solucion" )]
      [XmlElement(ElementName="Solucion"  )]
      public short gxTpr_Solucion
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Solucion ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Solucion = value;
            SetDirty("Solucion");
         }
      }

      [SoapElement(ElementName="TipoRegistro" )]
      [XmlElement(ElementName="TipoRegistro"  )]
      public short gxTpr_Tiporegistro
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Tiporegistro ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Tiporegistro = value;
            SetDirty("Tiporegistro");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the dates to DateTime.MinValue, the marker the _Nullable getters test for, the
      /// strings to empty text and seq to Guid.Empty. The numeric fields and Procesos are not reset
      /// here.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechadesde = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechahasta = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftmodulo = "";
         gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftnombre = "";
         gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Seq = Guid.Empty;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftcodpro ;
      protected DateTime gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechadesde ;
      protected DateTime gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftfechahasta ;
      protected string gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftmodulo ;
      protected string gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftnombre ;
      protected short gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Decsoftsec ;
      /// <summary>
      /// Stays null until gxTpr_Procesos is read or assigned; ToJSON tests this null to decide
      /// whether to emit Procesos.
      /// </summary>
      protected GXBaseCollection<SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem> gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Procesos=null ;
      protected Guid gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Seq ;
      protected short gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Solucion ;
      protected short gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_Tiporegistro ;
      #endregion
   }
}
