/*
 * Groups two sub-objects, Encabezado and Filtros, for XML, SOAP and JSON. Each is created lazily
 * with this object's context on first read, and ToJSON emits only the ones already created or
 * assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDescargaEmitidos")]
   [XmlType(TypeName="SDTDescargaEmitidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDescargaEmitidos : GxUserType
   {
      public SdtSDTDescargaEmitidos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDescargaEmitidos( IGxContext context )
      {
         // context is stored first because the lazy getters pass it to the sub-objects they build.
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

      public override void ToJSON( bool includeState)
      {
         // Checks the fields, not the properties, so that serializing does not create empty
         // sub-objects; an untouched Encabezado or Filtros is omitted.
         if ( gxTv_SdtSDTDescargaEmitidos_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTDescargaEmitidos_Encabezado, false);
         }
         if ( gxTv_SdtSDTDescargaEmitidos_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTDescargaEmitidos_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTDescargaEmitidos_Encabezado gxTpr_Encabezado
      {
         get {
            // On first read the getter builds a new sub-object with this object's context. If null
            // is assigned later, the next read builds a new one again.
            if ( gxTv_SdtSDTDescargaEmitidos_Encabezado == null )
            {
               gxTv_SdtSDTDescargaEmitidos_Encabezado = new SdtSDTDescargaEmitidos_Encabezado(context);
            }
            return gxTv_SdtSDTDescargaEmitidos_Encabezado ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTDescargaEmitidos_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTDescargaEmitidos_Filtros == null )
            {
               gxTv_SdtSDTDescargaEmitidos_Filtros = new SdtSDTDescargaEmitidos_Filtros(context);
            }
            return gxTv_SdtSDTDescargaEmitidos_Filtros ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros = value;
            SetDirty("Filtros");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset: both sub-objects start null and are made on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTDescargaEmitidos_Encabezado gxTv_SdtSDTDescargaEmitidos_Encabezado=null ;
      protected SdtSDTDescargaEmitidos_Filtros gxTv_SdtSDTDescargaEmitidos_Filtros=null ;
      #endregion
   }
}
