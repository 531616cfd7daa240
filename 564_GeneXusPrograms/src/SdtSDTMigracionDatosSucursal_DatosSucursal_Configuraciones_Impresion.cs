/*
 * Groups four nested settings objects, General, Hojaa4, Hojaa5 and Rollo, under Impresion and
 * exposes them for XML, SOAP and JSON serialization. Every child field starts null. The matching
 * property getter builds the child on first read and passes this object's context to it. Setters
 * store the given object, null included, and pass the property name to SetDirty. ToJSON then
 * writes only the non-null children, in a fixed order. Because of this, reading a property is
 * enough to make that child appear in the JSON output, as an object holding its own default
 * values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted XML name and empty namespace have to match what serialized documents contain;
   /// changing them breaks reading of data written before the change.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion")]
   [XmlType(TypeName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer. All four children stay null here, and each one is built only when
      /// its property is read or set.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context has to be stored before any getter runs, because the getters pass it to every
      /// child they create; initialize itself sets nothing here.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by every instance and starts empty, and nothing in this class
      /// ever fills it, so the lookup returns null for any key.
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
      /// The order here fixes the key order in the output. Example: if only gxTpr_Rollo and
      /// gxTpr_General have been read, the output holds General and then Rollo, and both Hojaa keys
      /// are left out.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General != null )
         {
            AddObjectProperty("General", gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General, false);
         }
         if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4 != null )
         {
            AddObjectProperty("Hojaa4", gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4, false);
         }
         if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5 != null )
         {
            AddObjectProperty("Hojaa5", gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5, false);
         }
         if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo != null )
         {
            AddObjectProperty("Rollo", gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="General" )]
      [XmlElement(ElementName="General"  )]
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General gxTpr_General
      {
         get {
            // Reading this property creates the child without calling SetDirty, so an untouched
            // General only shows up as dirty once it is assigned through the setter.
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General = new SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General(context);
            }
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General ;
         }
         set {
            // A null value is stored unchanged; the next read replaces it with a new empty
            // General, and until then ToJSON leaves General out.
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General = value;
            SetDirty("General");
         }
      }

      [SoapElement(ElementName="Hojaa4" )]
      [XmlElement(ElementName="Hojaa4"  )]
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4 gxTpr_Hojaa4
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4 == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4 = new SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4(context);
            }
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4 = value;
            SetDirty("Hojaa4");
         }
      }

      [SoapElement(ElementName="Hojaa5" )]
      [XmlElement(ElementName="Hojaa5"  )]
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5 gxTpr_Hojaa5
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5 == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5 = new SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5(context);
            }
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5 = value;
            SetDirty("Hojaa5");
         }
      }

      [SoapElement(ElementName="Rollo" )]
      [XmlElement(ElementName="Rollo"  )]
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo gxTpr_Rollo
      {
         get {
            // Rollo follows the same rule as the other three children: it is built on read, uses
            // the shared context, and is not marked dirty until assigned.
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo = new SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo(context);
            }
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo ;
         }
         set {
            // The name passed to SetDirty matches the XML element name exactly here, unlike the
            // scalar properties in the leaf classes.
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo = value;
            SetDirty("Rollo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to do, because all four children are created on demand by their getters.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Each class in this group declares its own static table, so this one is not shared with the
      /// parent or the child classes.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Protected and starting null; subclasses that read the field directly instead of using the
      /// property may see null.
      /// </summary>
      protected SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_General=null ;
      protected SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4 gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa4=null ;
      protected SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5 gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5=null ;
      protected SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo=null ;
      #endregion
   }
}
