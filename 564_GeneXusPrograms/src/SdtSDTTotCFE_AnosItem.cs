/*
 * One entry of the SDTTotCFE Anos collection: a short Ano value plus a lazily created collection
 * of SdtSDTTotCFE_AnosItem_MesesItem. The properties map to the XML elements Ano and Meses, and
 * Meses wraps MesesItem children. ToJSON always writes Ano, and writes Meses only once that
 * collection has been read or assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTotCFE.AnosItem")]
   [XmlType(TypeName="SDTTotCFE.AnosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTotCFE_AnosItem : GxUserType
   {
      public SdtSDTTotCFE_AnosItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTTotCFE_AnosItem( IGxContext context )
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
         // Ano is a value type, so it is always written, and as 0 when it was never set.
         AddObjectProperty("Ano", gxTpr_Ano, false);
         if ( gxTv_SdtSDTTotCFE_AnosItem_Meses != null )
         {
            AddObjectProperty("Meses", gxTv_SdtSDTTotCFE_AnosItem_Meses, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as a short, so only values from -32768 to 32767 can be held.
      /// </summary>
      [SoapElement(ElementName="Ano" )]
      [XmlElement(ElementName="Ano"  )]
      public short gxTpr_Ano
      {
         get {
            return gxTv_SdtSDTTotCFE_AnosItem_Ano ;
         }
         set {
            gxTv_SdtSDTTotCFE_AnosItem_Ano = value;
            SetDirty("Ano");
         }
      }

      [SoapElement(ElementName="Meses" )]
      [XmlArray(ElementName="Meses"  )]
      [XmlArrayItemAttribute(ElementName="MesesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTTotCFE_AnosItem_MesesItem> gxTpr_Meses
      {
         // The first read creates an empty collection bound to this object's context. From then on
         // ToJSON emits Meses even when it has no items.
         get {
            if ( gxTv_SdtSDTTotCFE_AnosItem_Meses == null )
            {
               gxTv_SdtSDTTotCFE_AnosItem_Meses = new GXBaseCollection<SdtSDTTotCFE_AnosItem_MesesItem>( context, "SDTTotCFE.AnosItem.MesesItem", "");
            }
            return gxTv_SdtSDTTotCFE_AnosItem_Meses ;
         }
         // Replacing the collection detaches the previous instance, so items added through an
         // earlier reference no longer belong to this object.
         set {
            gxTv_SdtSDTTotCFE_AnosItem_Meses = value;
            SetDirty("Meses");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There are no strings or collections to reset, and Ano keeps its default of 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTTotCFE_AnosItem_Ano ;
      protected GXBaseCollection<SdtSDTTotCFE_AnosItem_MesesItem> gxTv_SdtSDTTotCFE_AnosItem_Meses=null ;
      #endregion
   }
}
