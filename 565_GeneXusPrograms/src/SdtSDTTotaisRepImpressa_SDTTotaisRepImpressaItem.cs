using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTotaisRepImpressaItem")]
   [XmlType(TypeName="SDTTotaisRepImpressaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem : GxUserType
   {
      public SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Textototal = "";
      }

      public SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem( IGxContext context )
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
         AddObjectProperty("TextoTotal", gxTpr_Textototal, false);
         AddObjectProperty("ValorTotal", gxTpr_Valortotal, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="TextoTotal" )]
      [XmlElement(ElementName="TextoTotal"  )]
      public string gxTpr_Textototal
      {
         get {
            return gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Textototal ;
         }
         set {
            gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Textototal = value;
            SetDirty("Textototal");
         }
      }

      [SoapElement(ElementName="ValorTotal" )]
      [XmlElement(ElementName="ValorTotal"  )]
      public decimal gxTpr_Valortotal
      {
         get {
            return gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Valortotal ;
         }
         set {
            gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Valortotal = value;
            SetDirty("Valortotal");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Textototal = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Textototal ;
      protected decimal gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Valortotal ;
      #endregion
   }
}
