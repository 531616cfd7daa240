/*
 * Groups an Archivo part and an Encabezado part with a last-batch flag for XML, SOAP and JSON
 * output. Both parts are created lazily: when a field is null, its getter builds a new part with
 * this object's context, so reading a property never returns null. ToJSON checks the fields
 * directly rather than through the getters, so a part that was never read or set is left out. For
 * example, a new instance yields only isUltimoLote false. After one read of gxTpr_Archivo, the
 * output also carries Archivo with Base64archivo "" and RepTipo 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosPDFSocio")]
   [XmlType(TypeName="SDTMigracionDatosPDFSocio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosPDFSocio : GxUserType
   {
      /// <summary>
      /// Leaves both part fields null and does not assign context. Parts that the getters create
      /// later therefore receive whatever context the base class holds.
      /// </summary>
      public SdtSDTMigracionDatosPDFSocio( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionDatosPDFSocio( IGxContext context )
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
         // Reading the field rather than gxTpr_Archivo avoids creating an empty part just to
         // serialize it. The Encabezado check below follows the same rule.
         if ( gxTv_SdtSDTMigracionDatosPDFSocio_Archivo != null )
         {
            AddObjectProperty("Archivo", gxTv_SdtSDTMigracionDatosPDFSocio_Archivo, false);
         }
         if ( gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado, false);
         }
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Archivo" )]
      [XmlElement(ElementName="Archivo"  )]
      public SdtSDTMigracionDatosPDFSocio_Archivo gxTpr_Archivo
      {
         // The setter accepts null. After that, ToJSON omits the part until the next read, which
         // replaces it with a new empty one.
         get {
            if ( gxTv_SdtSDTMigracionDatosPDFSocio_Archivo == null )
            {
               gxTv_SdtSDTMigracionDatosPDFSocio_Archivo = new SdtSDTMigracionDatosPDFSocio_Archivo(context);
            }
            return gxTv_SdtSDTMigracionDatosPDFSocio_Archivo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosPDFSocio_Archivo = value;
            SetDirty("Archivo");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTMigracionDatosPDFSocio_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado == null )
            {
               gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado = new SdtSDTMigracionDatosPDFSocio_Encabezado(context);
            }
            return gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Written with a lowercase first letter in XML, SOAP and JSON, while SetDirty receives
      /// "Isultimolote". The two strings are separate and must not be unified by a rename.
      /// </summary>
      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosPDFSocio_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosPDFSocio_Isultimolote = value;
            SetDirty("Isultimolote");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing needs setting here: both parts stay null until first read and the flag starts as
      /// false.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTMigracionDatosPDFSocio_Archivo gxTv_SdtSDTMigracionDatosPDFSocio_Archivo=null ;
      protected SdtSDTMigracionDatosPDFSocio_Encabezado gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado=null ;
      protected bool gxTv_SdtSDTMigracionDatosPDFSocio_Isultimolote ;
      #endregion
   }
}
