/*
 * Carries one item of three values, SucCodAccion, SucCodFechaVigencia and SucCodSucursal, so it
 * can be read and written as XML, SOAP or JSON under those element names. Both constructors leave
 * the two strings empty instead of null, and the short value starts at zero by the C# default.
 * Every setter stores the value first and then passes the member's name to SetDirty, and ToJSON
 * reads the values back through the same getters.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.CodigosSucursalItem")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.CodigosSucursalItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem : GxUserType
   {
      /// <summary>
      /// Public parameterless constructor, which XmlSerializer needs to create the object before it
      /// fills the elements; it sets the strings directly, does not call initialize and never
      /// assigns context.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodaccion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia = "";
      }

      /// <summary>
      /// Stores the context first and then runs initialize, which leaves both strings empty.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks a JSON name up in the shared static table and creates the table on first use; a key
      /// with no entry yields null, because Hashtable returns null for missing keys.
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

      public override void ToJSON( bool includeState)
      {
         // These JSON keys match the XmlElement names, while SetDirty receives a differently cased
         // name, so a new member has to keep both spellings in step.
         AddObjectProperty("SucCodAccion", gxTpr_Succodaccion, false);
         AddObjectProperty("SucCodFechaVigencia", gxTpr_Succodfechavigencia, false);
         AddObjectProperty("SucCodSucursal", gxTpr_Succodsucursal, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SucCodAccion" )]
      [XmlElement(ElementName="SucCodAccion"  )]
      public string gxTpr_Succodaccion
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodaccion ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodaccion = value;
            SetDirty("Succodaccion");
         }
      }

      [SoapElement(ElementName="SucCodFechaVigencia" )]
      [XmlElement(ElementName="SucCodFechaVigencia"  )]
      public string gxTpr_Succodfechavigencia
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia = value;
            SetDirty("Succodfechavigencia");
         }
      }

      /// <summary>
      /// Stored as a C# short, so it holds whole numbers from -32768 to 32767; for example, setting
      /// 7 stores 7 and passes Succodsucursal to SetDirty.
      /// </summary>
      [SoapElement(ElementName="SucCodSucursal" )]
      [XmlElement(ElementName="SucCodSucursal"  )]
      public short gxTpr_Succodsucursal
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodsucursal ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodsucursal = value;
            SetDirty("Succodsucursal");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodaccion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodaccion ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia ;
      protected short gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodsucursal ;
      #endregion
   }
}
