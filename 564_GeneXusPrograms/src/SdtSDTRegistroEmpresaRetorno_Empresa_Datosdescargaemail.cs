using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.Datosdescargaemail")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.Datosdescargaemail" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail : GxUserType
   {
      public SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail_Empemaildescarga = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail_Empemaildescargahost = "";
      }

      public SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail( IGxContext context )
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
         AddObjectProperty("EmpEmailDescarga", gxTpr_Empemaildescarga, false);
         AddObjectProperty("EmpEmailDescargaHost", gxTpr_Empemaildescargahost, false);
         AddObjectProperty("EmpEmailDescargaPuerto", gxTpr_Empemaildescargapuerto, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpEmailDescarga" )]
      [XmlElement(ElementName="EmpEmailDescarga"  )]
      public string gxTpr_Empemaildescarga
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail_Empemaildescarga ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail_Empemaildescarga = value;
            SetDirty("Empemaildescarga");
         }
      }

      [SoapElement(ElementName="EmpEmailDescargaHost" )]
      [XmlElement(ElementName="EmpEmailDescargaHost"  )]
      public string gxTpr_Empemaildescargahost
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail_Empemaildescargahost ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail_Empemaildescargahost = value;
            SetDirty("Empemaildescargahost");
         }
      }

      [SoapElement(ElementName="EmpEmailDescargaPuerto" )]
      [XmlElement(ElementName="EmpEmailDescargaPuerto"  )]
      public int gxTpr_Empemaildescargapuerto
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail_Empemaildescargapuerto ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail_Empemaildescargapuerto = value;
            SetDirty("Empemaildescargapuerto");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail_Empemaildescarga = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail_Empemaildescargahost = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail_Empemaildescarga ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail_Empemaildescargahost ;
      protected int gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail_Empemaildescargapuerto ;
      #endregion
   }
}
