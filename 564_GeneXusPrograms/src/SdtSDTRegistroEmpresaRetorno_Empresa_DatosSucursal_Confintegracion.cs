/*
 * Carries eight text settings as one flat record and converts it to XML and JSON. Every value is a
 * plain string with no parsing or checks, so any text, including an empty one, is kept exactly as
 * given. The context constructor clears the fields through initialize, and the parameterless
 * constructor repeats the same empty-string setup inline. Both paths therefore end with no null
 * field, and the two lists must be changed together. Setters store the value and then call
 * SetDirty. ToJSON reads all eight getters in a fixed order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Confintegracion")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Confintegracion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion : GxUserType
   {
      /// <summary>
      /// The XML serializer needs this constructor. It sets no context and does not call
      /// initialize, so it must set each field to an empty string itself. Otherwise the string
      /// fields would start as null.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintconvertirxmladenda = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintdatosavanzados = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintformatorepimpresa = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confinthostrespuesta = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintmodoenvio = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintqrcode = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintvalidardatos = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintxmlentreempresas = "";
      }

      /// <summary>
      /// Stores the caller's context first and then clears every field through initialize, so the
      /// object starts with eight empty strings.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is created empty on first use and this class never fills it, so every lookup
         // returns null. A null key would make the Hashtable indexer throw.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // Passes true, but the overload below never reads includeState, so both ToJSON calls
         // write the same eight keys.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // All eight keys are written on every call, empty strings included, in the order listed
         // here. Whatever a setter stored, null included, is passed to AddObjectProperty
         // unchanged.
         AddObjectProperty("ConfIntConvertirXMLAdenda", gxTpr_Confintconvertirxmladenda, false);
         AddObjectProperty("ConfIntDatosAvanzados", gxTpr_Confintdatosavanzados, false);
         AddObjectProperty("ConfIntFormatoRepImpresa", gxTpr_Confintformatorepimpresa, false);
         AddObjectProperty("ConfIntHostRespuesta", gxTpr_Confinthostrespuesta, false);
         AddObjectProperty("ConfIntModoEnvio", gxTpr_Confintmodoenvio, false);
         AddObjectProperty("ConfIntQrCode", gxTpr_Confintqrcode, false);
         AddObjectProperty("ConfIntValidarDatos", gxTpr_Confintvalidardatos, false);
         AddObjectProperty("ConfIntXMLEntreEmpresas", gxTpr_Confintxmlentreempresas, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property below follows one pattern. The getter returns the field exactly as stored.
      /// The setter writes the field and then passes SetDirty the lower-case member name, while the
      /// XML, SOAP and JSON names keep the mixed-case spelling.
      /// </summary>
      [SoapElement(ElementName="ConfIntConvertirXMLAdenda" )]
      [XmlElement(ElementName="ConfIntConvertirXMLAdenda"  )]
      public string gxTpr_Confintconvertirxmladenda
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintconvertirxmladenda ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintconvertirxmladenda = value;
            // SetDirty gets the lower-case name, not the XML element name. A rename must change
            // both spellings consistently.
            SetDirty("Confintconvertirxmladenda");
         }
      }

      [SoapElement(ElementName="ConfIntDatosAvanzados" )]
      [XmlElement(ElementName="ConfIntDatosAvanzados"  )]
      public string gxTpr_Confintdatosavanzados
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintdatosavanzados ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintdatosavanzados = value;
            SetDirty("Confintdatosavanzados");
         }
      }

      [SoapElement(ElementName="ConfIntFormatoRepImpresa" )]
      [XmlElement(ElementName="ConfIntFormatoRepImpresa"  )]
      public string gxTpr_Confintformatorepimpresa
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintformatorepimpresa ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintformatorepimpresa = value;
            SetDirty("Confintformatorepimpresa");
         }
      }

      /// <summary>
      /// No format check is made on this value. Any string, including an empty one, is stored and
      /// serialized as it is.
      /// </summary>
      [SoapElement(ElementName="ConfIntHostRespuesta" )]
      [XmlElement(ElementName="ConfIntHostRespuesta"  )]
      public string gxTpr_Confinthostrespuesta
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confinthostrespuesta ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confinthostrespuesta = value;
            SetDirty("Confinthostrespuesta");
         }
      }

      /// <summary>
      /// Like the other settings, this is free text. The class does not limit it to a fixed set of
      /// values.
      /// </summary>
      [SoapElement(ElementName="ConfIntModoEnvio" )]
      [XmlElement(ElementName="ConfIntModoEnvio"  )]
      public string gxTpr_Confintmodoenvio
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintmodoenvio ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintmodoenvio = value;
            SetDirty("Confintmodoenvio");
         }
      }

      [SoapElement(ElementName="ConfIntQrCode" )]
      [XmlElement(ElementName="ConfIntQrCode"  )]
      public string gxTpr_Confintqrcode
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintqrcode ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintqrcode = value;
            SetDirty("Confintqrcode");
         }
      }

      [SoapElement(ElementName="ConfIntValidarDatos" )]
      [XmlElement(ElementName="ConfIntValidarDatos"  )]
      public string gxTpr_Confintvalidardatos
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintvalidardatos ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintvalidardatos = value;
            SetDirty("Confintvalidardatos");
         }
      }

      /// <summary>
      /// This is the last of the eight properties. Its XML element name matches the key that ToJSON
      /// writes last.
      /// </summary>
      [SoapElement(ElementName="ConfIntXMLEntreEmpresas" )]
      [XmlElement(ElementName="ConfIntXMLEntreEmpresas"  )]
      public string gxTpr_Confintxmlentreempresas
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintxmlentreempresas ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintxmlentreempresas = value;
            SetDirty("Confintxmlentreempresas");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the same eight empty strings as the parameterless constructor. The raw field writes
      /// skip SetDirty, so a freshly built object has nothing marked.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintconvertirxmladenda = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintdatosavanzados = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintformatorepimpresa = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confinthostrespuesta = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintmodoenvio = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintqrcode = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintvalidardatos = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintxmlentreempresas = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The map is static, so one map, empty in this class, is shared by every instance.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass can write them without going through the
      /// setters and SetDirty.
      /// </summary>
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintconvertirxmladenda ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintdatosavanzados ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintformatorepimpresa ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confinthostrespuesta ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintmodoenvio ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintqrcode ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintvalidardatos ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion_Confintxmlentreempresas ;
      #endregion
   }
}
