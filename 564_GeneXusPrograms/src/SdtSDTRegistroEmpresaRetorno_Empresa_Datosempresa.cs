using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.Datosempresa")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.Datosempresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa : GxUserType
   {
      public SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa_Emprazonsocial = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa_Emprut = "";
      }

      public SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa( IGxContext context )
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
         AddObjectProperty("EmpRazonSocial", gxTpr_Emprazonsocial, false);
         AddObjectProperty("EmpRUT", gxTpr_Emprut, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRazonSocial" )]
      [XmlElement(ElementName="EmpRazonSocial"  )]
      public string gxTpr_Emprazonsocial
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa_Emprazonsocial ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa_Emprazonsocial = value;
            SetDirty("Emprazonsocial");
         }
      }

      [SoapElement(ElementName="EmpRUT" )]
      [XmlElement(ElementName="EmpRUT"  )]
      public string gxTpr_Emprut
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa_Emprut ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa_Emprut = value;
            SetDirty("Emprut");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa_Emprazonsocial = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa_Emprut = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa_Emprazonsocial ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa_Emprut ;
      #endregion
   }
}
