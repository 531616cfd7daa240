/*
 * Represents one summary entry: seven long counters, a short document type and a short ordering
 * value, plus three child lists for cancelled ranges, totals and used ranges. The counters are
 * plain get/set properties that report their names to SetDirty. Each list is created only when its
 * getter is first read, and the create call passes the context and the element type name. ToJSON
 * reads the backing fields directly, so a list never touched is left out of the output rather than
 * created empty. Nothing here keeps the counters in step with the list contents.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRPT001.ResumoItem")]
   [XmlType(TypeName="SDTRPT001.ResumoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRPT001_ResumoItem : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It assigns no context, so a list later created by a
      /// getter on such an instance receives whatever the context field holds.
      /// </summary>
      public SdtSDTRPT001_ResumoItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context that the lazy list getters pass on to each new GXBaseCollection.
      /// </summary>
      public SdtSDTRPT001_ResumoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the shared table on first call. No entries are ever added, so every lookup gives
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

      /// <summary>
      /// The lists are checked on their fields, not through the gxTpr_ getters, because reading a
      /// getter would allocate an empty list; a missing list is therefore omitted, while the nine
      /// numbers are always written.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTRPT001_ResumoItem_Anulados != null )
         {
            AddObjectProperty("Anulados", gxTv_SdtSDTRPT001_ResumoItem_Anulados, false);
         }
         // The counters are passed regardless of value, so an untouched summary shows 0 for each
         // one.
         AddObjectProperty("ResCantDocsAnulados", gxTpr_Rescantdocsanulados, false);
         AddObjectProperty("ResCantDocsEmi", gxTpr_Rescantdocsemi, false);
         AddObjectProperty("ResCantDocsMay_topeUI", gxTpr_Rescantdocsmay_topeui, false);
         AddObjectProperty("ResCantDocsUtil", gxTpr_Rescantdocsutil, false);
         AddObjectProperty("ResContAnulados", gxTpr_Rescontanulados, false);
         AddObjectProperty("ResContEfetivados", gxTpr_Rescontefetivados, false);
         AddObjectProperty("ResContUtilizados", gxTpr_Rescontutilizados, false);
         AddObjectProperty("ResTipCFE", gxTpr_Restipcfe, false);
         AddObjectProperty("ResXmlOrden", gxTpr_Resxmlorden, false);
         if ( gxTv_SdtSDTRPT001_ResumoItem_Totais != null )
         {
            AddObjectProperty("Totais", gxTv_SdtSDTRPT001_ResumoItem_Totais, false);
         }
         if ( gxTv_SdtSDTRPT001_ResumoItem_Utilizados != null )
         {
            AddObjectProperty("Utilizados", gxTv_SdtSDTRPT001_ResumoItem_Utilizados, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Wraps the cancelled ranges in an Anulados element with one AnuladosItem child each.
      /// Reading the getter never returns null; it creates an empty list the first time it is read.
      /// </summary>
      [SoapElement(ElementName="Anulados" )]
      [XmlArray(ElementName="Anulados"  )]
      [XmlArrayItemAttribute(ElementName="AnuladosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRPT001_ResumoItem_AnuladosItem> gxTpr_Anulados
      {
         get {
            if ( gxTv_SdtSDTRPT001_ResumoItem_Anulados == null )
            {
               // The type name given here matches the XmlType of
               // SdtSDTRPT001_ResumoItem_AnuladosItem, and the empty second argument matches that
               // type's empty namespace.
               gxTv_SdtSDTRPT001_ResumoItem_Anulados = new GXBaseCollection<SdtSDTRPT001_ResumoItem_AnuladosItem>( context, "SDTRPT001.ResumoItem.AnuladosItem", "");
            }
            return gxTv_SdtSDTRPT001_ResumoItem_Anulados ;
         }
         // Null is accepted and stored. The next get then replaces it with a new empty list, and
         // ToJSON skips the list until then.
         set {
            gxTv_SdtSDTRPT001_ResumoItem_Anulados = value;
            SetDirty("Anulados");
         }
      }

      /// <summary>
      /// Counters are long, so they hold values well beyond int range. None of them is derived from
      /// the length of a list.
      /// </summary>
      [SoapElement(ElementName="ResCantDocsAnulados" )]
      [XmlElement(ElementName="ResCantDocsAnulados"  )]
      public long gxTpr_Rescantdocsanulados
      {
         get {
            return gxTv_SdtSDTRPT001_ResumoItem_Rescantdocsanulados ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_Rescantdocsanulados = value;
            SetDirty("Rescantdocsanulados");
         }
      }

      [SoapElement(ElementName="ResCantDocsEmi" )]
      [XmlElement(ElementName="ResCantDocsEmi"  )]
      public long gxTpr_Rescantdocsemi
      {
         get {
            return gxTv_SdtSDTRPT001_ResumoItem_Rescantdocsemi ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_Rescantdocsemi = value;
            SetDirty("Rescantdocsemi");
         }
      }

      [SoapElement(ElementName="ResCantDocsMay_topeUI" )]
      [XmlElement(ElementName="ResCantDocsMay_topeUI"  )]
      public long gxTpr_Rescantdocsmay_topeui
      {
         get {
            return gxTv_SdtSDTRPT001_ResumoItem_Rescantdocsmay_topeui ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_Rescantdocsmay_topeui = value;
            SetDirty("Rescantdocsmay_topeui");
         }
      }

      [SoapElement(ElementName="ResCantDocsUtil" )]
      [XmlElement(ElementName="ResCantDocsUtil"  )]
      public long gxTpr_Rescantdocsutil
      {
         get {
            return gxTv_SdtSDTRPT001_ResumoItem_Rescantdocsutil ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_Rescantdocsutil = value;
            SetDirty("Rescantdocsutil");
         }
      }

      [SoapElement(ElementName="ResContAnulados" )]
      [XmlElement(ElementName="ResContAnulados"  )]
      public long gxTpr_Rescontanulados
      {
         get {
            return gxTv_SdtSDTRPT001_ResumoItem_Rescontanulados ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_Rescontanulados = value;
            SetDirty("Rescontanulados");
         }
      }

      [SoapElement(ElementName="ResContEfetivados" )]
      [XmlElement(ElementName="ResContEfetivados"  )]
      public long gxTpr_Rescontefetivados
      {
         get {
            return gxTv_SdtSDTRPT001_ResumoItem_Rescontefetivados ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_Rescontefetivados = value;
            SetDirty("Rescontefetivados");
         }
      }

      [SoapElement(ElementName="ResContUtilizados" )]
      [XmlElement(ElementName="ResContUtilizados"  )]
      public long gxTpr_Rescontutilizados
      {
         get {
            return gxTv_SdtSDTRPT001_ResumoItem_Rescontutilizados ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_Rescontutilizados = value;
            SetDirty("Rescontutilizados");
         }
      }

      /// <summary>
      /// Short document-type code, stored without any range check.
      /// </summary>
      [SoapElement(ElementName="ResTipCFE" )]
      [XmlElement(ElementName="ResTipCFE"  )]
      public short gxTpr_Restipcfe
      {
         get {
            return gxTv_SdtSDTRPT001_ResumoItem_Restipcfe ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_Restipcfe = value;
            SetDirty("Restipcfe");
         }
      }

      /// <summary>
      /// Ordering value kept as short. The class stores it but never sorts anything by it.
      /// </summary>
      [SoapElement(ElementName="ResXmlOrden" )]
      [XmlElement(ElementName="ResXmlOrden"  )]
      public short gxTpr_Resxmlorden
      {
         get {
            return gxTv_SdtSDTRPT001_ResumoItem_Resxmlorden ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_Resxmlorden = value;
            SetDirty("Resxmlorden");
         }
      }

      /// <summary>
      /// Same lazy pattern as Anulados: the first read builds an empty TotaisItem list with the
      /// current context.
      /// </summary>
      [SoapElement(ElementName="Totais" )]
      [XmlArray(ElementName="Totais"  )]
      [XmlArrayItemAttribute(ElementName="TotaisItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRPT001_ResumoItem_TotaisItem> gxTpr_Totais
      {
         get {
            if ( gxTv_SdtSDTRPT001_ResumoItem_Totais == null )
            {
               gxTv_SdtSDTRPT001_ResumoItem_Totais = new GXBaseCollection<SdtSDTRPT001_ResumoItem_TotaisItem>( context, "SDTRPT001.ResumoItem.TotaisItem", "");
            }
            return gxTv_SdtSDTRPT001_ResumoItem_Totais ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_Totais = value;
            SetDirty("Totais");
         }
      }

      /// <summary>
      /// Used ranges follow the same rule: the list is created on the first get, and a null set
      /// means empty on the next read.
      /// </summary>
      [SoapElement(ElementName="Utilizados" )]
      [XmlArray(ElementName="Utilizados"  )]
      [XmlArrayItemAttribute(ElementName="UtilizadosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRPT001_ResumoItem_UtilizadosItem> gxTpr_Utilizados
      {
         get {
            if ( gxTv_SdtSDTRPT001_ResumoItem_Utilizados == null )
            {
               gxTv_SdtSDTRPT001_ResumoItem_Utilizados = new GXBaseCollection<SdtSDTRPT001_ResumoItem_UtilizadosItem>( context, "SDTRPT001.ResumoItem.UtilizadosItem", "");
            }
            return gxTv_SdtSDTRPT001_ResumoItem_Utilizados ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_Utilizados = value;
            SetDirty("Utilizados");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Does nothing. The numbers already default to 0, and the three lists stay null until a
      /// getter is read.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and lazily created by JsonMap, so every instance shares it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Starts as null on purpose: the getters and ToJSON test for null to tell a list that was
      /// never used from an empty one.
      /// </summary>
      protected GXBaseCollection<SdtSDTRPT001_ResumoItem_AnuladosItem> gxTv_SdtSDTRPT001_ResumoItem_Anulados=null ;
      protected long gxTv_SdtSDTRPT001_ResumoItem_Rescantdocsanulados ;
      protected long gxTv_SdtSDTRPT001_ResumoItem_Rescantdocsemi ;
      protected long gxTv_SdtSDTRPT001_ResumoItem_Rescantdocsmay_topeui ;
      protected long gxTv_SdtSDTRPT001_ResumoItem_Rescantdocsutil ;
      protected long gxTv_SdtSDTRPT001_ResumoItem_Rescontanulados ;
      protected long gxTv_SdtSDTRPT001_ResumoItem_Rescontefetivados ;
      protected long gxTv_SdtSDTRPT001_ResumoItem_Rescontutilizados ;
      protected short gxTv_SdtSDTRPT001_ResumoItem_Restipcfe ;
      protected short gxTv_SdtSDTRPT001_ResumoItem_Resxmlorden ;
      protected GXBaseCollection<SdtSDTRPT001_ResumoItem_TotaisItem> gxTv_SdtSDTRPT001_ResumoItem_Totais=null ;
      protected GXBaseCollection<SdtSDTRPT001_ResumoItem_UtilizadosItem> gxTv_SdtSDTRPT001_ResumoItem_Utilizados=null ;
      #endregion
   }
}
