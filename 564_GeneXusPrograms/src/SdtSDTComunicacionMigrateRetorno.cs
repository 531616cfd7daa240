/*
 * Wraps a single nested Datos object in a serializable reply type. The getter creates the child on
 * first access using this object's context. ToJSON reads the field directly, so a Datos that was
 * never touched is omitted instead of being emitted as an empty object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTComunicacionMigrateRetorno")]
   [XmlType(TypeName="SDTComunicacionMigrateRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTComunicacionMigrateRetorno : GxUserType
   {
      public SdtSDTComunicacionMigrateRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTComunicacionMigrateRetorno( IGxContext context )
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
         // Uses the field rather than gxTpr_Datos. Otherwise, calling ToJSON would itself create
         // the child and always write it.
         if ( gxTv_SdtSDTComunicacionMigrateRetorno_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTComunicacionMigrateRetorno_Datos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTComunicacionMigrateRetorno_Datos gxTpr_Datos
      {
         get {
            if ( gxTv_SdtSDTComunicacionMigrateRetorno_Datos == null )
            {
               gxTv_SdtSDTComunicacionMigrateRetorno_Datos = new SdtSDTComunicacionMigrateRetorno_Datos(context);
            }
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos ;
         }
         // Setting null clears the child. ToJSON then skips it, and the next getter call replaces
         // it with a new empty one.
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos = value;
            SetDirty("Datos");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empty, because the only member is created lazily.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTComunicacionMigrateRetorno_Datos gxTv_SdtSDTComunicacionMigrateRetorno_Datos=null ;
      #endregion
   }
}
