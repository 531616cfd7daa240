/*
 * Wraps a Datos part and an Encabezado part into one object that serializes to XML under
 * SDTSincronizacionPDE and to JSON through ToJSON. Each part is created on first read with the
 * stored context and is written to JSON only after it exists. Setters mark the part dirty on the
 * GxUserType base.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDE")]
   [XmlType(TypeName="SDTSincronizacionPDE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDE : GxUserType
   {
      public SdtSDTSincronizacionPDE( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context so the nested Datos and Encabezado objects built by the getters share
      /// it.
      /// </summary>
      public SdtSDTSincronizacionPDE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static mapper is created empty and never filled here, so any key maps to null.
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
      /// Writes Datos, then Encabezado, each only if already created or assigned. An untouched
      /// instance yields an empty JSON object, and includeState changes nothing.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTSincronizacionPDE_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTSincronizacionPDE_Datos, false);
         }
         if ( gxTv_SdtSDTSincronizacionPDE_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTSincronizacionPDE_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTSincronizacionPDE_Datos gxTpr_Datos
      {
         get {
            // Reading Datos for the first time builds a new Datos object with this instance's
            // context. After that, the same object is returned, so changes made through it stay in
            // this wrapper.
            if ( gxTv_SdtSDTSincronizacionPDE_Datos == null )
            {
               gxTv_SdtSDTSincronizacionPDE_Datos = new SdtSDTSincronizacionPDE_Datos(context);
            }
            return gxTv_SdtSDTSincronizacionPDE_Datos ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTSincronizacionPDE_Encabezado gxTpr_Encabezado
      {
         get {
            // Same lazy rule as Datos: a null field is replaced by a new Encabezado bound to the
            // current context.
            if ( gxTv_SdtSDTSincronizacionPDE_Encabezado == null )
            {
               gxTv_SdtSDTSincronizacionPDE_Encabezado = new SdtSDTSincronizacionPDE_Encabezado(context);
            }
            return gxTv_SdtSDTSincronizacionPDE_Encabezado ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to set, since both parts are created lazily.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Both parts stay null until read or assigned, which is what ToJSON tests.
      /// </summary>
      protected SdtSDTSincronizacionPDE_Datos gxTv_SdtSDTSincronizacionPDE_Datos=null ;
      protected SdtSDTSincronizacionPDE_Encabezado gxTv_SdtSDTSincronizacionPDE_Encabezado=null ;
      #endregion
   }
}
