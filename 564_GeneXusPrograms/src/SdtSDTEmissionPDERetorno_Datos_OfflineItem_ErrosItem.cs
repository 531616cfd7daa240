using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmissionPDERetorno.Datos.OfflineItem.ErrosItem")]
   [XmlType(TypeName="SDTEmissionPDERetorno.Datos.OfflineItem.ErrosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem : GxUserType
   {
      public SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem_Errorcode = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem_Errordsc = "";
      }

      public SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem( IGxContext context )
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
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public string gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem_Errorcode ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem_Errordsc ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem_Errorcode = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem_Errorcode ;
      protected string gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem_Errordsc ;
      #endregion
   }
}
