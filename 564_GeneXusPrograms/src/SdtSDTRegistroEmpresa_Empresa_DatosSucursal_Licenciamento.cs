/*
 * Maps the Licenciamento member of a company registration structure to XML, SOAP and JSON: five
 * short values, one date and seven text values. Text values start empty and the date starts at
 * DateTime.MinValue, while the shorts keep the language default of zero. The date is exposed
 * twice: a DateTime property for code and JSON, and a nullable string property that XmlSerializer
 * reads and writes. That string property turns MinValue into a nil element and parses incoming
 * text back into the same field. ToJSON writes every member on every call in a fixed order,
 * converting the date to text first.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Fixes the XML element and type name to the dotted path with an empty namespace. It also makes
   /// WCF serialize through XmlSerializer, so the XmlElement and XmlIgnore choices below take
   /// effect.
   /// </summary>
   [XmlRoot(ElementName="SDTRegistroEmpresa.Empresa.DatosSucursal.Licenciamento")]
   [XmlType(TypeName="SDTRegistroEmpresa.Empresa.DatosSucursal.Licenciamento" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento : GxUserType
   {
      /// <summary>
      /// Sets the seven strings but not the date, which stays at default(DateTime); that equals
      /// DateTime.MinValue, so the nullable XML view still reports it as null.
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licclavepartner = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Liccorreosolicitante = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licesplicencia = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Liclimpiardatos = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licmodelocomercial = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licnomsolicitante = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licnroresolucionautorizadora = "";
      }

      /// <summary>
      /// Assigns context first; initialize then sets the same defaults as the parameterless
      /// constructor, plus an explicit MinValue date.
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Reads a private static table shared by all instances; it is created empty on first use and
      /// nothing here fills it, so any name gives null.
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

      public override void ToJSON( bool includeState)
      {
         // The short values go out as numbers, so an unset one appears as 0 rather than being left
         // out.
         AddObjectProperty("LicAccion", gxTpr_Licaccion, false);
         AddObjectProperty("LicAmbiente", gxTpr_Licambiente, false);
         AddObjectProperty("LicAnoComienzoProduccion", gxTpr_Licanocomienzoproduccion, false);
         AddObjectProperty("LicClavePartner", gxTpr_Licclavepartner, false);
         AddObjectProperty("LicCorreoSolicitante", gxTpr_Liccorreosolicitante, false);
         AddObjectProperty("LicDiaComienzoProduccion", gxTpr_Licdiacomienzoproduccion, false);
         AddObjectProperty("LicEspLicencia", gxTpr_Licesplicencia, false);
         // Converts the date to text with DToC2 before writing it; the nullable XML property is
         // not used here, so its MinValue-to-null rule does not apply to the JSON output.
         AddObjectProperty("LicFechaPrimeroReporteDiario", DateTimeUtil.DToC2( gxTpr_Licfechaprimeroreportediario), false);
         AddObjectProperty("LicLimpiarDatos", gxTpr_Liclimpiardatos, false);
         AddObjectProperty("LicMesComienzoProduccion", gxTpr_Licmescomienzoproduccion, false);
         AddObjectProperty("LicModeloComercial", gxTpr_Licmodelocomercial, false);
         AddObjectProperty("LicNomSolicitante", gxTpr_Licnomsolicitante, false);
         // This is the last member written; JSON key order follows these calls, not the order of
         // the field declarations.
         AddObjectProperty("LicNroResolucionAutorizadora", gxTpr_Licnroresolucionautorizadora, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// None of the short setters checks a range; any short value is stored and reported to
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName="LicAccion" )]
      [XmlElement(ElementName="LicAccion"  )]
      public short gxTpr_Licaccion
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licaccion ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licaccion = value;
            SetDirty("Licaccion");
         }
      }

      [SoapElement(ElementName="LicAmbiente" )]
      [XmlElement(ElementName="LicAmbiente"  )]
      public short gxTpr_Licambiente
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licambiente ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licambiente = value;
            SetDirty("Licambiente");
         }
      }

      /// <summary>
      /// LicAnoComienzoProduccion is a short, so values above 32767 cannot be stored in it.
      /// </summary>
      [SoapElement(ElementName="LicAnoComienzoProduccion" )]
      [XmlElement(ElementName="LicAnoComienzoProduccion"  )]
      public short gxTpr_Licanocomienzoproduccion
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licanocomienzoproduccion ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licanocomienzoproduccion = value;
            SetDirty("Licanocomienzoproduccion");
         }
      }

      /// <summary>
      /// Each text setter stores the value as given, including null, and names the member to
      /// SetDirty in lowercase form.
      /// </summary>
      [SoapElement(ElementName="LicClavePartner" )]
      [XmlElement(ElementName="LicClavePartner"  )]
      public string gxTpr_Licclavepartner
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licclavepartner ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licclavepartner = value;
            SetDirty("Licclavepartner");
         }
      }

      [SoapElement(ElementName="LicCorreoSolicitante" )]
      [XmlElement(ElementName="LicCorreoSolicitante"  )]
      public string gxTpr_Liccorreosolicitante
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Liccorreosolicitante ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Liccorreosolicitante = value;
            SetDirty("Liccorreosolicitante");
         }
      }

      /// <summary>
      /// LicDiaComienzoProduccion, LicMesComienzoProduccion and LicAnoComienzoProduccion are three
      /// separate shorts, so nothing here checks them against each other.
      /// </summary>
      [SoapElement(ElementName="LicDiaComienzoProduccion" )]
      [XmlElement(ElementName="LicDiaComienzoProduccion"  )]
      public short gxTpr_Licdiacomienzoproduccion
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licdiacomienzoproduccion ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licdiacomienzoproduccion = value;
            SetDirty("Licdiacomienzoproduccion");
         }
      }

      [SoapElement(ElementName="LicEspLicencia" )]
      [XmlElement(ElementName="LicEspLicencia"  )]
      public string gxTpr_Licesplicencia
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licesplicencia ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licesplicencia = value;
            SetDirty("Licesplicencia");
         }
      }

      /// <summary>
      /// XmlSerializer uses this element for the date; IsNullable lets it write an explicit nil
      /// when the getter returns null.
      /// </summary>
      [SoapElement(ElementName="LicFechaPrimeroReporteDiario" )]
      [XmlElement(ElementName="LicFechaPrimeroReporteDiario" , IsNullable=true )]
      public string gxTpr_Licfechaprimeroreportediario_Nullable
      {
         get {
            // MinValue acts as the empty date: a fresh object, whose date initialize sets to
            // MinValue, serializes this element as nil instead of a date string.
            if ( gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licfechaprimeroreportediario == DateTime.MinValue)
               return null;
            // Any other date is wrapped in GxDateString, and that wrapper's value text is
            // returned.
            return new GxDateString(gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licfechaprimeroreportediario).value ;
         }
         set {
            // Parses the incoming text with CToD2 and writes the backing field directly, so unlike
            // the DateTime setter it does not call SetDirty.
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licfechaprimeroreportediario = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date is serialized once, through the nullable string
      /// property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Licfechaprimeroreportediario
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licfechaprimeroreportediario ;
         }
         // Assigning here calls SetDirty even for DateTime.MinValue, and the nullable XML view
         // will then return null for that value.
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licfechaprimeroreportediario = value;
            SetDirty("Licfechaprimeroreportediario");
         }
      }

      [SoapElement(ElementName="LicLimpiarDatos" )]
      [XmlElement(ElementName="LicLimpiarDatos"  )]
      public string gxTpr_Liclimpiardatos
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Liclimpiardatos ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Liclimpiardatos = value;
            SetDirty("Liclimpiardatos");
         }
      }

      [SoapElement(ElementName="LicMesComienzoProduccion" )]
      [XmlElement(ElementName="LicMesComienzoProduccion"  )]
      public short gxTpr_Licmescomienzoproduccion
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licmescomienzoproduccion ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licmescomienzoproduccion = value;
            SetDirty("Licmescomienzoproduccion");
         }
      }

      [SoapElement(ElementName="LicModeloComercial" )]
      [XmlElement(ElementName="LicModeloComercial"  )]
      public string gxTpr_Licmodelocomercial
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licmodelocomercial ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licmodelocomercial = value;
            SetDirty("Licmodelocomercial");
         }
      }

      [SoapElement(ElementName="LicNomSolicitante" )]
      [XmlElement(ElementName="LicNomSolicitante"  )]
      public string gxTpr_Licnomsolicitante
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licnomsolicitante ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licnomsolicitante = value;
            SetDirty("Licnomsolicitante");
         }
      }

      [SoapElement(ElementName="LicNroResolucionAutorizadora" )]
      [XmlElement(ElementName="LicNroResolucionAutorizadora"  )]
      public string gxTpr_Licnroresolucionautorizadora
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licnroresolucionautorizadora ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licnroresolucionautorizadora = value;
            SetDirty("Licnroresolucionautorizadora");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the text values and the date but not the five shorts, so calling it on a used
      /// instance leaves their values in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licclavepartner = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Liccorreosolicitante = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licesplicencia = "";
         // MinValue is the marker that the nullable date getter turns into null.
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licfechaprimeroreportediario = DateTime.MinValue;
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Liclimpiardatos = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licmodelocomercial = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licnomsolicitante = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licnroresolucionautorizadora = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The short fields have no initializer, so they rely on the language default of zero.
      /// </summary>
      protected short gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licaccion ;
      protected short gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licambiente ;
      protected short gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licanocomienzoproduccion ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licclavepartner ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Liccorreosolicitante ;
      protected short gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licdiacomienzoproduccion ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licesplicencia ;
      /// <summary>
      /// Both date properties share this field; one writes it with SetDirty, the other without.
      /// </summary>
      protected DateTime gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licfechaprimeroreportediario ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Liclimpiardatos ;
      protected short gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licmescomienzoproduccion ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licmodelocomercial ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licnomsolicitante ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Licenciamento_Licnroresolucionautorizadora ;
      #endregion
   }
}
