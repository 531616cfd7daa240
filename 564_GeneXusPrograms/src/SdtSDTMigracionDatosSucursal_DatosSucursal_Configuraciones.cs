/*
 * Holds the two nested settings objects, Impresion and Integracion, and exposes them for XML, SOAP
 * and JSON serialization. Each child is built on first read of its property and receives this
 * object's context field, so callers can write into nested values without checking for null.
 * Setters replace a child and pass its name to SetDirty, but building a child on read does not.
 * ToJSON writes a child only when its field is non-null, so a child that was only read is still
 * written, as an empty object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type names are the dotted path of the structure with an empty namespace, and
   /// serialized documents must carry this exact text, so renaming the class must leave these
   /// strings as they are.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones")]
   [XmlType(TypeName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor; it leaves both child fields null
      /// and does not call initialize.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context is stored before initialize so that children built later by the getters are
      /// handed this same context.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on first use; nothing in this class adds entries, so every
      /// key maps to null, and a null key makes Hashtable throw.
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
      /// includeState is never read, so both overloads give the same output. Example: a fresh
      /// object whose properties were never read adds no properties; after a single read of
      /// gxTpr_Impresion it adds only Impresion.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion != null )
         {
            AddObjectProperty("Impresion", gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion, false);
         }
         if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion != null )
         {
            AddObjectProperty("Integracion", gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Impresion" )]
      [XmlElement(ElementName="Impresion"  )]
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion gxTpr_Impresion
      {
         get {
            // Building the child on read means this getter never returns null, even after the
            // setter was given null.
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion = new SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion(context);
            }
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion = value;
            SetDirty("Impresion");
         }
      }

      [SoapElement(ElementName="Integracion" )]
      [XmlElement(ElementName="Integracion"  )]
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion gxTpr_Integracion
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion = new SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion(context);
            }
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion ;
         }
         // Null is accepted; ToJSON then skips Integracion until the next read of this property
         // builds a new empty child.
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion = value;
            SetDirty("Integracion");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion=null ;
      protected SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion=null ;
      #endregion
   }
}
