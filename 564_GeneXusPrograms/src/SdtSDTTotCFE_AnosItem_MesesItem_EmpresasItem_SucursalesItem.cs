/*
 * One branch entry under a company: a short EmpCodDGISucursal, the strings EmpNomComercial and
 * EmpRazSocial, and a lazily created Tipos collection of
 * SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem. Both constructors default
 * the two strings to "", and the short starts at 0. In XML the Tipos wrapper holds children named
 * TipoItem, not TiposItem. ToJSON writes the three scalar values every time, and writes Tipos only
 * when the collection field has been created or assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTotCFE.AnosItem.MesesItem.EmpresasItem.SucursalesItem")]
   [XmlType(TypeName="SDTTotCFE.AnosItem.MesesItem.EmpresasItem.SucursalesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem : GxUserType
   {
      /// <summary>
      /// Both strings get defaults so their getters return "" instead of null before anything is
      /// set. The context is left unassigned here.
      /// </summary>
      public SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empnomcomercial = "";
         gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Emprazsocial = "";
      }

      /// <summary>
      /// initialize applies the same string defaults as the parameterless constructor, after the
      /// context is stored.
      /// </summary>
      public SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem( IGxContext context )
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
         // EmpCodDGISucursal is a short, so it is written as 0 when it was never set.
         AddObjectProperty("EmpCodDGISucursal", gxTpr_Empcoddgisucursal, false);
         AddObjectProperty("EmpNomComercial", gxTpr_Empnomcomercial, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         // Reading the field keeps serialization from creating an empty Tipos collection on its
         // own.
         if ( gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos != null )
         {
            AddObjectProperty("Tipos", gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The range is limited to -32768 through 32767 by the short type.
      /// </summary>
      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public short gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmpNomComercial" )]
      [XmlElement(ElementName="EmpNomComercial"  )]
      public string gxTpr_Empnomcomercial
      {
         get {
            return gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empnomcomercial ;
         }
         // The value is stored unchanged, including null, and SetDirty receives "Empnomcomercial"
         // rather than the element name "EmpNomComercial".
         set {
            gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empnomcomercial = value;
            SetDirty("Empnomcomercial");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Emprazsocial ;
         }
         // SetDirty gets "Emprazsocial", which differs in case from the XML and JSON name
         // "EmpRazSocial".
         set {
            gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      /// <summary>
      /// The wrapper element is Tipos and each item element is TipoItem. Changing either attribute
      /// changes the XML shape that readers of this type see.
      /// </summary>
      [SoapElement(ElementName="Tipos" )]
      [XmlArray(ElementName="Tipos"  )]
      [XmlArrayItemAttribute(ElementName="TipoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem> gxTpr_Tipos
      {
         // The first read creates the collection with the item type name
         // "SDTTotCFE.AnosItem.MesesItem.EmpresasItem.SucursalesItem.TipoItem", matching the
         // XmlType of the item class.
         get {
            if ( gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos == null )
            {
               gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos = new GXBaseCollection<SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem>( context, "SDTTotCFE.AnosItem.MesesItem.EmpresasItem.SucursalesItem.TipoItem", "");
            }
            return gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos ;
         }
         // A null assignment is kept. ToJSON then skips Tipos, and a later get replaces it with an
         // empty collection.
         set {
            gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos = value;
            SetDirty("Tipos");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings; EmpCodDGISucursal and Tipos are not touched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empnomcomercial = "";
         gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Emprazsocial = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empcoddgisucursal ;
      protected string gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Empnomcomercial ;
      protected string gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Emprazsocial ;
      protected GXBaseCollection<SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem> gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_Tipos=null ;
      #endregion
   }
}
