/*
 * Root of a second tree with the same Anos/Meses/Empresas/Sucursales shape as SdtSDTTotCFE. It
 * holds only a lazily created collection of SdtSDTTotComprovantes_AnosItem. XML writes it as Anos
 * wrapping AnosItem children. JSON writes "Anos" only when the field is non-null, so an untouched
 * object yields no properties.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTotComprovantes")]
   [XmlType(TypeName="SDTTotComprovantes" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTotComprovantes : GxUserType
   {
      /// <summary>
      /// Nothing is assigned here; the collection stays null until it is first read or set.
      /// </summary>
      public SdtSDTTotComprovantes( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTTotComprovantes( IGxContext context )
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
         // Uses the field, not gxTpr_Anos, so that converting to JSON never creates the collection
         // as a side effect.
         if ( gxTv_SdtSDTTotComprovantes_Anos != null )
         {
            AddObjectProperty("Anos", gxTv_SdtSDTTotComprovantes_Anos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Anos" )]
      [XmlArray(ElementName="Anos"  )]
      [XmlArrayItemAttribute(ElementName="AnosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTTotComprovantes_AnosItem> gxTpr_Anos
      {
         get {
            if ( gxTv_SdtSDTTotComprovantes_Anos == null )
            {
               // The item type name matches the XmlType declared on
               // SdtSDTTotComprovantes_AnosItem.
               gxTv_SdtSDTTotComprovantes_Anos = new GXBaseCollection<SdtSDTTotComprovantes_AnosItem>( context, "SDTTotComprovantes.AnosItem", "");
            }
            return gxTv_SdtSDTTotComprovantes_Anos ;
         }
         set {
            // Null is accepted and later replaced by an empty collection on the next read.
            gxTv_SdtSDTTotComprovantes_Anos = value;
            SetDirty("Anos");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to reset.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTTotComprovantes_AnosItem> gxTv_SdtSDTTotComprovantes_Anos=null ;
      #endregion
   }
}
