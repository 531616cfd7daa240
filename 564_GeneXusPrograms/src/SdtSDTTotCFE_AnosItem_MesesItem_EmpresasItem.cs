/*
 * One company entry within a Meses item: an EmpRuc string and a lazily created collection of
 * SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem. Both constructors leave EmpRuc as
 * "". The collection is built on the first read of gxTpr_Sucursales, using this object's context.
 * ToJSON always writes EmpRuc, and adds Sucursales only when that field is non-null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTotCFE.AnosItem.MesesItem.EmpresasItem")]
   [XmlType(TypeName="SDTTotCFE.AnosItem.MesesItem.EmpresasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem : GxUserType
   {
      /// <summary>
      /// Only EmpRuc needs a default. The collection is left null and the context unassigned.
      /// </summary>
      public SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_Empruc = "";
      }

      /// <summary>
      /// initialize sets EmpRuc to "", so both constructors start with the same string state.
      /// </summary>
      public SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem( IGxContext context )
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
         // Written unconditionally, so a never-set EmpRuc appears as an empty string.
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         // Checking the field avoids the lazy getter, which would otherwise force an empty
         // Sucursales array into every output.
         if ( gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_Sucursales != null )
         {
            AddObjectProperty("Sucursales", gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_Sucursales, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_Empruc ;
         }
         set {
            gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_Empruc = value;
            // The value is stored as given, including null. The dirty name is "Empruc", while the
            // element name is "EmpRuc".
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="Sucursales" )]
      [XmlArray(ElementName="Sucursales"  )]
      [XmlArrayItemAttribute(ElementName="SucursalesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem> gxTpr_Sucursales
      {
         // Creates the collection with the item type name that matches the XmlType of the branch
         // item class.
         get {
            if ( gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_Sucursales == null )
            {
               gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_Sucursales = new GXBaseCollection<SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem>( context, "SDTTotCFE.AnosItem.MesesItem.EmpresasItem.SucursalesItem", "");
            }
            return gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_Sucursales ;
         }
         // Setting null is allowed. ToJSON then skips Sucursales, and the next get creates an
         // empty collection.
         set {
            gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_Sucursales = value;
            SetDirty("Sucursales");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only EmpRuc; the collection is left as it is.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_Empruc ;
      protected GXBaseCollection<SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem> gxTv_SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_Sucursales=null ;
      #endregion
   }
}
