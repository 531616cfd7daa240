/*
 * Groups two nested objects, Datos and Encabezado, into one serializable message type. Each getter
 * creates its child on first read and passes this object's context, so callers can fill nested
 * fields without a null check. ToJSON instead reads the backing fields directly. A child that was
 * never read or assigned is therefore left out of the output, rather than created by
 * serialization.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTComunicacionMigrate")]
   [XmlType(TypeName="SDTComunicacionMigrate" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTComunicacionMigrate : GxUserType
   {
      /// <summary>
      /// This type has no string fields, so the serialization constructor has nothing to preset,
      /// and both children stay null.
      /// </summary>
      public SdtSDTComunicacionMigrate( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTComunicacionMigrate( IGxContext context )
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
         // Checking the fields rather than the properties matters here. Going through gxTpr_Datos
         // would create an empty child and always emit it.
         if ( gxTv_SdtSDTComunicacionMigrate_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTComunicacionMigrate_Datos, false);
         }
         if ( gxTv_SdtSDTComunicacionMigrate_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTComunicacionMigrate_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTComunicacionMigrate_Datos gxTpr_Datos
      {
         get {
            if ( gxTv_SdtSDTComunicacionMigrate_Datos == null )
            {
               gxTv_SdtSDTComunicacionMigrate_Datos = new SdtSDTComunicacionMigrate_Datos(context);
            }
            return gxTv_SdtSDTComunicacionMigrate_Datos ;
         }
         // Assigning null is accepted. ToJSON then omits Datos, and the next read of the getter
         // builds a fresh empty child.
         set {
            gxTv_SdtSDTComunicacionMigrate_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTComunicacionMigrate_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTComunicacionMigrate_Encabezado == null )
            {
               gxTv_SdtSDTComunicacionMigrate_Encabezado = new SdtSDTComunicacionMigrate_Encabezado(context);
            }
            return gxTv_SdtSDTComunicacionMigrate_Encabezado ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrate_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset, because the getters create both children lazily.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTComunicacionMigrate_Datos gxTv_SdtSDTComunicacionMigrate_Datos=null ;
      protected SdtSDTComunicacionMigrate_Encabezado gxTv_SdtSDTComunicacionMigrate_Encabezado=null ;
      #endregion
   }
}
