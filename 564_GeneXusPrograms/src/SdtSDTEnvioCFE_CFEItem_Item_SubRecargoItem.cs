/*
 * Carries a short under SubRecaRecargoTipo and a decimal under SubRecaRecargoVal as a GxUserType.
 * The element attributes expose them to XmlSerializer and SOAP, and ToJSON exposes them to JSON.
 * Setters store the value and then call SetDirty with the member name. The context constructor
 * stores the context and calls initialize, which leaves both numbers at their default of zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Item.SubRecargoItem")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Item.SubRecargoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem : GxUserType
   {
      public SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context goes onto the inherited field before initialize runs.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // mapper is created lazily on the first call from any instance and is shared afterwards.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // Nothing in the class fills the table, so the result is null for any key, and a null key
         // throws ArgumentNullException.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Both keys repeat the XmlElement names, so JSON and XML name each value the same way.
         AddObjectProperty("SubRecaRecargoTipo", gxTpr_Subrecarecargotipo, false);
         AddObjectProperty("SubRecaRecargoVal", gxTpr_Subrecarecargoval, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SubRecaRecargoTipo" )]
      [XmlElement(ElementName="SubRecaRecargoTipo"  )]
      public short gxTpr_Subrecarecargotipo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargotipo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargotipo = value;
            // The name passed to SetDirty is the lower-case member form, not the element name
            // SubRecaRecargoTipo.
            SetDirty("Subrecarecargotipo");
         }
      }

      [SoapElement(ElementName="SubRecaRecargoVal" )]
      [XmlElement(ElementName="SubRecaRecargoVal"  )]
      public decimal gxTpr_Subrecarecargoval
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargoval ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargoval = value;
            SetDirty("Subrecarecargoval");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargotipo ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem_Subrecarecargoval ;
      #endregion
   }
}
