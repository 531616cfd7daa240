/*
 * Carries one string value, Base64archivo, and one short code, RepTipo, and writes both under
 * those names in XML, SOAP and JSON. The PDF socio object creates an instance through its Archivo
 * getter, passing its own context. Both constructors leave the string as "" and RepTipo at 0, so
 * ToJSON always writes two defined values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosPDFSocio.Archivo")]
   [XmlType(TypeName="SDTMigracionDatosPDFSocio.Archivo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosPDFSocio_Archivo : GxUserType
   {
      public SdtSDTMigracionDatosPDFSocio_Archivo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosPDFSocio_Archivo_Base64archivo = "";
      }

      public SdtSDTMigracionDatosPDFSocio_Archivo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shares one static map across all instances. Nothing in this class fills it, so every
      /// lookup returns null.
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
      /// Always writes both properties through the getters. An untouched instance gives
      /// Base64archivo "" and RepTipo 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Base64archivo", gxTpr_Base64archivo, false);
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
            return gxTv_SdtSDTMigracionDatosPDFSocio_Archivo_Base64archivo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosPDFSocio_Archivo_Base64archivo = value;
            SetDirty("Base64archivo");
         }
      }

      /// <summary>
      /// The setter stores any short as given with no range check, so only -32768 to 32767 can be
      /// held.
      /// </summary>
      [SoapElement(ElementName="RepTipo" )]
      [XmlElement(ElementName="RepTipo"  )]
      public short gxTpr_Reptipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosPDFSocio_Archivo_Reptipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosPDFSocio_Archivo_Reptipo = value;
            SetDirty("Reptipo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosPDFSocio_Archivo_Base64archivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosPDFSocio_Archivo_Base64archivo ;
      protected short gxTv_SdtSDTMigracionDatosPDFSocio_Archivo_Reptipo ;
      #endregion
   }
}
