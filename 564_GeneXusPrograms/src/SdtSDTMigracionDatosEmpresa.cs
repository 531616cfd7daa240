/*
 * Wraps one nested DatosEmpresa object and a boolean flag for XML, SOAP and JSON exchange. The
 * nested object is created lazily by its getter, so reading the property never yields null. ToJSON
 * checks the backing field directly, so it does not create the object just to write it out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosEmpresa")]
   [XmlType(TypeName="SDTMigracionDatosEmpresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmpresa : GxUserType
   {
      /// <summary>
      /// Empty because XmlSerializer only needs a public parameterless constructor. Both fields
      /// keep their defaults, null and false.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionDatosEmpresa( IGxContext context )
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
         // Tests the field rather than the property, so an object whose DatosEmpresa was never
         // read or set is written without that key. Reading gxTpr_Datosempresa once beforehand
         // makes the key appear with a fresh object.
         if ( gxTv_SdtSDTMigracionDatosEmpresa_Datosempresa != null )
         {
            AddObjectProperty("DatosEmpresa", gxTv_SdtSDTMigracionDatosEmpresa_Datosempresa, false);
         }
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DatosEmpresa" )]
      [XmlElement(ElementName="DatosEmpresa"  )]
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa gxTpr_Datosempresa
      {
         // The first read creates the nested object with this instance's context and keeps it,
         // without calling SetDirty. Later reads return the same instance.
         get {
            if ( gxTv_SdtSDTMigracionDatosEmpresa_Datosempresa == null )
            {
               gxTv_SdtSDTMigracionDatosEmpresa_Datosempresa = new SdtSDTMigracionDatosEmpresa_DatosEmpresa(context);
            }
            return gxTv_SdtSDTMigracionDatosEmpresa_Datosempresa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_Datosempresa = value;
            SetDirty("Datosempresa");
         }
      }

      /// <summary>
      /// A bool that defaults to false, and ToJSON always emits it, so false is written even when
      /// it was never set.
      /// </summary>
      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_Isultimolote = value;
            SetDirty("Isultimolote");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset here: the only reference field starts as null and is filled on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTMigracionDatosEmpresa_DatosEmpresa gxTv_SdtSDTMigracionDatosEmpresa_Datosempresa=null ;
      protected bool gxTv_SdtSDTMigracionDatosEmpresa_Isultimolote ;
      #endregion
   }
}
