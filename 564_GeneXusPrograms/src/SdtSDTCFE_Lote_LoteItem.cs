/*
 * Represents one LoteItem: a lot with a long code, a long certificate sequence, a send text, a
 * short situation, and a nested collection of CFEItem entries. The collection is created only when
 * its getter is first read, and ToJSON reads the backing field, so an untouched collection is left
 * out of the JSON. Other properties follow the same store-then-SetDirty pattern as the sibling
 * types. With either constructor Lotenviar starts empty, the numbers start at 0 and the collection
 * starts as null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type name are the plain name LoteItem rather than a dotted path. The item
   /// type of the collection does use a dotted name.
   /// </summary>
   [XmlRoot(ElementName="LoteItem")]
   [XmlType(TypeName="LoteItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE_Lote_LoteItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor. It sets Lotenviar directly, leaves the collection null and does
      /// not assign context.
      /// </summary>
      public SdtSDTCFE_Lote_LoteItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE_Lote_LoteItem_Lotenviar = "";
      }

      /// <summary>
      /// Keeps the context, which the cfes getter later passes to any collection it creates.
      /// </summary>
      public SdtSDTCFE_Lote_LoteItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Backed by a static Hashtable shared by every instance. It is created empty on demand and
      /// never filled here, so each key maps to null.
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
      /// The null check on the field keeps ToJSON from creating an empty collection as a side
      /// effect. Once cfes has been read, even an empty collection is written.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTCFE_Lote_LoteItem_Cfes != null )
         {
            AddObjectProperty("cfes", gxTv_SdtSDTCFE_Lote_LoteItem_Cfes, false);
         }
         AddObjectProperty("LotCerSequencial", gxTpr_Lotcersequencial, false);
         AddObjectProperty("LotCodigo", gxTpr_Lotcodigo, false);
         AddObjectProperty("Lotenviar", gxTpr_Lotenviar, false);
         AddObjectProperty("LotSituacao", gxTpr_Lotsituacao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML the collection is written as a cfes wrapper element, with each entry as a CFEItem
      /// child element.
      /// </summary>
      [SoapElement(ElementName="cfes" )]
      [XmlArray(ElementName="cfes"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE_Lote_LoteItem_CFEItem> gxTpr_Cfes
      {
         get {
            // Lazy creation means callers always get a collection back, never null. If null is
            // assigned through the setter, the next read creates a fresh empty collection with the
            // current context and the item type name given here.
            if ( gxTv_SdtSDTCFE_Lote_LoteItem_Cfes == null )
            {
               gxTv_SdtSDTCFE_Lote_LoteItem_Cfes = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem_CFEItem>( context, "SDTCFE.Lote.LoteItem.CFEItem", "");
            }
            return gxTv_SdtSDTCFE_Lote_LoteItem_Cfes ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_Cfes = value;
            // Replacing the whole collection calls SetDirty, but adding items to the returned
            // collection goes through the collection and not this setter.
            SetDirty("Cfes");
         }
      }

      [SoapElement(ElementName="LotCerSequencial" )]
      [XmlElement(ElementName="LotCerSequencial"  )]
      public long gxTpr_Lotcersequencial
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_Lotcersequencial ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_Lotcersequencial = value;
            SetDirty("Lotcersequencial");
         }
      }

      [SoapElement(ElementName="LotCodigo" )]
      [XmlElement(ElementName="LotCodigo"  )]
      public long gxTpr_Lotcodigo
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_Lotcodigo ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_Lotcodigo = value;
            SetDirty("Lotcodigo");
         }
      }

      [SoapElement(ElementName="Lotenviar" )]
      [XmlElement(ElementName="Lotenviar"  )]
      public string gxTpr_Lotenviar
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_Lotenviar ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_Lotenviar = value;
            SetDirty("Lotenviar");
         }
      }

      [SoapElement(ElementName="LotSituacao" )]
      [XmlElement(ElementName="LotSituacao"  )]
      public short gxTpr_Lotsituacao
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_Lotsituacao ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_Lotsituacao = value;
            SetDirty("Lotsituacao");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets only Lotenviar. It does not touch the collection, so a later initialize call leaves
      /// any existing cfes in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFE_Lote_LoteItem_Lotenviar = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The explicit null here is the state that both the getter and ToJSON test for.
      /// </summary>
      protected GXBaseCollection<SdtSDTCFE_Lote_LoteItem_CFEItem> gxTv_SdtSDTCFE_Lote_LoteItem_Cfes=null ;
      protected long gxTv_SdtSDTCFE_Lote_LoteItem_Lotcersequencial ;
      protected long gxTv_SdtSDTCFE_Lote_LoteItem_Lotcodigo ;
      protected string gxTv_SdtSDTCFE_Lote_LoteItem_Lotenviar ;
      protected short gxTv_SdtSDTCFE_Lote_LoteItem_Lotsituacao ;
      #endregion
   }
}
