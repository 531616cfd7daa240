/*
 * Holds twelve string settings as a serializable value object that moves through XML and SOAP by
 * its XmlElement and SoapElement names, and through JSON by ToJSON. Each public gxTpr_ property
 * reads or writes one protected backing field. Every setter also calls SetDirty with that field's
 * short name, so changes made through a property are reported and direct writes to a field are
 * not. Both constructors leave every string empty rather than null. The parameterless one, used by
 * the XML serializer, assigns the strings inline; the context constructor stores the IGxContext
 * and delegates to initialize. ToJSON reads the same twelve properties and emits each under its
 * external element name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted root and type names below set the wire format, not the C# class name, so renaming
   /// the class leaves XML unchanged while editing these strings does not. Namespace is empty, so
   /// elements are written unqualified.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmpresa.DatosEmpresa.Datossmtp.Personalizacioncorreo")]
   [XmlType(TypeName="SDTMigracionDatosEmpresa.DatosEmpresa.Datossmtp.Personalizacioncorreo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. The context is not assigned here,
      /// and the strings are blanked inline so that a deserialized object missing an element reads
      /// an empty string instead of null.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassaceptacion = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassacsrecibo = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassanulacion = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscfeentempresas = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscferepimpresa = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscfexmlpdf = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplaceptacion = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplacsrecibo = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplanulacion = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcfeentempresas = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcferepimpresa = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcfexmlpdf = "";
      }

      /// <summary>
      /// The context must be stored before initialize runs. Initialize then applies the same
      /// empty-string defaults as the serialization constructor, so both paths start from identical
      /// field values.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static mapper on the first call only. The field is private and no code here
      /// adds entries, and a Hashtable indexer returns null for a missing key, so every lookup
      /// yields null. For example, JsonMap("EmpEmlAssAceptacion") returns null.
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
         // Passes true, but the overload below never reads includeState, so both calls produce the
         // same twelve properties.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Each call passes the external name, the current value read through the side-effect-free
         // getter, and false. Serializing therefore never calls SetDirty. The JSON names match the
         // XmlElement names, so JSON and XML share one vocabulary.
         AddObjectProperty("EmpEmlAssAceptacion", gxTpr_Empemlassaceptacion, false);
         AddObjectProperty("EmpEmlAssAcsRecibo", gxTpr_Empemlassacsrecibo, false);
         AddObjectProperty("EmpEmlAssAnulacion", gxTpr_Empemlassanulacion, false);
         AddObjectProperty("EmpEmlAssCFEEntEmpresas", gxTpr_Empemlasscfeentempresas, false);
         AddObjectProperty("EmpEmlAssCFERepImpresa", gxTpr_Empemlasscferepimpresa, false);
         AddObjectProperty("EmpEmlAssCFEXMLPDF", gxTpr_Empemlasscfexmlpdf, false);
         AddObjectProperty("EmpEmlTplAceptacion", gxTpr_Empemltplaceptacion, false);
         AddObjectProperty("EmpEmlTplAcsRecibo", gxTpr_Empemltplacsrecibo, false);
         AddObjectProperty("EmpEmlTplAnulacion", gxTpr_Empemltplanulacion, false);
         AddObjectProperty("EmpEmlTplCFEEntEmpresas", gxTpr_Empemltplcfeentempresas, false);
         AddObjectProperty("EmpEmlTplCFERepImpresa", gxTpr_Empemltplcferepimpresa, false);
         AddObjectProperty("EmpEmlTplCFEXMLPDF", gxTpr_Empemltplcfexmlpdf, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property in this region has the same shape: the getter returns the backing field
      /// unchanged, and the setter stores the value and then calls SetDirty. A null assigned here
      /// is stored as it is; only the constructors guarantee empty defaults.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAssAceptacion" )]
      [XmlElement(ElementName="EmpEmlAssAceptacion"  )]
      public string gxTpr_Empemlassaceptacion
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassaceptacion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassaceptacion = value;
            // The string passed to SetDirty is the lowercase field suffix, not the external
            // element name. It must stay in step with its field, or the change is recorded under a
            // different name.
            SetDirty("Empemlassaceptacion");
         }
      }

      [SoapElement(ElementName="EmpEmlAssAcsRecibo" )]
      [XmlElement(ElementName="EmpEmlAssAcsRecibo"  )]
      public string gxTpr_Empemlassacsrecibo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassacsrecibo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassacsrecibo = value;
            SetDirty("Empemlassacsrecibo");
         }
      }

      [SoapElement(ElementName="EmpEmlAssAnulacion" )]
      [XmlElement(ElementName="EmpEmlAssAnulacion"  )]
      public string gxTpr_Empemlassanulacion
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassanulacion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassanulacion = value;
            SetDirty("Empemlassanulacion");
         }
      }

      [SoapElement(ElementName="EmpEmlAssCFEEntEmpresas" )]
      [XmlElement(ElementName="EmpEmlAssCFEEntEmpresas"  )]
      public string gxTpr_Empemlasscfeentempresas
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscfeentempresas ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscfeentempresas = value;
            SetDirty("Empemlasscfeentempresas");
         }
      }

      [SoapElement(ElementName="EmpEmlAssCFERepImpresa" )]
      [XmlElement(ElementName="EmpEmlAssCFERepImpresa"  )]
      public string gxTpr_Empemlasscferepimpresa
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscferepimpresa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscferepimpresa = value;
            SetDirty("Empemlasscferepimpresa");
         }
      }

      [SoapElement(ElementName="EmpEmlAssCFEXMLPDF" )]
      [XmlElement(ElementName="EmpEmlAssCFEXMLPDF"  )]
      public string gxTpr_Empemlasscfexmlpdf
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscfexmlpdf ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscfexmlpdf = value;
            SetDirty("Empemlasscfexmlpdf");
         }
      }

      /// <summary>
      /// The Tpl group repeats the six suffixes of the Ass group (Aceptacion, AcsRecibo, Anulacion,
      /// CFEEntEmpresas, CFERepImpresa, CFEXMLPDF), which gives two parallel sets of six strings.
      /// Keep the two sets aligned in the properties, ToJSON, both constructors and initialize when
      /// one changes.
      /// </summary>
      [SoapElement(ElementName="EmpEmlTplAceptacion" )]
      [XmlElement(ElementName="EmpEmlTplAceptacion"  )]
      public string gxTpr_Empemltplaceptacion
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplaceptacion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplaceptacion = value;
            SetDirty("Empemltplaceptacion");
         }
      }

      [SoapElement(ElementName="EmpEmlTplAcsRecibo" )]
      [XmlElement(ElementName="EmpEmlTplAcsRecibo"  )]
      public string gxTpr_Empemltplacsrecibo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplacsrecibo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplacsrecibo = value;
            SetDirty("Empemltplacsrecibo");
         }
      }

      [SoapElement(ElementName="EmpEmlTplAnulacion" )]
      [XmlElement(ElementName="EmpEmlTplAnulacion"  )]
      public string gxTpr_Empemltplanulacion
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplanulacion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplanulacion = value;
            SetDirty("Empemltplanulacion");
         }
      }

      [SoapElement(ElementName="EmpEmlTplCFEEntEmpresas" )]
      [XmlElement(ElementName="EmpEmlTplCFEEntEmpresas"  )]
      public string gxTpr_Empemltplcfeentempresas
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcfeentempresas ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcfeentempresas = value;
            SetDirty("Empemltplcfeentempresas");
         }
      }

      [SoapElement(ElementName="EmpEmlTplCFERepImpresa" )]
      [XmlElement(ElementName="EmpEmlTplCFERepImpresa"  )]
      public string gxTpr_Empemltplcferepimpresa
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcferepimpresa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcferepimpresa = value;
            SetDirty("Empemltplcferepimpresa");
         }
      }

      [SoapElement(ElementName="EmpEmlTplCFEXMLPDF" )]
      [XmlElement(ElementName="EmpEmlTplCFEXMLPDF"  )]
      public string gxTpr_Empemltplcfexmlpdf
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcfexmlpdf ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcfexmlpdf = value;
            SetDirty("Empemltplcfexmlpdf");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets all twelve strings to empty, and the context constructor calls it. It assigns the
      /// fields directly without SetDirty, so calling it on a used object clears the values without
      /// recording them as changed.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassaceptacion = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassacsrecibo = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassanulacion = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscfeentempresas = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscferepimpresa = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscfexmlpdf = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplaceptacion = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplacsrecibo = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplanulacion = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcfeentempresas = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcferepimpresa = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcfexmlpdf = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Being static, one lazily built table is shared by every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so subclasses can read and write them directly and
      /// bypass SetDirty.
      /// </summary>
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassaceptacion ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassacsrecibo ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlassanulacion ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscfeentempresas ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscferepimpresa ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemlasscfexmlpdf ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplaceptacion ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplacsrecibo ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplanulacion ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcfeentempresas ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcferepimpresa ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo_Empemltplcfexmlpdf ;
      #endregion
   }
}
