using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizardRet.Mensagemretorno")]
   [XmlType(TypeName="SDTParmWizardRet.Mensagemretorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizardRet_Mensagemretorno : GxUserType
   {
      public SdtSDTParmWizardRet_Mensagemretorno( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmWizardRet_Mensagemretorno_Errordsc = "";
      }

      public SdtSDTParmWizardRet_Mensagemretorno( IGxContext context )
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
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Mensagemretorno_Errorcode ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Mensagemretorno_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Mensagemretorno_Errordsc ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Mensagemretorno_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTParmWizardRet_Mensagemretorno_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTParmWizardRet_Mensagemretorno_Errorcode ;
      protected string gxTv_SdtSDTParmWizardRet_Mensagemretorno_Errordsc ;
      #endregion
   }
}
