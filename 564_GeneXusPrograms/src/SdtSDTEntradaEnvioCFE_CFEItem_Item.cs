/*
 * Holds one line item of an outgoing document as thirteen text fields and four nested collections,
 * with serializer attributes that fix its XML and SOAP element names. All state lives in the
 * backing fields: property setters store a value and record its name with SetDirty, and collection
 * getters create their collection on first read. ToJSON writes the text fields every time but
 * writes a collection only once something has created it. The REST wrapper class holds no data of
 * its own and forwards every DataContract member to a wrapped instance, which it creates before
 * deserialization fills it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Item")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Item : GxUserType
   {
      /// <summary>
      /// Sets every text field to an empty string so that a getter on an untouched field returns ""
      /// rather than null. It does not assign context, and the four collection fields stay null
      /// until their getters first run.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itecantidad = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedescuentomonto = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedescuentopct = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedscitem = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteindagenteresp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteindfact = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itemontoitem = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itencm = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itenomitem = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itepreciounitario = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iterecargomnt = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iterecargopct = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteunimed = "";
      }

      /// <summary>
      /// Stores the context before calling initialize, so any collection created later by a lazy
      /// getter receives this context. initialize then sets the same empty-string defaults that the
      /// parameterless constructor sets.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the key up in the static mapper, which every instance shares, and creates an empty
      /// table on the first call. A key with no entry returns null because the Hashtable indexer
      /// returns null for a missing key, and a null reference casts to string without error.
      /// Nothing in this class adds entries, so every lookup here returns null.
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
      /// Delegates with includeState set to true, although the overload below never reads that
      /// flag.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the properties in a fixed order, with collections first and last around the text
      /// fields. For example, a freshly constructed item whose collections were never read produces
      /// the thirteen text keys, each with the value "", and no CodItem, RetencPercep, SubDescuento
      /// or SubRecargo key. Once any code reads gxTpr_Coditem, an empty CodItem entry appears as
      /// well.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Tests the backing field instead of the property because reading gxTpr_Coditem would
         // create an empty collection and force it into the output.
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Coditem != null )
         {
            AddObjectProperty("CodItem", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Coditem, false);
         }
         // The text fields have no null check, so a null assigned through a setter is passed on to
         // AddObjectProperty as null rather than as "".
         AddObjectProperty("IteCantidad", gxTpr_Itecantidad, false);
         AddObjectProperty("IteDescuentoMonto", gxTpr_Itedescuentomonto, false);
         AddObjectProperty("IteDescuentoPct", gxTpr_Itedescuentopct, false);
         AddObjectProperty("IteDscItem", gxTpr_Itedscitem, false);
         AddObjectProperty("IteIndAgenteResp", gxTpr_Iteindagenteresp, false);
         AddObjectProperty("IteIndFact", gxTpr_Iteindfact, false);
         AddObjectProperty("IteMontoItem", gxTpr_Itemontoitem, false);
         AddObjectProperty("IteNCM", gxTpr_Itencm, false);
         AddObjectProperty("IteNomItem", gxTpr_Itenomitem, false);
         AddObjectProperty("ItePrecioUnitario", gxTpr_Itepreciounitario, false);
         AddObjectProperty("IteRecargoMnt", gxTpr_Iterecargomnt, false);
         AddObjectProperty("IteRecargoPct", gxTpr_Iterecargopct, false);
         AddObjectProperty("IteUniMed", gxTpr_Iteunimed, false);
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Retencpercep != null )
         {
            AddObjectProperty("RetencPercep", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Retencpercep, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subdescuento != null )
         {
            AddObjectProperty("SubDescuento", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subdescuento, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subrecargo != null )
         {
            AddObjectProperty("SubRecargo", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subrecargo, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The getter never returns null: on first read it creates an empty collection with this
      /// item's context and the element type name, then returns that same instance on every later
      /// read. Lazy creation does not call SetDirty; only an assignment marks Coditem. Assigning
      /// null is accepted, after which ToJSON omits the key until the next read creates a new empty
      /// collection.
      /// </summary>
      [SoapElement(ElementName="CodItem" )]
      [XmlArray(ElementName="CodItem"  )]
      [XmlArrayItemAttribute(ElementName="CodItemItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem> gxTpr_Coditem
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Coditem == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Coditem = new GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem>( context, "SDTEntradaEnvioCFE.CFEItem.Item.CodItemItem", "");
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Coditem ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Coditem = value;
            SetDirty("Coditem");
         }
      }

      /// <summary>
      /// Every text property follows this pattern. The setter stores the value as given, with no
      /// trimming, parsing or null check, then calls SetDirty with the property's name suffix.
      /// Because all values are strings, amounts and percentages are not checked for number format
      /// here.
      /// </summary>
      [SoapElement(ElementName="IteCantidad" )]
      [XmlElement(ElementName="IteCantidad"  )]
      public string gxTpr_Itecantidad
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itecantidad ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itecantidad = value;
            SetDirty("Itecantidad");
         }
      }

      [SoapElement(ElementName="IteDescuentoMonto" )]
      [XmlElement(ElementName="IteDescuentoMonto"  )]
      public string gxTpr_Itedescuentomonto
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedescuentomonto ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedescuentomonto = value;
            SetDirty("Itedescuentomonto");
         }
      }

      [SoapElement(ElementName="IteDescuentoPct" )]
      [XmlElement(ElementName="IteDescuentoPct"  )]
      public string gxTpr_Itedescuentopct
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedescuentopct ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedescuentopct = value;
            SetDirty("Itedescuentopct");
         }
      }

      [SoapElement(ElementName="IteDscItem" )]
      [XmlElement(ElementName="IteDscItem"  )]
      public string gxTpr_Itedscitem
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedscitem ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedscitem = value;
            SetDirty("Itedscitem");
         }
      }

      [SoapElement(ElementName="IteIndAgenteResp" )]
      [XmlElement(ElementName="IteIndAgenteResp"  )]
      public string gxTpr_Iteindagenteresp
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteindagenteresp ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteindagenteresp = value;
            SetDirty("Iteindagenteresp");
         }
      }

      [SoapElement(ElementName="IteIndFact" )]
      [XmlElement(ElementName="IteIndFact"  )]
      public string gxTpr_Iteindfact
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteindfact ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteindfact = value;
            SetDirty("Iteindfact");
         }
      }

      [SoapElement(ElementName="IteMontoItem" )]
      [XmlElement(ElementName="IteMontoItem"  )]
      public string gxTpr_Itemontoitem
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itemontoitem ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itemontoitem = value;
            SetDirty("Itemontoitem");
         }
      }

      [SoapElement(ElementName="IteNCM" )]
      [XmlElement(ElementName="IteNCM"  )]
      public string gxTpr_Itencm
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itencm ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itencm = value;
            SetDirty("Itencm");
         }
      }

      [SoapElement(ElementName="IteNomItem" )]
      [XmlElement(ElementName="IteNomItem"  )]
      public string gxTpr_Itenomitem
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itenomitem ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itenomitem = value;
            SetDirty("Itenomitem");
         }
      }

      [SoapElement(ElementName="ItePrecioUnitario" )]
      [XmlElement(ElementName="ItePrecioUnitario"  )]
      public string gxTpr_Itepreciounitario
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itepreciounitario ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itepreciounitario = value;
            SetDirty("Itepreciounitario");
         }
      }

      [SoapElement(ElementName="IteRecargoMnt" )]
      [XmlElement(ElementName="IteRecargoMnt"  )]
      public string gxTpr_Iterecargomnt
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iterecargomnt ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iterecargomnt = value;
            SetDirty("Iterecargomnt");
         }
      }

      [SoapElement(ElementName="IteRecargoPct" )]
      [XmlElement(ElementName="IteRecargoPct"  )]
      public string gxTpr_Iterecargopct
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iterecargopct ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iterecargopct = value;
            SetDirty("Iterecargopct");
         }
      }

      [SoapElement(ElementName="IteUniMed" )]
      [XmlElement(ElementName="IteUniMed"  )]
      public string gxTpr_Iteunimed
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteunimed ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteunimed = value;
            SetDirty("Iteunimed");
         }
      }

      /// <summary>
      /// Follows the same lazy-creation and SetDirty pattern as gxTpr_Coditem, with its own element
      /// type name for the created collection.
      /// </summary>
      [SoapElement(ElementName="RetencPercep" )]
      [XmlArray(ElementName="RetencPercep"  )]
      [XmlArrayItemAttribute(ElementName="RetencPercepItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem> gxTpr_Retencpercep
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Retencpercep == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Retencpercep = new GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem>( context, "SDTEntradaEnvioCFE.CFEItem.Item.RetencPercepItem", "");
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Retencpercep ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Retencpercep = value;
            SetDirty("Retencpercep");
         }
      }

      /// <summary>
      /// Same lazy pattern as the other collections. A read both creates the collection and makes
      /// ToJSON emit SubDescuento, even when it stays empty.
      /// </summary>
      [SoapElement(ElementName="SubDescuento" )]
      [XmlArray(ElementName="SubDescuento"  )]
      [XmlArrayItemAttribute(ElementName="SubDescuentoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem> gxTpr_Subdescuento
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subdescuento == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subdescuento = new GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem>( context, "SDTEntradaEnvioCFE.CFEItem.Item.SubDescuentoItem", "");
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subdescuento ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subdescuento = value;
            SetDirty("Subdescuento");
         }
      }

      /// <summary>
      /// Same lazy pattern as the other collections. Assigning null here clears the field, so
      /// ToJSON skips SubRecargo until the next read.
      /// </summary>
      [SoapElement(ElementName="SubRecargo" )]
      [XmlArray(ElementName="SubRecargo"  )]
      [XmlArrayItemAttribute(ElementName="SubRecargoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem> gxTpr_Subrecargo
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subrecargo == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subrecargo = new GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem>( context, "SDTEntradaEnvioCFE.CFEItem.Item.SubRecargoItem", "");
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subrecargo ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subrecargo = value;
            SetDirty("Subrecargo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the thirteen text fields to "" and never calls SetDirty. Calling it on a
      /// populated item clears the text but keeps the collections and their contents.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itecantidad = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedescuentomonto = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedescuentopct = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedscitem = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteindagenteresp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteindfact = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itemontoitem = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itencm = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itenomitem = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itepreciounitario = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iterecargomnt = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iterecargopct = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteunimed = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so all instances share one table, which JsonMap creates on its first call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// A null collection field means "never created" and is the only state in which ToJSON leaves
      /// the key out. The gxTpr getters replace null with a new empty collection on first read.
      /// </summary>
      protected GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem> gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Coditem=null ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itecantidad ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedescuentomonto ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedescuentopct ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itedscitem ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteindagenteresp ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteindfact ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itemontoitem ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itencm ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itenomitem ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Itepreciounitario ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iterecargomnt ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iterecargopct ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Iteunimed ;
      protected GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem> gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Retencpercep=null ;
      protected GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem> gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subdescuento=null ;
      protected GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem> gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_Subrecargo=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// A DataContract view over one item. Each member reads or writes the wrapped sdt, so
   /// serializing this wrapper reflects the wrapped item's current values. The Order values 0
   /// through 16 fix the element sequence: CodItem first, then the text fields, then the other
   /// three collections.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Item" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Item_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Item_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Item psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// EmitDefaultValue=false lets the serializer drop a null member, but this getter wraps
      /// sdt.gxTpr_Coditem, which is never null. Reading it therefore creates the collection inside
      /// the wrapped item. The setter never assigns sdt's field: it gives the wrapped item's own
      /// collection to the incoming value's LoadCollection, so the wrapped item keeps the same
      /// collection object.
      /// </summary>
      [DataMember( Name="CodItem", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_RESTInterface> gxTpr_Coditem
      {
         get {
            return new GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem_RESTInterface>(sdt.gxTpr_Coditem) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Coditem);
         }
      }

      /// <summary>
      /// The text members have no EmitDefaultValue setting, so they are always written, with "" for
      /// untouched fields. Assignments go through the wrapped item's setters and therefore mark
      /// each field with SetDirty.
      /// </summary>
      [DataMember( Name="IteCantidad", Order=1 )]
      public string gxTpr_Itecantidad
      {
         get {
            return sdt.gxTpr_Itecantidad ;
         }

         set {
            sdt.gxTpr_Itecantidad = value;
         }
      }

      [DataMember( Name="IteDescuentoMonto", Order=2 )]
      public string gxTpr_Itedescuentomonto
      {
         get {
            return sdt.gxTpr_Itedescuentomonto ;
         }

         set {
            sdt.gxTpr_Itedescuentomonto = value;
         }
      }

      [DataMember( Name="IteDescuentoPct", Order=3 )]
      public string gxTpr_Itedescuentopct
      {
         get {
            return sdt.gxTpr_Itedescuentopct ;
         }

         set {
            sdt.gxTpr_Itedescuentopct = value;
         }
      }

      [DataMember( Name="IteDscItem", Order=4 )]
      public string gxTpr_Itedscitem
      {
         get {
            return sdt.gxTpr_Itedscitem ;
         }

         set {
            sdt.gxTpr_Itedscitem = value;
         }
      }

      [DataMember( Name="IteIndAgenteResp", Order=5 )]
      public string gxTpr_Iteindagenteresp
      {
         get {
            return sdt.gxTpr_Iteindagenteresp ;
         }

         set {
            sdt.gxTpr_Iteindagenteresp = value;
         }
      }

      [DataMember( Name="IteIndFact", Order=6 )]
      public string gxTpr_Iteindfact
      {
         get {
            return sdt.gxTpr_Iteindfact ;
         }

         set {
            sdt.gxTpr_Iteindfact = value;
         }
      }

      [DataMember( Name="IteMontoItem", Order=7 )]
      public string gxTpr_Itemontoitem
      {
         get {
            return sdt.gxTpr_Itemontoitem ;
         }

         set {
            sdt.gxTpr_Itemontoitem = value;
         }
      }

      [DataMember( Name="IteNCM", Order=8 )]
      public string gxTpr_Itencm
      {
         get {
            return sdt.gxTpr_Itencm ;
         }

         set {
            sdt.gxTpr_Itencm = value;
         }
      }

      [DataMember( Name="IteNomItem", Order=9 )]
      public string gxTpr_Itenomitem
      {
         get {
            return sdt.gxTpr_Itenomitem ;
         }

         set {
            sdt.gxTpr_Itenomitem = value;
         }
      }

      [DataMember( Name="ItePrecioUnitario", Order=10 )]
      public string gxTpr_Itepreciounitario
      {
         get {
            return sdt.gxTpr_Itepreciounitario ;
         }

         set {
            sdt.gxTpr_Itepreciounitario = value;
         }
      }

      [DataMember( Name="IteRecargoMnt", Order=11 )]
      public string gxTpr_Iterecargomnt
      {
         get {
            return sdt.gxTpr_Iterecargomnt ;
         }

         set {
            sdt.gxTpr_Iterecargomnt = value;
         }
      }

      [DataMember( Name="IteRecargoPct", Order=12 )]
      public string gxTpr_Iterecargopct
      {
         get {
            return sdt.gxTpr_Iterecargopct ;
         }

         set {
            sdt.gxTpr_Iterecargopct = value;
         }
      }

      [DataMember( Name="IteUniMed", Order=13 )]
      public string gxTpr_Iteunimed
      {
         get {
            return sdt.gxTpr_Iteunimed ;
         }

         set {
            sdt.gxTpr_Iteunimed = value;
         }
      }

      /// <summary>
      /// Same forwarding as CodItem: the get wraps the lazily created RetencPercep collection, and
      /// the set loads into the existing one.
      /// </summary>
      [DataMember( Name="RetencPercep", Order=14, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_RESTInterface> gxTpr_Retencpercep
      {
         get {
            return new GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_RESTInterface>(sdt.gxTpr_Retencpercep) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Retencpercep);
         }
      }

      [DataMember( Name="SubDescuento", Order=15, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_RESTInterface> gxTpr_Subdescuento
      {
         get {
            return new GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem_RESTInterface>(sdt.gxTpr_Subdescuento) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Subdescuento);
         }
      }

      [DataMember( Name="SubRecargo", Order=16, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_RESTInterface> gxTpr_Subrecargo
      {
         get {
            return new GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem_RESTInterface>(sdt.gxTpr_Subrecargo) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Subrecargo);
         }
      }

      /// <summary>
      /// A typed view of the base Sdt slot that every member of this wrapper forwards through. The
      /// getter casts whatever that slot holds to this item type.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_Item)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before deserialization assigns any member. The DataContract serializer builds the
      /// wrapper without calling its constructors, so without this step sdt would be null and the
      /// first forwarding setter would fail. The new item comes from the parameterless constructor,
      /// so it has empty text fields and no assigned context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Item() ;
         }
      }
      #endregion
   }
   #endregion
}
