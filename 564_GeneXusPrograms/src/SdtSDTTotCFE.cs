/*
 * Root container whose only content is a lazily created collection of SdtSDTTotCFE_AnosItem, which
 * nests the Meses, Empresas, Sucursales and Tipos levels beneath it. XML writes the collection as
 * an Anos element wrapping AnosItem children. JSON writes "Anos" only when the field is non-null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTotCFE")]
   [XmlType(TypeName="SDTTotCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTotCFE : GxUserType
   {
      /// <summary>
      /// Nothing is set here. The only field is the collection, which stays null until it is first
      /// read.
      /// </summary>
      public SdtSDTTotCFE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTTotCFE( IGxContext context )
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
         // Reads the field instead of the lazy getter, so an object whose Anos was never touched
         // produces JSON with no properties at all.
         if ( gxTv_SdtSDTTotCFE_Anos != null )
         {
            AddObjectProperty("Anos", gxTv_SdtSDTTotCFE_Anos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Anos" )]
      [XmlArray(ElementName="Anos"  )]
      [XmlArrayItemAttribute(ElementName="AnosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTTotCFE_AnosItem> gxTpr_Anos
      {
         get {
            if ( gxTv_SdtSDTTotCFE_Anos == null )
            {
               // The item type name passed here matches the XmlType name declared on
               // SdtSDTTotCFE_AnosItem.
               gxTv_SdtSDTTotCFE_Anos = new GXBaseCollection<SdtSDTTotCFE_AnosItem>( context, "SDTTotCFE.AnosItem", "");
            }
            return gxTv_SdtSDTTotCFE_Anos ;
         }
         set {
            // Assigning null is allowed. ToJSON then skips Anos, and the next get creates a fresh
            // empty collection.
            gxTv_SdtSDTTotCFE_Anos = value;
            SetDirty("Anos");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset, because the class holds no string fields.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTTotCFE_AnosItem> gxTv_SdtSDTTotCFE_Anos=null ;
      #endregion
   }
}
