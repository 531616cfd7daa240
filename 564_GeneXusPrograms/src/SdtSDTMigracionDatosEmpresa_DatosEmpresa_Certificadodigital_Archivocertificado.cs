/*
 * Holds the certificate file nested under the certificate data as two strings, RepNomeCompleto and
 * ReqArqBase64. They are serialized to XML under the attribute names and to JSON by ToJSON. Both
 * setters call SetDirty. Both fields start as "" from either constructor, and there are no
 * children, so ToJSON always writes both keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosEmpresa.DatosEmpresa.Certificadodigital.Archivocertificado")]
   [XmlType(TypeName="SDTMigracionDatosEmpresa.DatosEmpresa.Certificadodigital.Archivocertificado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado : GxUserType
   {
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado_Repnomecompleto = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado_Reqarqbase64 = "";
      }

      /// <summary>
      /// Stores context, then calls initialize, which sets both strings to "".
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates this class's own static table on first use and returns the entry for value, or
      /// null when the key is absent.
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
      /// Writes both strings unconditionally; a new instance yields RepNomeCompleto and
      /// ReqArqBase64 as empty strings.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("RepNomeCompleto", gxTpr_Repnomecompleto, false);
         AddObjectProperty("ReqArqBase64", gxTpr_Reqarqbase64, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RepNomeCompleto" )]
      [XmlElement(ElementName="RepNomeCompleto"  )]
      public string gxTpr_Repnomecompleto
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado_Repnomecompleto ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado_Repnomecompleto = value;
            SetDirty("Repnomecompleto");
         }
      }

      /// <summary>
      /// The value is kept exactly as given: this class does not decode or check it. A null set
      /// here is stored and later passed to AddObjectProperty.
      /// </summary>
      [SoapElement(ElementName="ReqArqBase64" )]
      [XmlElement(ElementName="ReqArqBase64"  )]
      public string gxTpr_Reqarqbase64
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado_Reqarqbase64 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado_Reqarqbase64 = value;
            SetDirty("Reqarqbase64");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado_Repnomecompleto = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado_Reqarqbase64 = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado_Repnomecompleto ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital_Archivocertificado_Reqarqbase64 ;
      #endregion
   }
}
