/*
 * Models one item record of the adenda. It combines decimal amounts and percentages, two short
 * counters and five strings with four nested collections: item codes, retentions or perceptions,
 * sub-discounts and sub-surcharges. Each scalar property is a plain get/set pair whose setter
 * calls SetDirty with the field name. The collection properties build an empty GXBaseCollection on
 * first read, bound to the instance's context and the element type's name. ToJSON reads the
 * scalars through their properties but tests the collection fields directly, so a collection
 * appears in the output only after something has read or assigned it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Item")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item : GxUserType
   {
      /// <summary>
      /// Serializer constructor. Only the five string fields are set to empty text. The numeric
      /// fields keep their zero defaults, and the four collection fields stay null until a getter
      /// or setter touches them.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Dscitem = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Indagenteresp = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Ncm = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Nomitem = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Unimed = "";
      }

      /// <summary>
      /// The lazy collection getters later pass this stored context to each new GXBaseCollection,
      /// so it is set before initialize and before any collection property can be read.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // This map is static and shared by all items. It is created empty on the first call and
         // nothing in this class fills it, so every lookup returns null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // Delegates to the overload with includeState set to true.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Properties are emitted in a fixed order that is alphabetical by JSON name, ignoring
         // case. The JSON names keep their own casing, such as CANTIDAD and NCM, which differs
         // from the keys passed to SetDirty.
         AddObjectProperty("CANTIDAD", gxTpr_Cantidad, false);
         // This tests the field rather than gxTpr_Coditem, because the getter would create an
         // empty collection as a side effect. A list that was never touched is left out of the
         // output. A list that was read once but holds no entries is still written.
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Coditem != null )
         {
            AddObjectProperty("CodItem", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Coditem, false);
         }
         AddObjectProperty("DescuentoMonto", gxTpr_Descuentomonto, false);
         AddObjectProperty("DescuentoPct", gxTpr_Descuentopct, false);
         AddObjectProperty("DscItem", gxTpr_Dscitem, false);
         AddObjectProperty("IndAgenteResp", gxTpr_Indagenteresp, false);
         AddObjectProperty("IndFact", gxTpr_Indfact, false);
         AddObjectProperty("MontoItem", gxTpr_Montoitem, false);
         AddObjectProperty("NCM", gxTpr_Ncm, false);
         AddObjectProperty("NomItem", gxTpr_Nomitem, false);
         AddObjectProperty("NroLinDet", gxTpr_Nrolindet, false);
         AddObjectProperty("PrecioUnitario", gxTpr_Preciounitario, false);
         AddObjectProperty("RecargoMnt", gxTpr_Recargomnt, false);
         AddObjectProperty("RecargoPct", gxTpr_Recargopct, false);
         // Same rule as CodItem: RetencPercep is written only if its field has been read or
         // assigned at least once.
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Retencpercep != null )
         {
            AddObjectProperty("RetencPercep", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Retencpercep, false);
         }
         // SubDescuento and SubRecargo follow the same null test, so whether they appear depends
         // on earlier access, not on how many entries they hold.
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subdescuento != null )
         {
            AddObjectProperty("SubDescuento", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subdescuento, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subrecargo != null )
         {
            AddObjectProperty("SubRecargo", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subrecargo, false);
         }
         // UniMed comes last, after the optional collections, which keeps the alphabetical order.
         AddObjectProperty("UniMed", gxTpr_Unimed, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The decimal is stored without any range check. The XML and SOAP element name is CANTIDAD,
      /// but the dirty key is Cantidad, so code matching dirty keys must use the latter.
      /// </summary>
      [SoapElement(ElementName="CANTIDAD" )]
      [XmlElement(ElementName="CANTIDAD"  )]
      public decimal gxTpr_Cantidad
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Cantidad ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Cantidad = value;
            SetDirty("Cantidad");
         }
      }

      /// <summary>
      /// Serialized as a CodItem wrapper element holding one CodItemItem element per entry. Because
      /// IsNullable is false, XmlSerializer writes nothing for a null entry instead of an element
      /// marked nil.
      /// </summary>
      [SoapElement(ElementName="CodItem" )]
      [XmlArray(ElementName="CodItem"  )]
      [XmlArrayItemAttribute(ElementName="CodItemItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem> gxTpr_Coditem
      {
         get {
            // The first read of a null field builds an empty collection tagged with the element
            // type name, so callers can add entries without a null check. After that read the
            // field is no longer null, and ToJSON will emit CodItem even if no entry is ever
            // added.
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Coditem == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Coditem = new GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem>( context, "SDTEnvioCFE.EE.CFE.Adenda.CFE.Item.CodItemItem", "");
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Coditem ;
         }
         set {
            // Assigning null is accepted and clears the field. ToJSON then skips CodItem, and the
            // next read creates a fresh empty collection.
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Coditem = value;
            SetDirty("Coditem");
         }
      }

      [SoapElement(ElementName="DescuentoMonto" )]
      [XmlElement(ElementName="DescuentoMonto"  )]
      public decimal gxTpr_Descuentomonto
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Descuentomonto ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Descuentomonto = value;
            SetDirty("Descuentomonto");
         }
      }

      [SoapElement(ElementName="DescuentoPct" )]
      [XmlElement(ElementName="DescuentoPct"  )]
      public decimal gxTpr_Descuentopct
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Descuentopct ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Descuentopct = value;
            SetDirty("Descuentopct");
         }
      }

      [SoapElement(ElementName="DscItem" )]
      [XmlElement(ElementName="DscItem"  )]
      public string gxTpr_Dscitem
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Dscitem ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Dscitem = value;
            SetDirty("Dscitem");
         }
      }

      [SoapElement(ElementName="IndAgenteResp" )]
      [XmlElement(ElementName="IndAgenteResp"  )]
      public string gxTpr_Indagenteresp
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Indagenteresp ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Indagenteresp = value;
            SetDirty("Indagenteresp");
         }
      }

      [SoapElement(ElementName="IndFact" )]
      [XmlElement(ElementName="IndFact"  )]
      public short gxTpr_Indfact
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Indfact ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Indfact = value;
            SetDirty("Indfact");
         }
      }

      [SoapElement(ElementName="MontoItem" )]
      [XmlElement(ElementName="MontoItem"  )]
      public decimal gxTpr_Montoitem
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Montoitem ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Montoitem = value;
            SetDirty("Montoitem");
         }
      }

      /// <summary>
      /// The element name is NCM in upper case, while the dirty key is Ncm.
      /// </summary>
      [SoapElement(ElementName="NCM" )]
      [XmlElement(ElementName="NCM"  )]
      public string gxTpr_Ncm
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Ncm ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Ncm = value;
            SetDirty("Ncm");
         }
      }

      [SoapElement(ElementName="NomItem" )]
      [XmlElement(ElementName="NomItem"  )]
      public string gxTpr_Nomitem
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Nomitem ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Nomitem = value;
            SetDirty("Nomitem");
         }
      }

      [SoapElement(ElementName="NroLinDet" )]
      [XmlElement(ElementName="NroLinDet"  )]
      public short gxTpr_Nrolindet
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Nrolindet ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Nrolindet = value;
            SetDirty("Nrolindet");
         }
      }

      [SoapElement(ElementName="PrecioUnitario" )]
      [XmlElement(ElementName="PrecioUnitario"  )]
      public decimal gxTpr_Preciounitario
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Preciounitario ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Preciounitario = value;
            SetDirty("Preciounitario");
         }
      }

      [SoapElement(ElementName="RecargoMnt" )]
      [XmlElement(ElementName="RecargoMnt"  )]
      public decimal gxTpr_Recargomnt
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Recargomnt ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Recargomnt = value;
            SetDirty("Recargomnt");
         }
      }

      [SoapElement(ElementName="RecargoPct" )]
      [XmlElement(ElementName="RecargoPct"  )]
      public decimal gxTpr_Recargopct
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Recargopct ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Recargopct = value;
            SetDirty("Recargopct");
         }
      }

      [SoapElement(ElementName="RetencPercep" )]
      [XmlArray(ElementName="RetencPercep"  )]
      [XmlArrayItemAttribute(ElementName="RetencPercepItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem> gxTpr_Retencpercep
      {
         get {
            // Same lazy creation as CodItem, with the RetencPercepItem type name passed to the new
            // collection.
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Retencpercep == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Retencpercep = new GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem>( context, "SDTEnvioCFE.EE.CFE.Adenda.CFE.Item.RetencPercepItem", "");
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Retencpercep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Retencpercep = value;
            SetDirty("Retencpercep");
         }
      }

      [SoapElement(ElementName="SubDescuento" )]
      [XmlArray(ElementName="SubDescuento"  )]
      [XmlArrayItemAttribute(ElementName="SubDescuentoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem> gxTpr_Subdescuento
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subdescuento == null )
            {
               // Same lazy creation, using the SubDescuentoItem element type.
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subdescuento = new GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem>( context, "SDTEnvioCFE.EE.CFE.Adenda.CFE.Item.SubDescuentoItem", "");
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subdescuento ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subdescuento = value;
            SetDirty("Subdescuento");
         }
      }

      [SoapElement(ElementName="SubRecargo" )]
      [XmlArray(ElementName="SubRecargo"  )]
      [XmlArrayItemAttribute(ElementName="SubRecargoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem> gxTpr_Subrecargo
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subrecargo == null )
            {
               // Same lazy creation, using the SubRecargoItem element type.
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subrecargo = new GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem>( context, "SDTEnvioCFE.EE.CFE.Adenda.CFE.Item.SubRecargoItem", "");
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subrecargo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subrecargo = value;
            SetDirty("Subrecargo");
         }
      }

      [SoapElement(ElementName="UniMed" )]
      [XmlElement(ElementName="UniMed"  )]
      public string gxTpr_Unimed
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Unimed ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Unimed = value;
            SetDirty("Unimed");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the five strings. Numbers and collections are not cleared, so calling this on
      /// a used instance leaves their values in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Dscitem = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Indagenteresp = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Ncm = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Nomitem = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Unimed = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances of this class and read only through JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Decimal and short fields start at 0 and are given no other starting value in this class.
      /// </summary>
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Cantidad ;
      /// <summary>
      /// Starts null, which ToJSON relies on to tell an untouched collection from one that has been
      /// created. The other three collection fields follow the same rule.
      /// </summary>
      protected GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem> gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Coditem=null ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Descuentomonto ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Descuentopct ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Dscitem ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Indagenteresp ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Indfact ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Montoitem ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Ncm ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Nomitem ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Nrolindet ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Preciounitario ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Recargomnt ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Recargopct ;
      protected GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem> gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Retencpercep=null ;
      protected GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem> gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subdescuento=null ;
      protected GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem> gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Subrecargo=null ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_Unimed ;
      #endregion
   }
}
