using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.Datosenvioemail")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.Datosenvioemail" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail : GxUserType
   {
      public SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail_Empemailhost = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail_Empemailremitente = "";
      }

      public SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail( IGxContext context )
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
         AddObjectProperty("EmpEmailHost", gxTpr_Empemailhost, false);
         AddObjectProperty("EmpEmailPuerto", gxTpr_Empemailpuerto, false);
         AddObjectProperty("EmpEmailRemitente", gxTpr_Empemailremitente, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpEmailHost" )]
      [XmlElement(ElementName="EmpEmailHost"  )]
      public string gxTpr_Empemailhost
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail_Empemailhost ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail_Empemailhost = value;
            SetDirty("Empemailhost");
         }
      }

      [SoapElement(ElementName="EmpEmailPuerto" )]
      [XmlElement(ElementName="EmpEmailPuerto"  )]
      public int gxTpr_Empemailpuerto
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail_Empemailpuerto ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail_Empemailpuerto = value;
            SetDirty("Empemailpuerto");
         }
      }

      [SoapElement(ElementName="EmpEmailRemitente" )]
      [XmlElement(ElementName="EmpEmailRemitente"  )]
      public string gxTpr_Empemailremitente
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail_Empemailremitente ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail_Empemailremitente = value;
            SetDirty("Empemailremitente");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail_Empemailhost = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail_Empemailremitente = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail_Empemailhost ;
      protected int gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail_Empemailpuerto ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail_Empemailremitente ;
      #endregion
   }
}
