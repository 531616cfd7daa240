/*
 * Holds the digital certificate data nested inside the company record: string and short scalars,
 * an expiry date and one lazily created child, Archivocertificado. Each gxTpr_ setter calls
 * SetDirty. ToJSON writes every member through AddObjectProperty, but writes the child only when
 * its field is set. The expiry date has two views. One is a DateTime property that XML ignores.
 * The other is a nullable string property that XmlSerializer uses: it maps DateTime.MinValue to a
 * null element and parses incoming text with DateTimeUtil.CToT2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XML root and type names that XmlSerializer uses for this nested type, with an empty
   /// namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmpresa.DatosEmpresa.Certificadodigital")]
   [XmlType(TypeName="SDTMigracionDatosEmpresa.DatosEmpresa.Certificadodigital" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital : GxUserType
   {
      /// <summary>
      /// Serialization constructor: sets the eight string fields to "" but not the expiry date. The
      /// date therefore keeps the DateTime default, which equals DateTime.MinValue and reads as
      /// null through the nullable property. Context is not assigned here, so an Archivocertificado
      /// created lazily later gets whatever context the base object holds.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerativoinativo = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerid = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerissuername = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerrequerentedoc = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerserialnumber = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerusasistemafirma = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerx509certificate = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Empsenhacert = "";
      }

      /// <summary>
      /// Stores context before calling initialize so that the Archivocertificado getter can pass it
      /// on. Initialize then sets the strings to "" and the expiry date to DateTime.MinValue.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Same lazy lookup as in the company record, but over this class's own static table; an
      /// absent key returns null.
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
      /// Archivocertificado is tested on its field, so serializing never creates it. The expiry
      /// date is converted to text with DateTimeUtil.TToC2 before it is added, so the JSON receives
      /// a string rather than a DateTime. An unset date (DateTime.MinValue) still goes through
      /// TToC2 and is written; it is not skipped as in the XML view.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado != null )
         {
            AddObjectProperty("Archivocertificado", gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado, false);
         }
         AddObjectProperty("CerAtivoInativo", gxTpr_Cerativoinativo, false);
         AddObjectProperty("CerDiaNotLimite", gxTpr_Cerdianotlimite, false);
         AddObjectProperty("CerFchVencimiento", DateTimeUtil.TToC2( gxTpr_Cerfchvencimiento), false);
         AddObjectProperty("CerID", gxTpr_Cerid, false);
         AddObjectProperty("CerIssuerName", gxTpr_Cerissuername, false);
         AddObjectProperty("CerRequerenteDoc", gxTpr_Cerrequerentedoc, false);
         AddObjectProperty("CerSerialNumber", gxTpr_Cerserialnumber, false);
         AddObjectProperty("CerType", gxTpr_Certype, false);
         AddObjectProperty("CerUsaSistemaFirma", gxTpr_Cerusasistemafirma, false);
         AddObjectProperty("CerX509Certificate", gxTpr_Cerx509certificate, false);
         AddObjectProperty("EmpSenhaCert", gxTpr_Empsenhacert, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Never returns null: the first read creates an empty child with this object's context, and
      /// from then on ToJSON includes it. The setter accepts null as well and marks
      /// Archivocertificado dirty.
      /// </summary>
      [SoapElement(ElementName="Archivocertificado" )]
      [XmlElement(ElementName="Archivocertificado"  )]
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado gxTpr_Archivocertificado
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado == null )
            {
               gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado(context);
            }
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado = value;
            SetDirty("Archivocertificado");
         }
      }

      [SoapElement(ElementName="CerAtivoInativo" )]
      [XmlElement(ElementName="CerAtivoInativo"  )]
      public string gxTpr_Cerativoinativo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerativoinativo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerativoinativo = value;
            SetDirty("Cerativoinativo");
         }
      }

      /// <summary>
      /// CerDiaNotLimite and CerType are shorts that default to 0; no range is enforced on either.
      /// </summary>
      [SoapElement(ElementName="CerDiaNotLimite" )]
      [XmlElement(ElementName="CerDiaNotLimite"  )]
      public short gxTpr_Cerdianotlimite
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerdianotlimite ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerdianotlimite = value;
            SetDirty("Cerdianotlimite");
         }
      }

      /// <summary>
      /// XmlSerializer reads and writes the expiry date through this string view. The getter
      /// returns null when the field equals DateTime.MinValue, so with IsNullable set the element
      /// is written as nil. Otherwise it returns the text of a GxDatetimeString built from the
      /// field. The setter parses the text with DateTimeUtil.CToT2 and writes the field directly,
      /// without a SetDirty call.
      /// </summary>
      [SoapElement(ElementName="CerFchVencimiento" )]
      [XmlElement(ElementName="CerFchVencimiento" , IsNullable=true )]
      public string gxTpr_Cerfchvencimiento_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerfchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerfchvencimiento).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerfchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed view of the same field, used by program code and by ToJSON. XmlIgnore and SoapIgnore
      /// keep it out of XML and SOAP so the date is written only once there. Its setter marks
      /// Cerfchvencimiento dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cerfchvencimiento
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerfchvencimiento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerfchvencimiento = value;
            SetDirty("Cerfchvencimiento");
         }
      }

      [SoapElement(ElementName="CerID" )]
      [XmlElement(ElementName="CerID"  )]
      public string gxTpr_Cerid
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerid ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerid = value;
            SetDirty("Cerid");
         }
      }

      [SoapElement(ElementName="CerIssuerName" )]
      [XmlElement(ElementName="CerIssuerName"  )]
      public string gxTpr_Cerissuername
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerissuername ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerissuername = value;
            SetDirty("Cerissuername");
         }
      }

      [SoapElement(ElementName="CerRequerenteDoc" )]
      [XmlElement(ElementName="CerRequerenteDoc"  )]
      public string gxTpr_Cerrequerentedoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerrequerentedoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerrequerentedoc = value;
            SetDirty("Cerrequerentedoc");
         }
      }

      [SoapElement(ElementName="CerSerialNumber" )]
      [XmlElement(ElementName="CerSerialNumber"  )]
      public string gxTpr_Cerserialnumber
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerserialnumber ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerserialnumber = value;
            SetDirty("Cerserialnumber");
         }
      }

      [SoapElement(ElementName="CerType" )]
      [XmlElement(ElementName="CerType"  )]
      public short gxTpr_Certype
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Certype ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Certype = value;
            SetDirty("Certype");
         }
      }

      [SoapElement(ElementName="CerUsaSistemaFirma" )]
      [XmlElement(ElementName="CerUsaSistemaFirma"  )]
      public string gxTpr_Cerusasistemafirma
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerusasistemafirma ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerusasistemafirma = value;
            SetDirty("Cerusasistemafirma");
         }
      }

      /// <summary>
      /// Kept as a plain string; this class neither parses nor encodes it, and it writes the value
      /// to XML and JSON as it stands.
      /// </summary>
      [SoapElement(ElementName="CerX509Certificate" )]
      [XmlElement(ElementName="CerX509Certificate"  )]
      public string gxTpr_Cerx509certificate
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerx509certificate ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerx509certificate = value;
            SetDirty("Cerx509certificate");
         }
      }

      [SoapElement(ElementName="EmpSenhaCert" )]
      [XmlElement(ElementName="EmpSenhaCert"  )]
      public string gxTpr_Empsenhacert
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Empsenhacert ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Empsenhacert = value;
            SetDirty("Empsenhacert");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to "" and the expiry date to DateTime.MinValue, the value the nullable
      /// view reports as null. It leaves the shorts and the child reference as they are and makes
      /// no SetDirty call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerativoinativo = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerfchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerid = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerissuername = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerrequerentedoc = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerserialnumber = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerusasistemafirma = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerx509certificate = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Empsenhacert = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static table for JsonMap, separate from the company record's table but shared by every
      /// instance of this class.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Null until the getter or setter is used; ToJSON emits the child only when this field is
      /// non-null.
      /// </summary>
      protected SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado=null ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerativoinativo ;
      protected short gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerdianotlimite ;
      /// <summary>
      /// DateTime.MinValue marks "no date" here, both for the nullable XML view and for initialize.
      /// </summary>
      protected DateTime gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerfchvencimiento ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerid ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerissuername ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerrequerentedoc ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerserialnumber ;
      protected short gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Certype ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerusasistemafirma ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Cerx509certificate ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Empsenhacert ;
      #endregion
   }
}
