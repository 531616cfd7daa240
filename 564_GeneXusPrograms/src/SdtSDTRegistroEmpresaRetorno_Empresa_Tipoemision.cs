using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.Tipoemision")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.Tipoemision" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision : GxUserType
   {
      public SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emicbd = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emiconector = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emidigitacion = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emiwebservice = "";
      }

      public SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision( IGxContext context )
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
         AddObjectProperty("EmiCBD", gxTpr_Emicbd, false);
         AddObjectProperty("EmiConector", gxTpr_Emiconector, false);
         AddObjectProperty("EmiDigitacion", gxTpr_Emidigitacion, false);
         AddObjectProperty("EmiWebService", gxTpr_Emiwebservice, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmiCBD" )]
      [XmlElement(ElementName="EmiCBD"  )]
      public string gxTpr_Emicbd
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emicbd ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emicbd = value;
            SetDirty("Emicbd");
         }
      }

      [SoapElement(ElementName="EmiConector" )]
      [XmlElement(ElementName="EmiConector"  )]
      public string gxTpr_Emiconector
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emiconector ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emiconector = value;
            SetDirty("Emiconector");
         }
      }

      [SoapElement(ElementName="EmiDigitacion" )]
      [XmlElement(ElementName="EmiDigitacion"  )]
      public string gxTpr_Emidigitacion
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emidigitacion ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emidigitacion = value;
            SetDirty("Emidigitacion");
         }
      }

      [SoapElement(ElementName="EmiWebService" )]
      [XmlElement(ElementName="EmiWebService"  )]
      public string gxTpr_Emiwebservice
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emiwebservice ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emiwebservice = value;
            SetDirty("Emiwebservice");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emicbd = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emiconector = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emidigitacion = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emiwebservice = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emicbd ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emiconector ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emidigitacion ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision_Emiwebservice ;
      #endregion
   }
}
