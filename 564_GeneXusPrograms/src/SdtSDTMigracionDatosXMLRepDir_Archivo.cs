/*
 * Carries Base64archivo, RepNomeCompleto and RepTipo, the Archivo part of
 * SdtSDTMigracionDatosXMLRepDir. Both constructors leave the two strings empty rather than null,
 * and RepTipo starts at 0. ToJSON always writes all three values in a fixed order. Each setter
 * records its change through SetDirty under the lower-cased property name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosXMLRepDir.Archivo")]
   [XmlType(TypeName="SDTMigracionDatosXMLRepDir.Archivo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosXMLRepDir_Archivo : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. Because the strings start empty, an element missing
      /// from the XML leaves its value as an empty string rather than null.
      /// </summary>
      public SdtSDTMigracionDatosXMLRepDir_Archivo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo_Base64archivo = "";
         gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo_Repnomecompleto = "";
      }

      public SdtSDTMigracionDatosXMLRepDir_Archivo( IGxContext context )
      {
         // Storing the context and then calling initialize gives the same empty-string starting
         // state as the parameterless constructor.
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The static table is created on first use and shared by all instances. A key with no
         // entry yields null.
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
         // There are no null checks here: all three keys are always present, with empty strings
         // and 0 for values that were never set.
         AddObjectProperty("Base64archivo", gxTpr_Base64archivo, false);
         AddObjectProperty("RepNomeCompleto", gxTpr_Repnomecompleto, false);
         AddObjectProperty("RepTipo", gxTpr_Reptipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Base64archivo" )]
      [XmlElement(ElementName="Base64archivo"  )]
      public string gxTpr_Base64archivo
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo_Base64archivo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo_Base64archivo = value;
            SetDirty("Base64archivo");
         }
      }

      [SoapElement(ElementName="RepNomeCompleto" )]
      [XmlElement(ElementName="RepNomeCompleto"  )]
      public string gxTpr_Repnomecompleto
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo_Repnomecompleto ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo_Repnomecompleto = value;
            // The dirty key is Repnomecompleto, which differs in case from the element name
            // RepNomeCompleto.
            SetDirty("Repnomecompleto");
         }
      }

      [SoapElement(ElementName="RepTipo" )]
      [XmlElement(ElementName="RepTipo"  )]
      public short gxTpr_Reptipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo_Reptipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo_Reptipo = value;
            SetDirty("Reptipo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // These lines mirror the parameterless constructor. A new string field needs its empty
         // default in both places.
         gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo_Base64archivo = "";
         gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo_Repnomecompleto = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo_Base64archivo ;
      protected string gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo_Repnomecompleto ;
      /// <summary>
      /// No default is assigned, so RepTipo is 0 until it is set.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo_Reptipo ;
      #endregion
   }
}
