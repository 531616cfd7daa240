/*
 * Wraps one batch for the report-migration data: a collection of report items, a string EmpRuc,
 * and a flag isUltimoLote. It serializes them to XML/SOAP and JSON. The item collection is created
 * lazily by its getter, so reading gxTpr_Datosreporte on a fresh object always returns a usable
 * empty collection. ToJSON looks at the field directly and skips the collection when it was never
 * created or assigned. Scalar setters call SetDirty after storing the value.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosRepDir")]
   [XmlType(TypeName="SDTMigracionDatosRepDir" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRepDir : GxUserType
   {
      /// <summary>
      /// The XmlSerializer entry point. It sets EmpRuc to "" and leaves the collection null until
      /// first read.
      /// </summary>
      public SdtSDTMigracionDatosRepDir( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRepDir_Empruc = "";
      }

      public SdtSDTMigracionDatosRepDir( IGxContext context )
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
         // Hashtable returns null for a missing key, so this yields null instead of throwing for
         // an unmapped name.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Tests the field, not the property, so that serializing does not create an empty
         // collection. An instance whose items were never touched produces no DatosReporte key.
         if ( gxTv_SdtSDTMigracionDatosRepDir_Datosreporte != null )
         {
            AddObjectProperty("DatosReporte", gxTv_SdtSDTMigracionDatosRepDir_Datosreporte, false);
         }
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlArray with IsNullable=false items: each entry is written as a DatosReporteItem element
      /// inside DatosReporte, and null entries are not written as nil elements.
      /// </summary>
      [SoapElement(ElementName="DatosReporte" )]
      [XmlArray(ElementName="DatosReporte"  )]
      [XmlArrayItemAttribute(ElementName="DatosReporteItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem> gxTpr_Datosreporte
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRepDir_Datosreporte == null )
            {
               // Built with the instance's context and the dotted item type name. On the
               // parameterless-constructor path, context has not been assigned here.
               gxTv_SdtSDTMigracionDatosRepDir_Datosreporte = new GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem>( context, "SDTMigracionDatosRepDir.DatosReporteItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRepDir_Datosreporte ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_Datosreporte = value;
            SetDirty("Datosreporte");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_Empruc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// A bool defaults to false, so the flag is false until set and is always emitted in both XML
      /// and JSON.
      /// </summary>
      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_Isultimolote = value;
            SetDirty("Isultimolote");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRepDir_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTMigracionDatosRepDir_DatosReporteItem> gxTv_SdtSDTMigracionDatosRepDir_Datosreporte=null ;
      protected string gxTv_SdtSDTMigracionDatosRepDir_Empruc ;
      protected bool gxTv_SdtSDTMigracionDatosRepDir_Isultimolote ;
      #endregion
   }
}
