/*
 * Wraps one batch item of issued XML documents: an Archivo child with the file data, an Encabezado
 * child with the document header, and a flag marking the last batch. The getters create the
 * children on demand, using this object's context. ToJSON checks the backing fields directly, so a
 * child that was never read or assigned is left out of the JSON. The flag is always written, and
 * it defaults to false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosXMLEmitidos")]
   [XmlType(TypeName="SDTMigracionDatosXMLEmitidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosXMLEmitidos : GxUserType
   {
      public SdtSDTMigracionDatosXMLEmitidos( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before anything can reach the child getters, since those pass context
      /// into every child they create.
      /// </summary>
      public SdtSDTMigracionDatosXMLEmitidos( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         // Checks the field rather than gxTpr_Archivo, because the getter would create an empty
         // child and force an Archivo object into every output.
         if ( gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo != null )
         {
            AddObjectProperty("Archivo", gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo, false);
         }
         if ( gxTv_SdtSDTMigracionDatosXMLEmitidos_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTMigracionDatosXMLEmitidos_Encabezado, false);
         }
         // Written unconditionally; a fresh instance reports false here.
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Archivo" )]
      [XmlElement(ElementName="Archivo"  )]
      public SdtSDTMigracionDatosXMLEmitidos_Archivo gxTpr_Archivo
      {
         // Never returns null. The first read creates an empty child bound to this object's
         // context and keeps it, so later reads return the same instance. Assigning null through
         // the setter makes the next read build a fresh empty one.
         get {
            if ( gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo == null )
            {
               gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo = new SdtSDTMigracionDatosXMLEmitidos_Archivo(context);
            }
            return gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo = value;
            SetDirty("Archivo");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTMigracionDatosXMLEmitidos_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosXMLEmitidos_Encabezado == null )
            {
               gxTv_SdtSDTMigracionDatosXMLEmitidos_Encabezado = new SdtSDTMigracionDatosXMLEmitidos_Encabezado(context);
            }
            return gxTv_SdtSDTMigracionDatosXMLEmitidos_Encabezado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLEmitidos_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLEmitidos_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLEmitidos_Isultimolote = value;
            SetDirty("Isultimolote");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to reset: the children stay null until first read, and the flag keeps its
      /// default of false.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTMigracionDatosXMLEmitidos_Archivo gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo=null ;
      protected SdtSDTMigracionDatosXMLEmitidos_Encabezado gxTv_SdtSDTMigracionDatosXMLEmitidos_Encabezado=null ;
      protected bool gxTv_SdtSDTMigracionDatosXMLEmitidos_Isultimolote ;
      #endregion
   }
}
