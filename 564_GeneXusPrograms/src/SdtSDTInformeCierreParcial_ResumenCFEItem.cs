/*
 * Holds one item as a serializable GxUserType. It has four int fields, four strings, a short, a
 * decimal total and two nested collections, one of ResumenPorEstadoItem rows and one of
 * ResumenPorOperacionItem rows. Each gxTpr_ setter writes its protected backing field and then
 * calls SetDirty with a property key. ToJSON reads the same values back through the getters in a
 * fixed order. The two collections stay null until their getter is first read or their setter is
 * called, and ToJSON tests the raw fields, so a collection never touched is left out of the JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTInformeCierreParcial.ResumenCFEItem")]
   [XmlType(TypeName="SDTInformeCierreParcial.ResumenCFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTInformeCierreParcial_ResumenCFEItem : GxUserType
   {
      /// <summary>
      /// The XML serializer needs a public parameterless constructor. This one sets the four string
      /// fields to empty text, as initialize does, but does not assign context, so numeric fields
      /// start at zero and both collections at null.
      /// </summary>
      public SdtSDTInformeCierreParcial_ResumenCFEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeseriepriemihoy = "";
         gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeseriepriemiontem = "";
         gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeserieultemihoy = "";
         gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeserieultemiontem = "";
      }

      /// <summary>
      /// Stores the context before calling initialize so that collections created lazily later
      /// receive it; the field values end up the same as with the parameterless constructor.
      /// </summary>
      public SdtSDTInformeCierreParcial_ResumenCFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in the static mapper table, which the code here creates empty and
      /// never adds to, so any non-null key returns null; a null key makes Hashtable throw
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

      /// <summary>
      /// Delegates with includeState set to true; the overload does not read that flag, so both
      /// calls emit the same properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Properties are added in a fixed order under these exact JSON names, and some differ in
      /// case from the SetDirty keys, for example CFETipo here against Cfetipo in the setter;
      /// renaming one does not rename the other.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Cfenropriemihoy", gxTpr_Cfenropriemihoy, false);
         AddObjectProperty("Cfenropriemiontem", gxTpr_Cfenropriemiontem, false);
         AddObjectProperty("Cfenroultemihoy", gxTpr_Cfenroultemihoy, false);
         AddObjectProperty("Cfenroultemiontem", gxTpr_Cfenroultemiontem, false);
         AddObjectProperty("Cfeseriepriemihoy", gxTpr_Cfeseriepriemihoy, false);
         AddObjectProperty("Cfeseriepriemiontem", gxTpr_Cfeseriepriemiontem, false);
         AddObjectProperty("Cfeserieultemihoy", gxTpr_Cfeserieultemihoy, false);
         AddObjectProperty("Cfeserieultemiontem", gxTpr_Cfeserieultemiontem, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         // Tests the backing field rather than the getter, because the getter would create an
         // empty collection as a side effect. Example: a fresh instance yields only the ten scalar
         // properties, but after one read of gxTpr_Resumenporestado the field holds an empty
         // collection and ResumenPorEstado is emitted as well.
         if ( gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporestado != null )
         {
            AddObjectProperty("ResumenPorEstado", gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporestado, false);
         }
         // Same rule for the operation rows: the property is emitted only once the field is
         // non-null, whether the getter or the setter filled it.
         if ( gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporoperacion != null )
         {
            AddObjectProperty("ResumenPorOperacion", gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporoperacion, false);
         }
         AddObjectProperty("TotalCFE", gxTpr_Totalcfe, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every scalar property follows this pattern: the getter returns the field unchanged and the
      /// setter overwrites it and then calls SetDirty, with no range check, so any int is accepted,
      /// negatives included.
      /// </summary>
      [SoapElement(ElementName="Cfenropriemihoy" )]
      [XmlElement(ElementName="Cfenropriemihoy"  )]
      public int gxTpr_Cfenropriemihoy
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfenropriemihoy ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfenropriemihoy = value;
            SetDirty("Cfenropriemihoy");
         }
      }

      [SoapElement(ElementName="Cfenropriemiontem" )]
      [XmlElement(ElementName="Cfenropriemiontem"  )]
      public int gxTpr_Cfenropriemiontem
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfenropriemiontem ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfenropriemiontem = value;
            SetDirty("Cfenropriemiontem");
         }
      }

      [SoapElement(ElementName="Cfenroultemihoy" )]
      [XmlElement(ElementName="Cfenroultemihoy"  )]
      public int gxTpr_Cfenroultemihoy
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfenroultemihoy ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfenroultemihoy = value;
            SetDirty("Cfenroultemihoy");
         }
      }

      [SoapElement(ElementName="Cfenroultemiontem" )]
      [XmlElement(ElementName="Cfenroultemiontem"  )]
      public int gxTpr_Cfenroultemiontem
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfenroultemiontem ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfenroultemiontem = value;
            SetDirty("Cfenroultemiontem");
         }
      }

      [SoapElement(ElementName="Cfeseriepriemihoy" )]
      [XmlElement(ElementName="Cfeseriepriemihoy"  )]
      public string gxTpr_Cfeseriepriemihoy
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeseriepriemihoy ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeseriepriemihoy = value;
            SetDirty("Cfeseriepriemihoy");
         }
      }

      [SoapElement(ElementName="Cfeseriepriemiontem" )]
      [XmlElement(ElementName="Cfeseriepriemiontem"  )]
      public string gxTpr_Cfeseriepriemiontem
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeseriepriemiontem ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeseriepriemiontem = value;
            SetDirty("Cfeseriepriemiontem");
         }
      }

      [SoapElement(ElementName="Cfeserieultemihoy" )]
      [XmlElement(ElementName="Cfeserieultemihoy"  )]
      public string gxTpr_Cfeserieultemihoy
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeserieultemihoy ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeserieultemihoy = value;
            SetDirty("Cfeserieultemihoy");
         }
      }

      [SoapElement(ElementName="Cfeserieultemiontem" )]
      [XmlElement(ElementName="Cfeserieultemiontem"  )]
      public string gxTpr_Cfeserieultemiontem
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeserieultemiontem ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeserieultemiontem = value;
            SetDirty("Cfeserieultemiontem");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// XmlArray writes one ResumenPorEstado wrapper element holding a ResumenPorEstadoItem child
      /// per row; IsNullable=false makes the serializer skip null entries instead of writing nil
      /// elements.
      /// </summary>
      [SoapElement(ElementName="ResumenPorEstado" )]
      [XmlArray(ElementName="ResumenPorEstado"  )]
      [XmlArrayItemAttribute(ElementName="ResumenPorEstadoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem> gxTpr_Resumenporestado
      {
         // Creates an empty collection bound to this instance's context and item type name, so
         // callers can add rows without a null check; this creation does not call SetDirty, only
         // the setter does.
         get {
            if ( gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporestado == null )
            {
               gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporestado = new GXBaseCollection<SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem>( context, "SDTInformeCierreParcial.ResumenCFEItem.ResumenPorEstadoItem", "");
            }
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporestado ;
         }
         // Replaces the whole collection by reference and marks it dirty. Null is accepted; the
         // next read then builds a new empty collection, and ToJSON omits the property until that
         // read happens.
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporestado = value;
            SetDirty("Resumenporestado");
         }
      }

      [SoapElement(ElementName="ResumenPorOperacion" )]
      [XmlArray(ElementName="ResumenPorOperacion"  )]
      [XmlArrayItemAttribute(ElementName="ResumenPorOperacionItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem> gxTpr_Resumenporoperacion
      {
         // Mirrors the ResumenPorEstado getter for the operation rows, using its own item type
         // name string.
         get {
            if ( gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporoperacion == null )
            {
               gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporoperacion = new GXBaseCollection<SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem>( context, "SDTInformeCierreParcial.ResumenCFEItem.ResumenPorOperacionItem", "");
            }
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporoperacion ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporoperacion = value;
            SetDirty("Resumenporoperacion");
         }
      }

      /// <summary>
      /// Decimal total, zero until set, written last by ToJSON.
      /// </summary>
      [SoapElement(ElementName="TotalCFE" )]
      [XmlElement(ElementName="TotalCFE"  )]
      public decimal gxTpr_Totalcfe
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Totalcfe ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Totalcfe = value;
            SetDirty("Totalcfe");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the four strings to empty text. The ints, the short, the decimal and the
      /// collections keep whatever they hold, so calling this on a used instance does not clear it
      /// fully.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeseriepriemihoy = "";
         gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeseriepriemiontem = "";
         gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeserieultemihoy = "";
         gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeserieultemiontem = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one lookup table is shared by every instance of this type; it is created on the
      /// first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfenropriemihoy ;
      protected int gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfenropriemiontem ;
      protected int gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfenroultemihoy ;
      protected int gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfenroultemiontem ;
      protected string gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeseriepriemihoy ;
      protected string gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeseriepriemiontem ;
      protected string gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeserieultemihoy ;
      protected string gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfeserieultemiontem ;
      protected short gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Cfetipo ;
      /// <summary>
      /// Both collections start as null; the getters create them on demand, and ToJSON treats null
      /// as absent.
      /// </summary>
      protected GXBaseCollection<SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem> gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporestado=null ;
      protected GXBaseCollection<SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem> gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Resumenporoperacion=null ;
      protected decimal gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_Totalcfe ;
      #endregion
   }
}
