using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="RetornoSolStatusItem")]
   [XmlType(TypeName="RetornoSolStatusItem" , Namespace="MGT-SGN")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtPRD020RetornoSolStatus_RetornoSolStatusItem : GxUserType
   {
      public SdtPRD020RetornoSolStatus_RetornoSolStatusItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Customerid = "";
         gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Licenseinfo = "";
         gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Mensagem = "";
      }

      public SdtPRD020RetornoSolStatus_RetornoSolStatusItem( IGxContext context )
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
         AddObjectProperty("Customerid", gxTpr_Customerid, false);
         AddObjectProperty("Licenseinfo", gxTpr_Licenseinfo, false);
         AddObjectProperty("Mensagem", gxTpr_Mensagem, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Customerid" )]
      [XmlElement(ElementName="Customerid"  )]
      public string gxTpr_Customerid
      {
         get {
            return gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Customerid ;
         }
         set {
            gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Customerid = value;
            SetDirty("Customerid");
         }
      }

      [SoapElement(ElementName="Licenseinfo" )]
      [XmlElement(ElementName="Licenseinfo"  )]
      public string gxTpr_Licenseinfo
      {
         get {
            return gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Licenseinfo ;
         }
         set {
            gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Licenseinfo = value;
            SetDirty("Licenseinfo");
         }
      }

      [SoapElement(ElementName="Mensagem" )]
      [XmlElement(ElementName="Mensagem"  )]
      public string gxTpr_Mensagem
      {
         get {
            return gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Mensagem ;
         }
         set {
            gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Mensagem = value;
            SetDirty("Mensagem");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Customerid = "";
         gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Licenseinfo = "";
         gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Mensagem = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Customerid ;
      protected string gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Licenseinfo ;
      protected string gxTv_SdtPRD020RetornoSolStatus_RetornoSolStatusItem_Mensagem ;
      #endregion
   }
}
