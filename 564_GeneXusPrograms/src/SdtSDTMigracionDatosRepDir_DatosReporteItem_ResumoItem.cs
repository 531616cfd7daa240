/*
 * Holds one summary entry of a migration report as a serializable user type. It has four long
 * counters, a short ResTipCFE value, three child collections (ResumoAnulados, ResumoTotais,
 * ResumoUtilizados) and a short ResXmlOrden. The XML and SOAP attributes bind each public gxTpr_
 * property to a fixed element name, and ToJSON writes the same names through AddObjectProperty.
 * Every setter stores into its protected backing field and then calls SetDirty with the property
 * name. The collection getters create an empty collection on first read, so a caller that only
 * reads one still leaves a non-null collection behind, which ToJSON will then emit.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type names repeat the dotted nesting path. The empty namespace leaves the
   /// element unqualified, so serialized documents have to use exactly these names with no XML
   /// namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosRepDir.DatosReporteItem.ResumoItem")]
   [XmlType(TypeName="SDTMigracionDatosRepDir.DatosReporteItem.ResumoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem : GxUserType
   {
      /// <summary>
      /// The XML serializer needs a public parameterless constructor. Unlike the other constructor,
      /// this one neither assigns context nor calls initialize, so collections the getters create
      /// later get whatever context the instance already holds.
      /// </summary>
      public SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context is stored before initialize runs, so anything created afterwards is tied to
      /// it, including the lazily built collections.
      /// </summary>
      public SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the key up in the static mapper table, which is created empty on the first call.
      /// Nothing in this class adds entries, so for any non-null key the Hashtable indexer finds
      /// nothing and the cast returns null.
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
      /// Forwards to the overload below with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits properties in a fixed order. The scalar fields always appear, as 0 when never set.
      /// Each collection is written only when its backing field is non-null. The checks read the
      /// fields rather than the gxTpr_ getters because the getters would create an empty collection
      /// and force it into the output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ResCantDocsAnulados", gxTpr_Rescantdocsanulados, false);
         AddObjectProperty("ResCantDocsEmi", gxTpr_Rescantdocsemi, false);
         AddObjectProperty("ResCantDocsMay_topeUI", gxTpr_Rescantdocsmay_topeui, false);
         AddObjectProperty("ResCantDocsUtil", gxTpr_Rescantdocsutil, false);
         AddObjectProperty("ResTipCFE", gxTpr_Restipcfe, false);
         if ( gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoanulados != null )
         {
            AddObjectProperty("ResumoAnulados", gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoanulados, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumototais != null )
         {
            AddObjectProperty("ResumoTotais", gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumototais, false);
         }
         if ( gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoutilizados != null )
         {
            AddObjectProperty("ResumoUtilizados", gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoutilizados, false);
         }
         // ResXmlOrden is written after the collections, so it comes last in the JSON object even
         // though its field is declared last among the scalars too.
         AddObjectProperty("ResXmlOrden", gxTpr_Resxmlorden, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ResCantDocsAnulados" )]
      [XmlElement(ElementName="ResCantDocsAnulados"  )]
      public long gxTpr_Rescantdocsanulados
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Rescantdocsanulados ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Rescantdocsanulados = value;
            // Each setter stores the value first and then reports the change through SetDirty. The
            // name it passes is the property suffix as spelled here ("Rescantdocsanulados"), not
            // the XML element name ("ResCantDocsAnulados").
            SetDirty("Rescantdocsanulados");
         }
      }

      [SoapElement(ElementName="ResCantDocsEmi" )]
      [XmlElement(ElementName="ResCantDocsEmi"  )]
      public long gxTpr_Rescantdocsemi
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Rescantdocsemi ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Rescantdocsemi = value;
            SetDirty("Rescantdocsemi");
         }
      }

      [SoapElement(ElementName="ResCantDocsMay_topeUI" )]
      [XmlElement(ElementName="ResCantDocsMay_topeUI"  )]
      public long gxTpr_Rescantdocsmay_topeui
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Rescantdocsmay_topeui ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Rescantdocsmay_topeui = value;
            SetDirty("Rescantdocsmay_topeui");
         }
      }

      [SoapElement(ElementName="ResCantDocsUtil" )]
      [XmlElement(ElementName="ResCantDocsUtil"  )]
      public long gxTpr_Rescantdocsutil
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Rescantdocsutil ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Rescantdocsutil = value;
            SetDirty("Rescantdocsutil");
         }
      }

      [SoapElement(ElementName="ResTipCFE" )]
      [XmlElement(ElementName="ResTipCFE"  )]
      public short gxTpr_Restipcfe
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Restipcfe ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Restipcfe = value;
            SetDirty("Restipcfe");
         }
      }

      /// <summary>
      /// Serializes as a wrapper element ResumoAnulados containing ResumoAnuladosItem children.
      /// With IsNullable false, null entries are not written as nil item elements.
      /// </summary>
      [SoapElement(ElementName="ResumoAnulados" )]
      [XmlArray(ElementName="ResumoAnulados"  )]
      [XmlArrayItemAttribute(ElementName="ResumoAnuladosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem> gxTpr_Resumoanulados
      {
         // The first read creates an empty collection bound to this instance's context and item
         // type name, so this getter never returns null. Assigning null through the setter clears
         // the collection only until the next read.
         get {
            if ( gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoanulados == null )
            {
               gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoanulados = new GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem>( context, "SDTMigracionDatosRepDir.DatosReporteItem.ResumoItem.ResumoAnuladosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoanulados ;
         }
         set {
            // The setter keeps the caller's collection object itself, not a copy, so later changes
            // the caller makes to that object are visible here and in ToJSON.
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoanulados = value;
            SetDirty("Resumoanulados");
         }
      }

      [SoapElement(ElementName="ResumoTotais" )]
      [XmlArray(ElementName="ResumoTotais"  )]
      [XmlArrayItemAttribute(ElementName="ResumoTotaisItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem> gxTpr_Resumototais
      {
         // Same lazy creation as ResumoAnulados, using the ResumoTotaisItem type name.
         get {
            if ( gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumototais == null )
            {
               gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumototais = new GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem>( context, "SDTMigracionDatosRepDir.DatosReporteItem.ResumoItem.ResumoTotaisItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumototais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumototais = value;
            SetDirty("Resumototais");
         }
      }

      [SoapElement(ElementName="ResumoUtilizados" )]
      [XmlArray(ElementName="ResumoUtilizados"  )]
      [XmlArrayItemAttribute(ElementName="ResumoUtilizadosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem> gxTpr_Resumoutilizados
      {
         get {
            // Same lazy creation as the other two collections, using the ResumoUtilizadosItem type
            // name.
            if ( gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoutilizados == null )
            {
               gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoutilizados = new GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem>( context, "SDTMigracionDatosRepDir.DatosReporteItem.ResumoItem.ResumoUtilizadosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoutilizados ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoutilizados = value;
            SetDirty("Resumoutilizados");
         }
      }

      [SoapElement(ElementName="ResXmlOrden" )]
      [XmlElement(ElementName="ResXmlOrden"  )]
      public short gxTpr_Resxmlorden
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resxmlorden ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resxmlorden = value;
            SetDirty("Resxmlorden");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to set here. Scalars already default to 0, and the collections must stay
      /// null so that ToJSON omits them until they are used.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// A single table is shared by every instance of this type. JsonMap creates it lazily on
      /// first use.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Rescantdocsanulados ;
      protected long gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Rescantdocsemi ;
      protected long gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Rescantdocsmay_topeui ;
      protected long gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Rescantdocsutil ;
      protected short gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Restipcfe ;
      /// <summary>
      /// Left null until a getter or setter touches it. ToJSON relies on null meaning the
      /// collection is omitted from the output.
      /// </summary>
      protected GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem> gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoanulados=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem> gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumototais=null ;
      protected GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem> gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resumoutilizados=null ;
      protected short gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_Resxmlorden ;
      #endregion
   }
}
