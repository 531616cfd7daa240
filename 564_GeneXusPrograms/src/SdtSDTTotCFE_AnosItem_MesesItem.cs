/*
 * One entry of a Meses collection: a short MES value and a lazily created collection of
 * SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem. XML writes an Empresas wrapper with EmpresasItem
 * children, plus an MES element. ToJSON writes Empresas first, and only when the field is
 * non-null, then always writes MES.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTotCFE.AnosItem.MesesItem")]
   [XmlType(TypeName="SDTTotCFE.AnosItem.MesesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTotCFE_AnosItem_MesesItem : GxUserType
   {
      public SdtSDTTotCFE_AnosItem_MesesItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTTotCFE_AnosItem_MesesItem( IGxContext context )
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
         // Tested on the field rather than the property, so serializing does not itself create an
         // empty Empresas collection.
         if ( gxTv_SdtSDTTotCFE_AnosItem_MesesItem_Empresas != null )
         {
            AddObjectProperty("Empresas", gxTv_SdtSDTTotCFE_AnosItem_MesesItem_Empresas, false);
         }
         // MES is a short, so it is written as 0 when it was never set.
         AddObjectProperty("MES", gxTpr_Mes, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Empresas" )]
      [XmlArray(ElementName="Empresas"  )]
      [XmlArrayItemAttribute(ElementName="EmpresasItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem> gxTpr_Empresas
      {
         // Builds the collection on first read, using the item type name
         // "SDTTotCFE.AnosItem.MesesItem.EmpresasItem", which matches the XmlType of the item
         // class.
         get {
            if ( gxTv_SdtSDTTotCFE_AnosItem_MesesItem_Empresas == null )
            {
               gxTv_SdtSDTTotCFE_AnosItem_MesesItem_Empresas = new GXBaseCollection<SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem>( context, "SDTTotCFE.AnosItem.MesesItem.EmpresasItem", "");
            }
            return gxTv_SdtSDTTotCFE_AnosItem_MesesItem_Empresas ;
         }
         // Null is stored as given. ToJSON then omits Empresas until the getter recreates the
         // collection.
         set {
            gxTv_SdtSDTTotCFE_AnosItem_MesesItem_Empresas = value;
            SetDirty("Empresas");
         }
      }

      [SoapElement(ElementName="MES" )]
      [XmlElement(ElementName="MES"  )]
      public short gxTpr_Mes
      {
         get {
            return gxTv_SdtSDTTotCFE_AnosItem_MesesItem_Mes ;
         }
         set {
            gxTv_SdtSDTTotCFE_AnosItem_MesesItem_Mes = value;
            SetDirty("Mes");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to reset; MES stays at 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem> gxTv_SdtSDTTotCFE_AnosItem_MesesItem_Empresas=null ;
      protected short gxTv_SdtSDTTotCFE_AnosItem_MesesItem_Mes ;
      #endregion
   }
}
