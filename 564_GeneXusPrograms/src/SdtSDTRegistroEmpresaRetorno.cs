using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno : GxUserType
   {
      public SdtSDTRegistroEmpresaRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTRegistroEmpresaRetorno( IGxContext context )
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
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa != null )
         {
            AddObjectProperty("Empresa", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTRegistroEmpresaRetorno_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Empresa" )]
      [XmlElement(ElementName="Empresa"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa gxTpr_Empresa
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa = new SdtSDTRegistroEmpresaRetorno_Empresa(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa = value;
            SetDirty("Empresa");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTRegistroEmpresaRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Encabezado == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Encabezado = new SdtSDTRegistroEmpresaRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTRegistroEmpresaRetorno_Empresa gxTv_SdtSDTRegistroEmpresaRetorno_Empresa=null ;
      protected SdtSDTRegistroEmpresaRetorno_Encabezado gxTv_SdtSDTRegistroEmpresaRetorno_Encabezado=null ;
      #endregion
   }
}
