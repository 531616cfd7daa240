/*
 * Groups five string settings for the Integracion group as a GxUserType used by both the
 * XmlSerializer and the GxUserType JSON writer. Each constructor leaves all five as empty strings,
 * the context one by calling initialize. Neither XML nor JSON output meets a null unless a caller
 * assigns one. Every setter reports its property to SetDirty, and ToJSON emits all five in
 * declaration order whether or not they were ever set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Integracion")]
   [XmlType(TypeName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Integracion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion : GxUserType
   {
      /// <summary>
      /// Used by the XmlSerializer. It fills the same five empty strings as initialize, but it does
      /// not assign context.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empbase64pdf = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empbase64qrcode = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empcfedatosavanzados = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empfrmretxmlee = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empintxmladenda = "";
      }

      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The Hashtable is static, so one instance is built on the first call from any object and
      /// then shared. No entries are added here, so the result is null for every name.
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
      /// Passes each value through the property getter. The getters only return fields, so output
      /// has no side effects, and empty strings are written rather than omitted. includeState is
      /// not used.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpBase64PDF", gxTpr_Empbase64pdf, false);
         AddObjectProperty("EmpBase64QRCode", gxTpr_Empbase64qrcode, false);
         AddObjectProperty("EmpCFEDatosAvanzados", gxTpr_Empcfedatosavanzados, false);
         AddObjectProperty("EmpFrmRetXMLEE", gxTpr_Empfrmretxmlee, false);
         AddObjectProperty("EmpIntXMLAdenda", gxTpr_Empintxmladenda, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The value is stored and returned as given. This class performs no encoding or size check
      /// on it.
      /// </summary>
      [SoapElement(ElementName="EmpBase64PDF" )]
      [XmlElement(ElementName="EmpBase64PDF"  )]
      public string gxTpr_Empbase64pdf
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empbase64pdf ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empbase64pdf = value;
            // The dirty key uses the lower-case form Empbase64pdf, not the XML element name
            // EmpBase64PDF.
            SetDirty("Empbase64pdf");
         }
      }

      [SoapElement(ElementName="EmpBase64QRCode" )]
      [XmlElement(ElementName="EmpBase64QRCode"  )]
      public string gxTpr_Empbase64qrcode
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empbase64qrcode ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empbase64qrcode = value;
            SetDirty("Empbase64qrcode");
         }
      }

      [SoapElement(ElementName="EmpCFEDatosAvanzados" )]
      [XmlElement(ElementName="EmpCFEDatosAvanzados"  )]
      public string gxTpr_Empcfedatosavanzados
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empcfedatosavanzados ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empcfedatosavanzados = value;
            SetDirty("Empcfedatosavanzados");
         }
      }

      [SoapElement(ElementName="EmpFrmRetXMLEE" )]
      [XmlElement(ElementName="EmpFrmRetXMLEE"  )]
      public string gxTpr_Empfrmretxmlee
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empfrmretxmlee ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empfrmretxmlee = value;
            SetDirty("Empfrmretxmlee");
         }
      }

      [SoapElement(ElementName="EmpIntXMLAdenda" )]
      [XmlElement(ElementName="EmpIntXMLAdenda"  )]
      public string gxTpr_Empintxmladenda
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empintxmladenda ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empintxmladenda = value;
            SetDirty("Empintxmladenda");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all five fields to empty text without SetDirty, so a later dirty check sees no
      /// change from this reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empbase64pdf = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empbase64qrcode = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empcfedatosavanzados = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empfrmretxmlee = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empintxmladenda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances and filled lazily by JsonMap. It stays empty in the code shown.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empbase64pdf ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empbase64qrcode ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empcfedatosavanzados ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empfrmretxmlee ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Integracion_Empintxmladenda ;
      #endregion
   }
}
