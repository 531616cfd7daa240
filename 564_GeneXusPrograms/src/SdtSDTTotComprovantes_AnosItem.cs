/*
 * One entry of the SDTTotComprovantes Anos collection: a short Ano and a lazily created collection
 * of SdtSDTTotComprovantes_AnosItem_MesesItem. XML writes Ano and a Meses wrapper with MesesItem
 * children. ToJSON always writes Ano, and writes Meses only when that field is non-null, so
 * reading gxTpr_Meses once is enough to make an empty Meses array appear.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTotComprovantes.AnosItem")]
   [XmlType(TypeName="SDTTotComprovantes.AnosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTotComprovantes_AnosItem : GxUserType
   {
      public SdtSDTTotComprovantes_AnosItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTTotComprovantes_AnosItem( IGxContext context )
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
         // Ano has no null state, so it is written as 0 when it was never set.
         AddObjectProperty("Ano", gxTpr_Ano, false);
         if ( gxTv_SdtSDTTotComprovantes_AnosItem_Meses != null )
         {
            AddObjectProperty("Meses", gxTv_SdtSDTTotComprovantes_AnosItem_Meses, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Ano" )]
      [XmlElement(ElementName="Ano"  )]
      public short gxTpr_Ano
      {
         get {
            return gxTv_SdtSDTTotComprovantes_AnosItem_Ano ;
         }
         set {
            gxTv_SdtSDTTotComprovantes_AnosItem_Ano = value;
            SetDirty("Ano");
         }
      }

      [SoapElement(ElementName="Meses" )]
      [XmlArray(ElementName="Meses"  )]
      [XmlArrayItemAttribute(ElementName="MesesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTTotComprovantes_AnosItem_MesesItem> gxTpr_Meses
      {
         // The first read creates an empty collection bound to this object's context, using the
         // item type name that matches SdtSDTTotComprovantes_AnosItem_MesesItem.
         get {
            if ( gxTv_SdtSDTTotComprovantes_AnosItem_Meses == null )
            {
               gxTv_SdtSDTTotComprovantes_AnosItem_Meses = new GXBaseCollection<SdtSDTTotComprovantes_AnosItem_MesesItem>( context, "SDTTotComprovantes.AnosItem.MesesItem", "");
            }
            return gxTv_SdtSDTTotComprovantes_AnosItem_Meses ;
         }
         // Replacing the collection detaches any instance handed out earlier, and null makes
         // ToJSON skip Meses.
         set {
            gxTv_SdtSDTTotComprovantes_AnosItem_Meses = value;
            SetDirty("Meses");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset; Ano keeps 0 and Meses stays null.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTTotComprovantes_AnosItem_Ano ;
      protected GXBaseCollection<SdtSDTTotComprovantes_AnosItem_MesesItem> gxTv_SdtSDTTotComprovantes_AnosItem_Meses=null ;
      #endregion
   }
}
