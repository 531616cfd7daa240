using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.Certificadodigital")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.Certificadodigital" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital : GxUserType
   {
      public SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerapodo = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerestado = "";
      }

      public SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
         AddObjectProperty("CerApodo", gxTpr_Cerapodo, false);
         AddObjectProperty("CerEstado", gxTpr_Cerestado, false);
         AddObjectProperty("CerFchVencimiento", DateTimeUtil.TToC2( gxTpr_Cerfchvencimiento), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CerApodo" )]
      [XmlElement(ElementName="CerApodo"  )]
      public string gxTpr_Cerapodo
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerapodo ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerapodo = value;
            SetDirty("Cerapodo");
         }
      }

      [SoapElement(ElementName="CerEstado" )]
      [XmlElement(ElementName="CerEstado"  )]
      public string gxTpr_Cerestado
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerestado ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerestado = value;
            SetDirty("Cerestado");
         }
      }

      [SoapElement(ElementName="CerFchVencimiento" )]
      [XmlElement(ElementName="CerFchVencimiento" , IsNullable=true )]
      public string gxTpr_Cerfchvencimiento_Nullable
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerfchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerfchvencimiento).value ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerfchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cerfchvencimiento
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerfchvencimiento ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerfchvencimiento = value;
            SetDirty("Cerfchvencimiento");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerapodo = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerestado = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerfchvencimiento = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerapodo ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerestado ;
      protected DateTime gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital_Cerfchvencimiento ;
      #endregion
   }
}
