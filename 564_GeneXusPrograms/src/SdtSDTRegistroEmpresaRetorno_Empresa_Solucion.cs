using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.Solucion")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.Solucion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_Solucion : GxUserType
   {
      public SdtSDTRegistroEmpresaRetorno_Empresa_Solucion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Solucion_Solestado = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Solucion_Solnomsoftware = "";
      }

      public SdtSDTRegistroEmpresaRetorno_Empresa_Solucion( IGxContext context )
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
         AddObjectProperty("SolCodProducto", gxTpr_Solcodproducto, false);
         AddObjectProperty("SolEstado", gxTpr_Solestado, false);
         AddObjectProperty("SolNomSoftware", gxTpr_Solnomsoftware, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SolCodProducto" )]
      [XmlElement(ElementName="SolCodProducto"  )]
      public decimal gxTpr_Solcodproducto
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Solucion_Solcodproducto ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Solucion_Solcodproducto = value;
            SetDirty("Solcodproducto");
         }
      }

      [SoapElement(ElementName="SolEstado" )]
      [XmlElement(ElementName="SolEstado"  )]
      public string gxTpr_Solestado
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Solucion_Solestado ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Solucion_Solestado = value;
            SetDirty("Solestado");
         }
      }

      [SoapElement(ElementName="SolNomSoftware" )]
      [XmlElement(ElementName="SolNomSoftware"  )]
      public string gxTpr_Solnomsoftware
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Solucion_Solnomsoftware ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Solucion_Solnomsoftware = value;
            SetDirty("Solnomsoftware");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Solucion_Solestado = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Solucion_Solnomsoftware = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected decimal gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Solucion_Solcodproducto ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Solucion_Solestado ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Solucion_Solnomsoftware ;
      #endregion
   }
}
