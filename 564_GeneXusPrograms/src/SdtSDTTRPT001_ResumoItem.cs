/*
 * Represents one entry of the Resumo collection of SdtSDTTRPT001. It has four long counters, two
 * short fields and three nested collections: Anulados, Totais and Utilizados. The item types of
 * those collections are SdtSDTTRPT001_ResumoItem_AnuladosItem, SdtSDTTRPT001_ResumoItem_TotaisItem
 * and SdtSDTTRPT001_ResumoItem_UtilizadosItem. Each collection is null until its property is first
 * read, then created empty against the stored context. ToJSON writes only the collections that
 * exist at that moment. Scalar setters report changes through SetDirty, and every scalar starts at
 * zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTRPT001.ResumoItem")]
   [XmlType(TypeName="SDTTRPT001.ResumoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTRPT001_ResumoItem : GxUserType
   {
      /// <summary>
      /// Leaves context unset and every field at its zero or null default. No starting value is
      /// needed here because the entry holds no strings or dates.
      /// </summary>
      public SdtSDTTRPT001_ResumoItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTTRPT001_ResumoItem( IGxContext context )
      {
         // The stored context is what the three collection getters hand to GXBaseCollection, so it
         // must be set before any of them is read.
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses a lookup table private to this class and shared by its instances. The table is
      /// created on the first call, and a missing key yields null.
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
         // Each collection is checked through its field. An entry whose Anulados, Totais or
         // Utilizados was never touched produces no key for it, while one that was read but left
         // empty produces an empty collection.
         if ( gxTv_SdtSDTTRPT001_ResumoItem_Anulados != null )
         {
            AddObjectProperty("Anulados", gxTv_SdtSDTTRPT001_ResumoItem_Anulados, false);
         }
         // The four counters are long values emitted as given. Nothing here keeps them consistent
         // with each other or with the number of items in the nested collections.
         AddObjectProperty("ResCantDocsAnulados", gxTpr_Rescantdocsanulados, false);
         AddObjectProperty("ResCantDocsEmi", gxTpr_Rescantdocsemi, false);
         AddObjectProperty("ResCantDocsMay_topeUI", gxTpr_Rescantdocsmay_topeui, false);
         AddObjectProperty("ResCantDocsUtil", gxTpr_Rescantdocsutil, false);
         AddObjectProperty("ResTipCFE", gxTpr_Restipcfe, false);
         AddObjectProperty("ResXmlOrden", gxTpr_Resxmlorden, false);
         if ( gxTv_SdtSDTTRPT001_ResumoItem_Totais != null )
         {
            AddObjectProperty("Totais", gxTv_SdtSDTTRPT001_ResumoItem_Totais, false);
         }
         if ( gxTv_SdtSDTTRPT001_ResumoItem_Utilizados != null )
         {
            AddObjectProperty("Utilizados", gxTv_SdtSDTTRPT001_ResumoItem_Utilizados, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Anulados" )]
      [XmlArray(ElementName="Anulados"  )]
      [XmlArrayItemAttribute(ElementName="AnuladosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTTRPT001_ResumoItem_AnuladosItem> gxTpr_Anulados
      {
         // The first read builds an empty collection tagged with the item's XmlType name. Merely
         // reading this property therefore changes what ToJSON emits.
         get {
            if ( gxTv_SdtSDTTRPT001_ResumoItem_Anulados == null )
            {
               gxTv_SdtSDTTRPT001_ResumoItem_Anulados = new GXBaseCollection<SdtSDTTRPT001_ResumoItem_AnuladosItem>( context, "SDTTRPT001.ResumoItem.AnuladosItem", "");
            }
            return gxTv_SdtSDTTRPT001_ResumoItem_Anulados ;
         }
         set {
            gxTv_SdtSDTTRPT001_ResumoItem_Anulados = value;
            SetDirty("Anulados");
         }
      }

      [SoapElement(ElementName="ResCantDocsAnulados" )]
      [XmlElement(ElementName="ResCantDocsAnulados"  )]
      public long gxTpr_Rescantdocsanulados
      {
         get {
            return gxTv_SdtSDTTRPT001_ResumoItem_Rescantdocsanulados ;
         }
         set {
            gxTv_SdtSDTTRPT001_ResumoItem_Rescantdocsanulados = value;
            SetDirty("Rescantdocsanulados");
         }
      }

      [SoapElement(ElementName="ResCantDocsEmi" )]
      [XmlElement(ElementName="ResCantDocsEmi"  )]
      public long gxTpr_Rescantdocsemi
      {
         get {
            return gxTv_SdtSDTTRPT001_ResumoItem_Rescantdocsemi ;
         }
         set {
            gxTv_SdtSDTTRPT001_ResumoItem_Rescantdocsemi = value;
            SetDirty("Rescantdocsemi");
         }
      }

      [SoapElement(ElementName="ResCantDocsMay_topeUI" )]
      [XmlElement(ElementName="ResCantDocsMay_topeUI"  )]
      public long gxTpr_Rescantdocsmay_topeui
      {
         get {
            return gxTv_SdtSDTTRPT001_ResumoItem_Rescantdocsmay_topeui ;
         }
         set {
            gxTv_SdtSDTTRPT001_ResumoItem_Rescantdocsmay_topeui = value;
            SetDirty("Rescantdocsmay_topeui");
         }
      }

      [SoapElement(ElementName="ResCantDocsUtil" )]
      [XmlElement(ElementName="ResCantDocsUtil"  )]
      public long gxTpr_Rescantdocsutil
      {
         get {
            return gxTv_SdtSDTTRPT001_ResumoItem_Rescantdocsutil ;
         }
         set {
            gxTv_SdtSDTTRPT001_ResumoItem_Rescantdocsutil = value;
            SetDirty("Rescantdocsutil");
         }
      }

      /// <summary>
      /// ResTipCFE and ResXmlOrden are shorts, so their values must fit in -32768..32767. The long
      /// counters above have no such limit.
      /// </summary>
      [SoapElement(ElementName="ResTipCFE" )]
      [XmlElement(ElementName="ResTipCFE"  )]
      public short gxTpr_Restipcfe
      {
         get {
            return gxTv_SdtSDTTRPT001_ResumoItem_Restipcfe ;
         }
         set {
            gxTv_SdtSDTTRPT001_ResumoItem_Restipcfe = value;
            SetDirty("Restipcfe");
         }
      }

      [SoapElement(ElementName="ResXmlOrden" )]
      [XmlElement(ElementName="ResXmlOrden"  )]
      public short gxTpr_Resxmlorden
      {
         get {
            return gxTv_SdtSDTTRPT001_ResumoItem_Resxmlorden ;
         }
         set {
            gxTv_SdtSDTTRPT001_ResumoItem_Resxmlorden = value;
            SetDirty("Resxmlorden");
         }
      }

      /// <summary>
      /// Uses the same lazy pattern as Anulados. A setter assignment replaces the instance
      /// outright, so a reference a caller still holds to the old collection no longer belongs to
      /// this entry.
      /// </summary>
      [SoapElement(ElementName="Totais" )]
      [XmlArray(ElementName="Totais"  )]
      [XmlArrayItemAttribute(ElementName="TotaisItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTTRPT001_ResumoItem_TotaisItem> gxTpr_Totais
      {
         get {
            if ( gxTv_SdtSDTTRPT001_ResumoItem_Totais == null )
            {
               gxTv_SdtSDTTRPT001_ResumoItem_Totais = new GXBaseCollection<SdtSDTTRPT001_ResumoItem_TotaisItem>( context, "SDTTRPT001.ResumoItem.TotaisItem", "");
            }
            return gxTv_SdtSDTTRPT001_ResumoItem_Totais ;
         }
         set {
            gxTv_SdtSDTTRPT001_ResumoItem_Totais = value;
            SetDirty("Totais");
         }
      }

      /// <summary>
      /// Built the same way as the other two collections. Its item type name must match the XmlType
      /// of SdtSDTTRPT001_ResumoItem_UtilizadosItem for the collection to be tagged consistently.
      /// </summary>
      [SoapElement(ElementName="Utilizados" )]
      [XmlArray(ElementName="Utilizados"  )]
      [XmlArrayItemAttribute(ElementName="UtilizadosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTTRPT001_ResumoItem_UtilizadosItem> gxTpr_Utilizados
      {
         get {
            if ( gxTv_SdtSDTTRPT001_ResumoItem_Utilizados == null )
            {
               gxTv_SdtSDTTRPT001_ResumoItem_Utilizados = new GXBaseCollection<SdtSDTTRPT001_ResumoItem_UtilizadosItem>( context, "SDTTRPT001.ResumoItem.UtilizadosItem", "");
            }
            return gxTv_SdtSDTTRPT001_ResumoItem_Utilizados ;
         }
         set {
            gxTv_SdtSDTTRPT001_ResumoItem_Utilizados = value;
            SetDirty("Utilizados");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to set: the counters default to zero and the collections are created on demand
      /// by their getters.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTTRPT001_ResumoItem_AnuladosItem> gxTv_SdtSDTTRPT001_ResumoItem_Anulados=null ;
      protected long gxTv_SdtSDTTRPT001_ResumoItem_Rescantdocsanulados ;
      protected long gxTv_SdtSDTTRPT001_ResumoItem_Rescantdocsemi ;
      protected long gxTv_SdtSDTTRPT001_ResumoItem_Rescantdocsmay_topeui ;
      protected long gxTv_SdtSDTTRPT001_ResumoItem_Rescantdocsutil ;
      protected short gxTv_SdtSDTTRPT001_ResumoItem_Restipcfe ;
      protected short gxTv_SdtSDTTRPT001_ResumoItem_Resxmlorden ;
      protected GXBaseCollection<SdtSDTTRPT001_ResumoItem_TotaisItem> gxTv_SdtSDTTRPT001_ResumoItem_Totais=null ;
      protected GXBaseCollection<SdtSDTTRPT001_ResumoItem_UtilizadosItem> gxTv_SdtSDTTRPT001_ResumoItem_Utilizados=null ;
      #endregion
   }
}
