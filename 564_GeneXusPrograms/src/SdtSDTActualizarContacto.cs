/*
 * Carries five strings, CerArquivoBase64, CerSerialNumber, CerX509Certificate, EmpRuc and
 * EmpSenhaCert, between callers and XML, SOAP or JSON output. Each setter stores the text
 * unchanged and passes the property name to SetDirty. ToJSON reads the values back through the
 * getters in a fixed order. No value is converted, checked or decoded here, so each field holds
 * exactly the text last assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTActualizarContacto")]
   [XmlType(TypeName="SDTActualizarContacto" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTActualizarContacto : GxUserType
   {
      /// <summary>
      /// Sets all five strings to empty directly, without calling initialize, so a serializer-built
      /// instance never holds null before its values are read in.
      /// </summary>
      public SdtSDTActualizarContacto( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTActualizarContacto_Cerarquivobase64 = "";
         gxTv_SdtSDTActualizarContacto_Cerserialnumber = "";
         gxTv_SdtSDTActualizarContacto_Cerx509certificate = "";
         gxTv_SdtSDTActualizarContacto_Empruc = "";
         gxTv_SdtSDTActualizarContacto_Empsenhacert = "";
      }

      /// <summary>
      /// The context is stored, and then initialize sets the same five empty values as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTActualizarContacto( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Every lookup returns null, because the mapper is created lazily but never populated in
      /// this class.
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
      /// All five values are always emitted in this order, whether empty or set, and includeState
      /// is not consulted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CerArquivoBase64", gxTpr_Cerarquivobase64, false);
         AddObjectProperty("CerSerialNumber", gxTpr_Cerserialnumber, false);
         AddObjectProperty("CerX509Certificate", gxTpr_Cerx509certificate, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpSenhaCert", gxTpr_Empsenhacert, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The setter does not validate or convert the text, even though the name mentions Base64;
      /// whatever string is assigned is stored and serialized as is.
      /// </summary>
      [SoapElement(ElementName="CerArquivoBase64" )]
      [XmlElement(ElementName="CerArquivoBase64"  )]
      public string gxTpr_Cerarquivobase64
      {
         get {
            return gxTv_SdtSDTActualizarContacto_Cerarquivobase64 ;
         }
         set {
            gxTv_SdtSDTActualizarContacto_Cerarquivobase64 = value;
            SetDirty("Cerarquivobase64");
         }
      }

      [SoapElement(ElementName="CerSerialNumber" )]
      [XmlElement(ElementName="CerSerialNumber"  )]
      public string gxTpr_Cerserialnumber
      {
         get {
            return gxTv_SdtSDTActualizarContacto_Cerserialnumber ;
         }
         set {
            gxTv_SdtSDTActualizarContacto_Cerserialnumber = value;
            SetDirty("Cerserialnumber");
         }
      }

      [SoapElement(ElementName="CerX509Certificate" )]
      [XmlElement(ElementName="CerX509Certificate"  )]
      public string gxTpr_Cerx509certificate
      {
         get {
            return gxTv_SdtSDTActualizarContacto_Cerx509certificate ;
         }
         set {
            gxTv_SdtSDTActualizarContacto_Cerx509certificate = value;
            SetDirty("Cerx509certificate");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTActualizarContacto_Empruc ;
         }
         set {
            gxTv_SdtSDTActualizarContacto_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpSenhaCert" )]
      [XmlElement(ElementName="EmpSenhaCert"  )]
      public string gxTpr_Empsenhacert
      {
         get {
            return gxTv_SdtSDTActualizarContacto_Empsenhacert ;
         }
         set {
            gxTv_SdtSDTActualizarContacto_Empsenhacert = value;
            SetDirty("Empsenhacert");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets every field to empty, so a value assigned before a second call is lost.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTActualizarContacto_Cerarquivobase64 = "";
         gxTv_SdtSDTActualizarContacto_Cerserialnumber = "";
         gxTv_SdtSDTActualizarContacto_Cerx509certificate = "";
         gxTv_SdtSDTActualizarContacto_Empruc = "";
         gxTv_SdtSDTActualizarContacto_Empsenhacert = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The five backing fields are protected, so derived classes can change them without going
      /// through the setters and SetDirty.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTActualizarContacto_Cerarquivobase64 ;
      protected string gxTv_SdtSDTActualizarContacto_Cerserialnumber ;
      protected string gxTv_SdtSDTActualizarContacto_Cerx509certificate ;
      protected string gxTv_SdtSDTActualizarContacto_Empruc ;
      protected string gxTv_SdtSDTActualizarContacto_Empsenhacert ;
      #endregion
   }
}
