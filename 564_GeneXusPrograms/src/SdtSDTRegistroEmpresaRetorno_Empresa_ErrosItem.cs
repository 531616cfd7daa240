using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.ErrosItem")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.ErrosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem : GxUserType
   {
      public SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem_Emperrdesc = "";
      }

      public SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem( IGxContext context )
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
         AddObjectProperty("EmpErrCode", gxTpr_Emperrcode, false);
         AddObjectProperty("EmpErrDesc", gxTpr_Emperrdesc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpErrCode" )]
      [XmlElement(ElementName="EmpErrCode"  )]
      public short gxTpr_Emperrcode
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem_Emperrcode ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem_Emperrcode = value;
            SetDirty("Emperrcode");
         }
      }

      [SoapElement(ElementName="EmpErrDesc" )]
      [XmlElement(ElementName="EmpErrDesc"  )]
      public string gxTpr_Emperrdesc
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem_Emperrdesc ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem_Emperrdesc = value;
            SetDirty("Emperrdesc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem_Emperrdesc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem_Emperrcode ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem_Emperrdesc ;
      #endregion
   }
}
