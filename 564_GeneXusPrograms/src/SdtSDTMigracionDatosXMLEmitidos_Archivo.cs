/*
 * Carries one file for the issued-document batch: a string named Base64archivo, a name string and
 * a short type code. They serialize under the same element names in XML, SOAP and JSON. Each
 * setter stores the value and then reports the member through SetDirty. Both constructors start
 * the strings empty and the code at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosXMLEmitidos.Archivo")]
   [XmlType(TypeName="SDTMigracionDatosXMLEmitidos.Archivo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosXMLEmitidos_Archivo : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. It sets the strings itself because initialize runs
      /// only from the context constructor.
      /// </summary>
      public SdtSDTMigracionDatosXMLEmitidos_Archivo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo_Base64archivo = "";
         gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo_Repnomecompleto = "";
      }

      public SdtSDTMigracionDatosXMLEmitidos_Archivo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared table is created once and never filled here, so every lookup returns null.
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
      /// Reads through the getters, so an unset instance writes two empty strings and RepTipo 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Base64archivo", gxTpr_Base64archivo, false);
         AddObjectProperty("RepNomeCompleto", gxTpr_Repnomecompleto, false);
         AddObjectProperty("RepTipo", gxTpr_Reptipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The value is kept exactly as given. Nothing here decodes it or checks its length, so only
      /// its consumer can tell whether the content is well formed.
      /// </summary>
      [SoapElement(ElementName="Base64archivo" )]
      [XmlElement(ElementName="Base64archivo"  )]
      public string gxTpr_Base64archivo
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo_Base64archivo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo_Base64archivo = value;
            SetDirty("Base64archivo");
         }
      }

      /// <summary>
      /// The element name RepNomeCompleto and the SetDirty key Repnomecompleto differ in case, so
      /// keep both in step when renaming.
      /// </summary>
      [SoapElement(ElementName="RepNomeCompleto" )]
      [XmlElement(ElementName="RepNomeCompleto"  )]
      public string gxTpr_Repnomecompleto
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo_Repnomecompleto ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo_Repnomecompleto = value;
            SetDirty("Repnomecompleto");
         }
      }

      /// <summary>
      /// Range -32768 to 32767. Zero is also the unset default, so an explicit 0 cannot be told
      /// apart from a code that was never set.
      /// </summary>
      [SoapElement(ElementName="RepTipo" )]
      [XmlElement(ElementName="RepTipo"  )]
      public short gxTpr_Reptipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo_Reptipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo_Reptipo = value;
            SetDirty("Reptipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the two strings only; RepTipo keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo_Base64archivo = "";
         gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo_Repnomecompleto = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo_Base64archivo ;
      protected string gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo_Repnomecompleto ;
      protected short gxTv_SdtSDTMigracionDatosXMLEmitidos_Archivo_Reptipo ;
      #endregion
   }
}
