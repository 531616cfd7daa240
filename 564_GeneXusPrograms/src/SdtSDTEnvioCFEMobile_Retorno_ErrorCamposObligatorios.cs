/*
 * Describes which required fields were missing from a sent document, grouped by section:
 * Datosgenerales, DscRcgGlobal, Item, Receptor, SubTotInfo and Totales. Three sections are single
 * objects and three are GXBaseCollection lists. Each section is created by its getter on first
 * read, using this object's context, and until then or until a setter call its field stays null.
 * ToJSON checks the fields directly, so a section that was never touched is left out, while one
 * that was only read is written as an empty object or an empty list. Setters store the new section
 * and pass its name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios")]
   [XmlType(TypeName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios : GxUserType
   {
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context stored here is the one handed to every section that the getters create.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// As in the sibling types, the static table is built on first use, shared by every instance
      /// and holds no entries, so the cast result is null for any name.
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

      public override void ToJSON( bool includeState)
      {
         // Each section is tested on its field, not its getter, so this method never creates a
         // section; for example, with only Receptor and Totales set, only those two keys are
         // added.
         if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales != null )
         {
            AddObjectProperty("Datosgenerales", gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Dscrcgglobal != null )
         {
            // The JSON key matches the XmlArray name DscRcgGlobal, while SetDirty receives
            // Dscrcgglobal.
            AddObjectProperty("DscRcgGlobal", gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Dscrcgglobal, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Item != null )
         {
            AddObjectProperty("Item", gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Item, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor != null )
         {
            AddObjectProperty("Receptor", gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Subtotinfo != null )
         {
            AddObjectProperty("SubTotInfo", gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Subtotinfo, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales != null )
         {
            AddObjectProperty("Totales", gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datosgenerales" )]
      [XmlElement(ElementName="Datosgenerales"  )]
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales gxTpr_Datosgenerales
      {
         get {
            // Reading gxTpr_Datosgenerales, even just to test one flag, makes the section non-null
            // and therefore present in ToJSON.
            if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales == null )
            {
               gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales = new SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales(context);
            }
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales = value;
            SetDirty("Datosgenerales");
         }
      }

      /// <summary>
      /// XML output wraps the entries in a DscRcgGlobal element with one DscRcgitem element each;
      /// because IsNullable is false, null entries are not written.
      /// </summary>
      [SoapElement(ElementName="DscRcgGlobal" )]
      [XmlArray(ElementName="DscRcgGlobal"  )]
      [XmlArrayItemAttribute(ElementName="DscRcgitem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem> gxTpr_Dscrcgglobal
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Dscrcgglobal == null )
            {
               // The dotted string names the item type for the collection and is independent of
               // the XmlArrayItem name, so renaming one leaves the other as it was.
               gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Dscrcgglobal = new GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem>( context, "SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.DscRcgitem", "");
            }
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Dscrcgglobal ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Dscrcgglobal = value;
            SetDirty("Dscrcgglobal");
         }
      }

      /// <summary>
      /// The property is named Item but holds a list, and each entry serializes as an ItemItem
      /// element inside an Item element.
      /// </summary>
      [SoapElement(ElementName="Item" )]
      [XmlArray(ElementName="Item"  )]
      [XmlArrayItemAttribute(ElementName="ItemItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem> gxTpr_Item
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Item == null )
            {
               gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Item = new GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem>( context, "SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.ItemItem", "");
            }
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Item ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Item = value;
            SetDirty("Item");
         }
      }

      [SoapElement(ElementName="Receptor" )]
      [XmlElement(ElementName="Receptor"  )]
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor gxTpr_Receptor
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor == null )
            {
               // The receiver section gets this object's context, so it works against the same
               // context as its parent.
               gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor = new SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor(context);
            }
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor = value;
            SetDirty("Receptor");
         }
      }

      /// <summary>
      /// SubTotInfo entries serialize as STIItem elements; the JSON key keeps the SubTotInfo
      /// capitalisation, while SetDirty receives Subtotinfo.
      /// </summary>
      [SoapElement(ElementName="SubTotInfo" )]
      [XmlArray(ElementName="SubTotInfo"  )]
      [XmlArrayItemAttribute(ElementName="STIItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem> gxTpr_Subtotinfo
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Subtotinfo == null )
            {
               gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Subtotinfo = new GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem>( context, "SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.STIItem", "");
            }
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Subtotinfo ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Subtotinfo = value;
            SetDirty("Subtotinfo");
         }
      }

      [SoapElement(ElementName="Totales" )]
      [XmlElement(ElementName="Totales"  )]
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales gxTpr_Totales
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales == null )
            {
               gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales = new SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales(context);
            }
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales ;
         }
         // Assigning null drops the section from ToJSON output until the getter is read again and
         // builds a new empty one.
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales = value;
            SetDirty("Totales");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// No field needs setting, because every section starts null and is built on demand by its
      /// getter.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Each field starts null so that untouched sections stay out of the JSON.
      /// </summary>
      protected SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales=null ;
      protected GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem> gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Dscrcgglobal=null ;
      protected GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem> gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Item=null ;
      protected SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor=null ;
      protected GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem> gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Subtotinfo=null ;
      protected SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales=null ;
      #endregion
   }
}
