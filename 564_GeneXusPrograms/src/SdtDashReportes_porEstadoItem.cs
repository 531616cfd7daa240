/*
 * One porEstado entry, made of a decimal CANTIDAD, a nested Estado object and a reportes
 * collection of SdtDashReportes_porEstadoItem_reportesItem. Estado and reportes are both created
 * on first read through their getters, and ToJSON writes them only when their fields are non-null.
 * As a result, untouched parts are absent from the JSON while CANTIDAD is always present.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashReportes.porEstadoItem")]
   [XmlType(TypeName="DashReportes.porEstadoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashReportes_porEstadoItem : GxUserType
   {
      public SdtDashReportes_porEstadoItem( )
      {
         /* Constructor for serialization */
      }

      public SdtDashReportes_porEstadoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
      /// For example, an item whose only change is gxTpr_Cantidad = 3 gives just CANTIDAD 3.
      /// Reading gxTpr_Estado beforehand would add an Estado object with Codigo 0 and an empty
      /// descripcion.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CANTIDAD", gxTpr_Cantidad, false);
         if ( gxTv_SdtDashReportes_porEstadoItem_Estado != null )
         {
            AddObjectProperty("Estado", gxTv_SdtDashReportes_porEstadoItem_Estado, false);
         }
         if ( gxTv_SdtDashReportes_porEstadoItem_Reportes != null )
         {
            AddObjectProperty("reportes", gxTv_SdtDashReportes_porEstadoItem_Reportes, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CANTIDAD" )]
      [XmlElement(ElementName="CANTIDAD"  )]
      public decimal gxTpr_Cantidad
      {
         get {
            return gxTv_SdtDashReportes_porEstadoItem_Cantidad ;
         }
         set {
            gxTv_SdtDashReportes_porEstadoItem_Cantidad = value;
            SetDirty("Cantidad");
         }
      }

      [SoapElement(ElementName="Estado" )]
      [XmlElement(ElementName="Estado"  )]
      public SdtDashReportes_porEstadoItem_Estado gxTpr_Estado
      {
         // The lazily built Estado gets this object's context, so its initialize runs and its
         // descripcion starts empty. The creation itself does not call SetDirty.
         get {
            if ( gxTv_SdtDashReportes_porEstadoItem_Estado == null )
            {
               gxTv_SdtDashReportes_porEstadoItem_Estado = new SdtDashReportes_porEstadoItem_Estado(context);
            }
            return gxTv_SdtDashReportes_porEstadoItem_Estado ;
         }
         set {
            gxTv_SdtDashReportes_porEstadoItem_Estado = value;
            SetDirty("Estado");
         }
      }

      [SoapElement(ElementName="reportes" )]
      [XmlArray(ElementName="reportes"  )]
      [XmlArrayItemAttribute(ElementName="reportesItem" , IsNullable=false )]
      public GXBaseCollection<SdtDashReportes_porEstadoItem_reportesItem> gxTpr_Reportes
      {
         // Builds an empty collection tagged DashReportes.porEstadoItem.reportesItem on first read
         // and returns the same instance afterwards, so callers add reports through the returned
         // reference.
         get {
            if ( gxTv_SdtDashReportes_porEstadoItem_Reportes == null )
            {
               gxTv_SdtDashReportes_porEstadoItem_Reportes = new GXBaseCollection<SdtDashReportes_porEstadoItem_reportesItem>( context, "DashReportes.porEstadoItem.reportesItem", "");
            }
            return gxTv_SdtDashReportes_porEstadoItem_Reportes ;
         }
         set {
            gxTv_SdtDashReportes_porEstadoItem_Reportes = value;
            SetDirty("Reportes");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Does nothing, so the constructor leaves Estado and reportes null until they are first
      /// read.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected decimal gxTv_SdtDashReportes_porEstadoItem_Cantidad ;
      /// <summary>
      /// Null here means not yet used, and ToJSON relies on that to decide whether to write the
      /// key.
      /// </summary>
      protected SdtDashReportes_porEstadoItem_Estado gxTv_SdtDashReportes_porEstadoItem_Estado=null ;
      protected GXBaseCollection<SdtDashReportes_porEstadoItem_reportesItem> gxTv_SdtDashReportes_porEstadoItem_Reportes=null ;
      #endregion
   }
}
