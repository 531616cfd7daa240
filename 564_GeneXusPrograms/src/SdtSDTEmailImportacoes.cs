/*
 * Groups four lists of records from one email import: Dadostabela of SdtSDTEmailImportacoes_Item,
 * plus Recibidos, ReportesDiario and Sobre, each holding its own item type. Each list field starts
 * as null and is created on the first read of its property, bound to the instance context and the
 * item's SDT name, so callers can add items without building the list first. ToJSON tests the
 * fields rather than the properties, so a list that was never read or set is left out of the JSON
 * instead of being created empty. Setters replace a whole list and mark it dirty, and initialize
 * has nothing to reset because the fields start null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmailImportacoes")]
   [XmlType(TypeName="SDTEmailImportacoes" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmailImportacoes : GxUserType
   {
      /// <summary>
      /// Assigns no context, so a list that a getter creates later receives whatever context then
      /// holds.
      /// </summary>
      public SdtSDTEmailImportacoes( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Use this form when the lists will be filled in code, since each getter passes this context
      /// to the collection it creates.
      /// </summary>
      public SdtSDTEmailImportacoes( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Created lazily and shared by every instance; no entries are added here, so any lookup
      /// gives null.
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
      /// A list that was read through its getter exists from then on and is written even when it
      /// holds no items; only lists still null are skipped. The JSON name ReportesDiario keeps its
      /// capital D, while the setter's dirty key is Reportesdiario.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEmailImportacoes_Dadostabela != null )
         {
            AddObjectProperty("Dadostabela", gxTv_SdtSDTEmailImportacoes_Dadostabela, false);
         }
         if ( gxTv_SdtSDTEmailImportacoes_Recibidos != null )
         {
            AddObjectProperty("Recibidos", gxTv_SdtSDTEmailImportacoes_Recibidos, false);
         }
         if ( gxTv_SdtSDTEmailImportacoes_Reportesdiario != null )
         {
            AddObjectProperty("ReportesDiario", gxTv_SdtSDTEmailImportacoes_Reportesdiario, false);
         }
         if ( gxTv_SdtSDTEmailImportacoes_Sobre != null )
         {
            AddObjectProperty("Sobre", gxTv_SdtSDTEmailImportacoes_Sobre, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML the list is a Dadostabela element with one Item child per record; the other three
      /// lists follow the same pattern with their own element names.
      /// </summary>
      [SoapElement(ElementName="Dadostabela" )]
      [XmlArray(ElementName="Dadostabela"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmailImportacoes_Item> gxTpr_Dadostabela
      {
         get {
            // On the first read an empty collection named SDTEmailImportacoes.Item is allocated,
            // and later reads return that same object, so items added through it stay with this
            // instance.
            if ( gxTv_SdtSDTEmailImportacoes_Dadostabela == null )
            {
               gxTv_SdtSDTEmailImportacoes_Dadostabela = new GXBaseCollection<SdtSDTEmailImportacoes_Item>( context, "SDTEmailImportacoes.Item", "");
            }
            return gxTv_SdtSDTEmailImportacoes_Dadostabela ;
         }
         // Replaces the list reference as given; a null value is allowed, and the next read then
         // creates a new empty list.
         set {
            gxTv_SdtSDTEmailImportacoes_Dadostabela = value;
            SetDirty("Dadostabela");
         }
      }

      [SoapElement(ElementName="Recibidos" )]
      [XmlArray(ElementName="Recibidos"  )]
      [XmlArrayItemAttribute(ElementName="RecibidosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmailImportacoes_RecibidosItem> gxTpr_Recibidos
      {
         get {
            if ( gxTv_SdtSDTEmailImportacoes_Recibidos == null )
            {
               gxTv_SdtSDTEmailImportacoes_Recibidos = new GXBaseCollection<SdtSDTEmailImportacoes_RecibidosItem>( context, "SDTEmailImportacoes.RecibidosItem", "");
            }
            return gxTv_SdtSDTEmailImportacoes_Recibidos ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_Recibidos = value;
            SetDirty("Recibidos");
         }
      }

      [SoapElement(ElementName="ReportesDiario" )]
      [XmlArray(ElementName="ReportesDiario"  )]
      [XmlArrayItemAttribute(ElementName="ReportesDiarioItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmailImportacoes_ReportesDiarioItem> gxTpr_Reportesdiario
      {
         get {
            // Same lazy pattern as Dadostabela: the SDT name passed here,
            // SDTEmailImportacoes.ReportesDiarioItem, must match the item type's XmlType name.
            if ( gxTv_SdtSDTEmailImportacoes_Reportesdiario == null )
            {
               gxTv_SdtSDTEmailImportacoes_Reportesdiario = new GXBaseCollection<SdtSDTEmailImportacoes_ReportesDiarioItem>( context, "SDTEmailImportacoes.ReportesDiarioItem", "");
            }
            return gxTv_SdtSDTEmailImportacoes_Reportesdiario ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_Reportesdiario = value;
            SetDirty("Reportesdiario");
         }
      }

      [SoapElement(ElementName="Sobre" )]
      [XmlArray(ElementName="Sobre"  )]
      [XmlArrayItemAttribute(ElementName="SobreItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmailImportacoes_SobreItem> gxTpr_Sobre
      {
         get {
            if ( gxTv_SdtSDTEmailImportacoes_Sobre == null )
            {
               gxTv_SdtSDTEmailImportacoes_Sobre = new GXBaseCollection<SdtSDTEmailImportacoes_SobreItem>( context, "SDTEmailImportacoes.SobreItem", "");
            }
            return gxTv_SdtSDTEmailImportacoes_Sobre ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_Sobre = value;
            SetDirty("Sobre");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to do, since all four list fields start as null and are built on demand by their
      /// getters.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTEmailImportacoes_Item> gxTv_SdtSDTEmailImportacoes_Dadostabela=null ;
      protected GXBaseCollection<SdtSDTEmailImportacoes_RecibidosItem> gxTv_SdtSDTEmailImportacoes_Recibidos=null ;
      protected GXBaseCollection<SdtSDTEmailImportacoes_ReportesDiarioItem> gxTv_SdtSDTEmailImportacoes_Reportesdiario=null ;
      protected GXBaseCollection<SdtSDTEmailImportacoes_SobreItem> gxTv_SdtSDTEmailImportacoes_Sobre=null ;
      #endregion
   }
}
