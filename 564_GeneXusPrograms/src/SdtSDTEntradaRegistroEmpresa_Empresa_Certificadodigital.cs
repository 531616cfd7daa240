/*
 * Carries five text values, serialized as CerAccion, CerApodo, CerContrasena, CerDigital and
 * CerEstado, for XML or SOAP and JSON. Each value sits in a protected string field that starts
 * empty, and writing through a gxTpr_ property stores it and passes the field suffix to SetDirty.
 * ToJSON always emits all five keys, in alphabetical order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa.Certificadodigital")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa.Certificadodigital" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital : GxUserType
   {
      /// <summary>
      /// XmlSerializer creates instances through this constructor, so context stays unset.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Ceraccion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerapodo = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cercontrasena = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerdigital = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerestado = "";
      }

      /// <summary>
      /// Assigns context before initialize. The parameterless constructor sets the same empty
      /// strings but no context.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the shared static map on first use. A key with no entry yields null.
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
      /// includeState is ignored and values come through the getters, so all five keys are always
      /// added. A field assigned null goes out as null, and an untouched one as an empty string.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CerAccion", gxTpr_Ceraccion, false);
         AddObjectProperty("CerApodo", gxTpr_Cerapodo, false);
         AddObjectProperty("CerContrasena", gxTpr_Cercontrasena, false);
         AddObjectProperty("CerDigital", gxTpr_Cerdigital, false);
         AddObjectProperty("CerEstado", gxTpr_Cerestado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each property maps to one element and one JSON key with the same capitalized name.
      /// </summary>
      [SoapElement(ElementName="CerAccion" )]
      [XmlElement(ElementName="CerAccion"  )]
      public string gxTpr_Ceraccion
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Ceraccion ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Ceraccion = value;
            // SetDirty receives the suffix Ceraccion, not the CerAccion element name. The four
            // setters below do the same with their own suffixes.
            SetDirty("Ceraccion");
         }
      }

      [SoapElement(ElementName="CerApodo" )]
      [XmlElement(ElementName="CerApodo"  )]
      public string gxTpr_Cerapodo
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerapodo ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerapodo = value;
            SetDirty("Cerapodo");
         }
      }

      [SoapElement(ElementName="CerContrasena" )]
      [XmlElement(ElementName="CerContrasena"  )]
      public string gxTpr_Cercontrasena
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cercontrasena ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cercontrasena = value;
            SetDirty("Cercontrasena");
         }
      }

      [SoapElement(ElementName="CerDigital" )]
      [XmlElement(ElementName="CerDigital"  )]
      public string gxTpr_Cerdigital
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerdigital ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerdigital = value;
            SetDirty("Cerdigital");
         }
      }

      [SoapElement(ElementName="CerEstado" )]
      [XmlElement(ElementName="CerEstado"  )]
      public string gxTpr_Cerestado
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerestado ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerestado = value;
            SetDirty("Cerestado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Puts all five fields back to empty strings without calling SetDirty, so earlier values are
      /// dropped without being recorded.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Ceraccion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerapodo = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cercontrasena = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerdigital = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerestado = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so the map built by JsonMap is one object shared by every instance.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Ceraccion ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerapodo ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cercontrasena ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerdigital ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital_Cerestado ;
      #endregion
   }
}
