/*
 * Wraps one batch item of received XML documents, pairing an Archivo child for the file, an
 * Encabezado child for the header fields and a last-batch flag. The getters build the children
 * lazily with this object's context, so merely reading a child makes it appear in later JSON
 * output. ToJSON checks the raw fields and skips any child that is still null. The type mirrors
 * the issued-document wrapper but binds to the Recibidos child types.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosXMLRecibidos")]
   [XmlType(TypeName="SDTMigracionDatosXMLRecibidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosXMLRecibidos : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. No context is assigned, so children the getters
      /// create later receive whatever context this object currently holds.
      /// </summary>
      public SdtSDTMigracionDatosXMLRecibidos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionDatosXMLRecibidos( IGxContext context )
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
         // A null check on the field, not the getter, because calling the getter here would create
         // and emit an empty Archivo.
         if ( gxTv_SdtSDTMigracionDatosXMLRecibidos_Archivo != null )
         {
            AddObjectProperty("Archivo", gxTv_SdtSDTMigracionDatosXMLRecibidos_Archivo, false);
         }
         if ( gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado, false);
         }
         // The external name starts with a lower-case i, while the SetDirty key is Isultimolote.
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Archivo" )]
      [XmlElement(ElementName="Archivo"  )]
      public SdtSDTMigracionDatosXMLRecibidos_Archivo gxTpr_Archivo
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosXMLRecibidos_Archivo == null )
            {
               gxTv_SdtSDTMigracionDatosXMLRecibidos_Archivo = new SdtSDTMigracionDatosXMLRecibidos_Archivo(context);
            }
            return gxTv_SdtSDTMigracionDatosXMLRecibidos_Archivo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLRecibidos_Archivo = value;
            SetDirty("Archivo");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTMigracionDatosXMLRecibidos_Encabezado gxTpr_Encabezado
      {
         get {
            // Because creation is lazy, reading gxTpr_Encabezado.gxTpr_Entserie on a fresh wrapper
            // creates a header, and ToJSON will then include it with its defaults.
            if ( gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado == null )
            {
               gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado = new SdtSDTMigracionDatosXMLRecibidos_Encabezado(context);
            }
            return gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado ;
         }
         set {
            // Assigning null is allowed. It drops the header from ToJSON until the next read
            // recreates it.
            gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLRecibidos_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLRecibidos_Isultimolote = value;
            SetDirty("Isultimolote");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empty, because the children start null and the flag starts false.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTMigracionDatosXMLRecibidos_Archivo gxTv_SdtSDTMigracionDatosXMLRecibidos_Archivo=null ;
      protected SdtSDTMigracionDatosXMLRecibidos_Encabezado gxTv_SdtSDTMigracionDatosXMLRecibidos_Encabezado=null ;
      protected bool gxTv_SdtSDTMigracionDatosXMLRecibidos_Isultimolote ;
      #endregion
   }
}
