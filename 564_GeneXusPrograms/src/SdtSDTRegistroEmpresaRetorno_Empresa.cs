using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa : GxUserType
   {
      public SdtSDTRegistroEmpresaRetorno_Empresa( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTRegistroEmpresaRetorno_Empresa( IGxContext context )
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
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital != null )
         {
            AddObjectProperty("Certificadodigital", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail != null )
         {
            AddObjectProperty("Datosdescargaemail", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa != null )
         {
            AddObjectProperty("Datosempresa", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail != null )
         {
            AddObjectProperty("Datosenvioemail", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Erros != null )
         {
            AddObjectProperty("Erros", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Erros, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Soluciones != null )
         {
            AddObjectProperty("Soluciones", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Soluciones, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Sucursales != null )
         {
            AddObjectProperty("Sucursales", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Sucursales, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision != null )
         {
            AddObjectProperty("Tipoemision", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Certificadodigital" )]
      [XmlElement(ElementName="Certificadodigital"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital gxTpr_Certificadodigital
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital = new SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital = value;
            SetDirty("Certificadodigital");
         }
      }

      [SoapElement(ElementName="Datosdescargaemail" )]
      [XmlElement(ElementName="Datosdescargaemail"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail gxTpr_Datosdescargaemail
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail = new SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail = value;
            SetDirty("Datosdescargaemail");
         }
      }

      [SoapElement(ElementName="Datosempresa" )]
      [XmlElement(ElementName="Datosempresa"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa gxTpr_Datosempresa
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa = new SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa = value;
            SetDirty("Datosempresa");
         }
      }

      [SoapElement(ElementName="Datosenvioemail" )]
      [XmlElement(ElementName="Datosenvioemail"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail gxTpr_Datosenvioemail
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail = new SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail = value;
            SetDirty("Datosenvioemail");
         }
      }

      [SoapElement(ElementName="Erros" )]
      [XmlArray(ElementName="Erros"  )]
      [XmlArrayItemAttribute(ElementName="ErrosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem> gxTpr_Erros
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Erros == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Erros = new GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem>( context, "SDTRegistroEmpresaRetorno.Empresa.ErrosItem", "");
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Erros ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Erros = value;
            SetDirty("Erros");
         }
      }

      [SoapElement(ElementName="Soluciones" )]
      [XmlArray(ElementName="Soluciones"  )]
      [XmlArrayItemAttribute(ElementName="Solucion" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_Solucion> gxTpr_Soluciones
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Soluciones == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Soluciones = new GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_Solucion>( context, "SDTRegistroEmpresaRetorno.Empresa.Solucion", "");
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Soluciones ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Soluciones = value;
            SetDirty("Soluciones");
         }
      }

      [SoapElement(ElementName="Sucursales" )]
      [XmlArray(ElementName="Sucursales"  )]
      [XmlArrayItemAttribute(ElementName="DatosSucursal" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal> gxTpr_Sucursales
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Sucursales == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Sucursales = new GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal>( context, "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal", "");
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Sucursales ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Sucursales = value;
            SetDirty("Sucursales");
         }
      }

      [SoapElement(ElementName="Tipoemision" )]
      [XmlElement(ElementName="Tipoemision"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision gxTpr_Tipoemision
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision = new SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision = value;
            SetDirty("Tipoemision");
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
      protected SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Certificadodigital=null ;
      protected SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosdescargaemail=null ;
      protected SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosempresa=null ;
      protected SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Datosenvioemail=null ;
      protected GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem> gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Erros=null ;
      protected GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_Solucion> gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Soluciones=null ;
      protected GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal> gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Sucursales=null ;
      protected SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_Tipoemision=null ;
      #endregion
   }
}
