/*
 * Wraps one nested DatosSucursal object and a boolean flag so they can travel as XML, SOAP or
 * JSON. The child object is created on demand by its property getter, which passes on this
 * instance's context. ToJSON reads the backing field directly, so a child that was never touched
 * is left out of the output instead of being created empty. The flag is always written, and it is
 * false when never set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosSucursal")]
   [XmlType(TypeName="SDTMigracionDatosSucursal" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal : GxUserType
   {
      /// <summary>
      /// No context is stored here. A child that the getter creates later on this instance receives
      /// the same unset context.
      /// </summary>
      public SdtSDTMigracionDatosSucursal( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionDatosSucursal( IGxContext context )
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
         // Reading gxTpr_Datossucursal here would create an empty child and emit it. Checking the
         // field instead keeps data that was never assigned absent from the JSON.
         if ( gxTv_SdtSDTMigracionDatosSucursal_Datossucursal != null )
         {
            AddObjectProperty("DatosSucursal", gxTv_SdtSDTMigracionDatosSucursal_Datossucursal, false);
         }
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DatosSucursal" )]
      [XmlElement(ElementName="DatosSucursal"  )]
      public SdtSDTMigracionDatosSucursal_DatosSucursal gxTpr_Datossucursal
      {
         // Because the getter creates the child on demand, it never returns null. Assigning null
         // through the setter is allowed, and the next read then creates a fresh empty child.
         get {
            if ( gxTv_SdtSDTMigracionDatosSucursal_Datossucursal == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_Datossucursal = new SdtSDTMigracionDatosSucursal_DatosSucursal(context);
            }
            return gxTv_SdtSDTMigracionDatosSucursal_Datossucursal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_Datossucursal = value;
            SetDirty("Datossucursal");
         }
      }

      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_Isultimolote = value;
            SetDirty("Isultimolote");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset: the child starts null and the flag starts false.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTMigracionDatosSucursal_DatosSucursal gxTv_SdtSDTMigracionDatosSucursal_Datossucursal=null ;
      protected bool gxTv_SdtSDTMigracionDatosSucursal_Isultimolote ;
      #endregion
   }
}
