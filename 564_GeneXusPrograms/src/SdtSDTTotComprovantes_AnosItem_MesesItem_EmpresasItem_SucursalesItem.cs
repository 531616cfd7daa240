/*
 * Holds one branch entry of a nested totals structure: a short code, a name string and a lazily
 * created collection of TipoItem entries, serialized to XML and SOAP through the attributes and to
 * JSON through ToJSON. Build it with the context constructor so that initialize runs and so that
 * the collection getter has a context to give the new collection. Every property setter stores the
 * value and then calls SetDirty with a name whose casing differs from the JSON and XML names, for
 * example Empnomsucursal against EmpNomSucursal. Reading gxTpr_Tipos creates the collection, and
 * that changes what ToJSON later emits.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTotComprovantes.AnosItem.MesesItem.EmpresasItem.SucursalesItem")]
   [XmlType(TypeName="SDTTotComprovantes.AnosItem.MesesItem.EmpresasItem.SucursalesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem : GxUserType
   {
      /// <summary>
      /// The parameterless constructor never assigns context and never calls initialize, so it sets
      /// the name to an empty string itself; without that line a default instance would carry a
      /// null name.
      /// </summary>
      public SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empnomsucursal = "";
      }

      public SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The table is static, so every instance of this class shares it, and it is created empty
         // on first use. This class never adds entries, so any key returns null, and a null key
         // makes the Hashtable indexer throw ArgumentNullException.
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
         AddObjectProperty("EmpCodDGISucursal", gxTpr_Empcoddgisucursal, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         // Tests the backing field rather than gxTpr_Tipos, because the getter would create an
         // empty collection. An instance whose Tipos was never read or set emits no Tipos key,
         // while one whose getter was read once emits an empty Tipos.
         if ( gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos != null )
         {
            AddObjectProperty("Tipos", gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public short gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empnomsucursal ;
         }
         set {
            gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      [SoapElement(ElementName="Tipos" )]
      [XmlArray(ElementName="Tipos"  )]
      [XmlArrayItemAttribute(ElementName="TipoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem> gxTpr_Tipos
      {
         get {
            if ( gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos == null )
            {
               gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos = new GXBaseCollection<SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem>( context, "SDTTotComprovantes.AnosItem.MesesItem.EmpresasItem.SucursalesItem.TipoItem", "");
            }
            return gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos ;
         }
         set {
            gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos = value;
            SetDirty("Tipos");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empnomsucursal = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empcoddgisucursal ;
      protected string gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empnomsucursal ;
      protected GXBaseCollection<SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem> gxTv_SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos=null ;
      #endregion
   }
}
