/*
 * Holds one pair of a short code and a text description, and converts it to XML and JSON. Both
 * constructors start the description as an empty string, so it is never null unless a setter
 * stores null. The code starts at zero. Setters mark each change through SetDirty, and ToJSON
 * reads both getters.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.ErrosItem")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.ErrosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem : GxUserType
   {
      /// <summary>
      /// The XML serializer uses this constructor. It sets no context and skips initialize, so it
      /// sets the description itself, and the code keeps its default of zero.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem_Sucerrdsc = "";
      }

      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is created empty on first use and this class never fills it, so every lookup
         // returns null. A null key would make the Hashtable indexer throw.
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
         // Both keys are always written. A zero code and an empty description still appear in the
         // JSON.
         AddObjectProperty("SucErrCod", gxTpr_Sucerrcod, false);
         AddObjectProperty("SucErrDsc", gxTpr_Sucerrdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SucErrCod" )]
      [XmlElement(ElementName="SucErrCod"  )]
      public short gxTpr_Sucerrcod
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem_Sucerrcod ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem_Sucerrcod = value;
            SetDirty("Sucerrcod");
         }
      }

      [SoapElement(ElementName="SucErrDsc" )]
      [XmlElement(ElementName="SucErrDsc"  )]
      public string gxTpr_Sucerrdsc
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem_Sucerrdsc ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem_Sucerrdsc = value;
            SetDirty("Sucerrdsc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Only the string needs setting. The short field is already zero, and the raw write skips
         // SetDirty.
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem_Sucerrdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem_Sucerrcod ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem_Sucerrdsc ;
      #endregion
   }
}
