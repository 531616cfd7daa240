/*
 * Describes one item record of two decimals, three strings and a short, plus an optional list of
 * SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem entries. Scalar values go through gxTpr_
 * properties that store into protected fields and call SetDirty. The list is built the first time
 * gxTpr_Retencpercep is read, using this object's context. In XML the list appears as a
 * RetencPercep wrapper with one RetencPercepItem element per entry. In JSON the list is added
 * under RetencPercep only once the collection field exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMob.CFEItem.Item")]
   [XmlType(TypeName="SDTEnvioCFEMob.CFEItem.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMob_CFEItem_Item : GxUserType
   {
      /// <summary>
      /// Only the three strings are set to empty. The decimals and the short start at zero, and the
      /// collection field stays null until it is read or set.
      /// </summary>
      public SdtSDTEnvioCFEMob_CFEItem_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itecodigo = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itenomitem = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Iteunimed = "";
      }

      public SdtSDTEnvioCFEMob_CFEItem_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static and private, and this class never fills it, so the cast always yields
      /// null.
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
         AddObjectProperty("IteCantidad", gxTpr_Itecantidad, false);
         AddObjectProperty("Itecodigo", gxTpr_Itecodigo, false);
         AddObjectProperty("IteIndFact", gxTpr_Iteindfact, false);
         AddObjectProperty("IteNomItem", gxTpr_Itenomitem, false);
         AddObjectProperty("ItePrecioUnitario", gxTpr_Itepreciounitario, false);
         AddObjectProperty("IteUniMed", gxTpr_Iteunimed, false);
         // Tests the field, not the gxTpr_Retencpercep getter, so serializing never creates a
         // collection. A list that was never touched is left out of the JSON, while one that was
         // created but is empty is still added.
         if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Retencpercep != null )
         {
            AddObjectProperty("RetencPercep", gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Retencpercep, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="IteCantidad" )]
      [XmlElement(ElementName="IteCantidad"  )]
      public decimal gxTpr_Itecantidad
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itecantidad ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itecantidad = value;
            SetDirty("Itecantidad");
         }
      }

      [SoapElement(ElementName="Itecodigo" )]
      [XmlElement(ElementName="Itecodigo"  )]
      public string gxTpr_Itecodigo
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itecodigo ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itecodigo = value;
            SetDirty("Itecodigo");
         }
      }

      [SoapElement(ElementName="IteIndFact" )]
      [XmlElement(ElementName="IteIndFact"  )]
      public short gxTpr_Iteindfact
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Iteindfact ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Iteindfact = value;
            SetDirty("Iteindfact");
         }
      }

      [SoapElement(ElementName="IteNomItem" )]
      [XmlElement(ElementName="IteNomItem"  )]
      public string gxTpr_Itenomitem
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itenomitem ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itenomitem = value;
            SetDirty("Itenomitem");
         }
      }

      [SoapElement(ElementName="ItePrecioUnitario" )]
      [XmlElement(ElementName="ItePrecioUnitario"  )]
      public decimal gxTpr_Itepreciounitario
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itepreciounitario ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itepreciounitario = value;
            SetDirty("Itepreciounitario");
         }
      }

      [SoapElement(ElementName="IteUniMed" )]
      [XmlElement(ElementName="IteUniMed"  )]
      public string gxTpr_Iteunimed
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Iteunimed ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Iteunimed = value;
            SetDirty("Iteunimed");
         }
      }

      /// <summary>
      /// IsNullable=false on the array item tells XmlSerializer to skip null entries instead of
      /// writing them as nil elements.
      /// </summary>
      [SoapElement(ElementName="RetencPercep" )]
      [XmlArray(ElementName="RetencPercep"  )]
      [XmlArrayItemAttribute(ElementName="RetencPercepItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem> gxTpr_Retencpercep
      {
         get {
            // Because of this lazy creation, reading the property never returns null and always
            // leaves the field filled, which makes ToJSON emit the list from then on. The
            // type-name string matches the XmlType of the entry class. The context passed in is
            // the one stored by the context constructor, and the parameterless constructor leaves
            // it unassigned.
            if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Retencpercep == null )
            {
               gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Retencpercep = new GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem>( context, "SDTEnvioCFEMob.CFEItem.Item.RetencPercepItem", "");
            }
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Retencpercep ;
         }
         set {
            // Assigning null is accepted. ToJSON then leaves out the key, and the next read of the
            // property builds a new, empty collection.
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Retencpercep = value;
            SetDirty("Retencpercep");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Resets the three strings only. The numeric fields and the collection field keep their
         // current values.
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itecodigo = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itenomitem = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Iteunimed = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected decimal gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itecantidad ;
      protected string gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itecodigo ;
      protected short gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Iteindfact ;
      protected string gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itenomitem ;
      protected decimal gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Itepreciounitario ;
      protected string gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Iteunimed ;
      /// <summary>
      /// Null means no list has been requested. ToJSON uses that null to decide whether to emit
      /// RetencPercep at all.
      /// </summary>
      protected GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem> gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_Retencpercep=null ;
      #endregion
   }
}
