using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizardRet.Criapools")]
   [XmlType(TypeName="SDTParmWizardRet.Criapools" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizardRet_Criapools : GxUserType
   {
      public SdtSDTParmWizardRet_Criapools( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmWizardRet_Criapools_Mensagemalertadiretoriovirtual = "";
         gxTv_SdtSDTParmWizardRet_Criapools_Mensagemalertapool = "";
      }

      public SdtSDTParmWizardRet_Criapools( IGxContext context )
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
         AddObjectProperty("MensagemAlertaDiretorioVirtual", gxTpr_Mensagemalertadiretoriovirtual, false);
         AddObjectProperty("MensagemAlertaPool", gxTpr_Mensagemalertapool, false);
         AddObjectProperty("Sucesso", gxTpr_Sucesso, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="MensagemAlertaDiretorioVirtual" )]
      [XmlElement(ElementName="MensagemAlertaDiretorioVirtual"  )]
      public string gxTpr_Mensagemalertadiretoriovirtual
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Criapools_Mensagemalertadiretoriovirtual ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Criapools_Mensagemalertadiretoriovirtual = value;
            SetDirty("Mensagemalertadiretoriovirtual");
         }
      }

      [SoapElement(ElementName="MensagemAlertaPool" )]
      [XmlElement(ElementName="MensagemAlertaPool"  )]
      public string gxTpr_Mensagemalertapool
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Criapools_Mensagemalertapool ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Criapools_Mensagemalertapool = value;
            SetDirty("Mensagemalertapool");
         }
      }

      [SoapElement(ElementName="Sucesso" )]
      [XmlElement(ElementName="Sucesso"  )]
      public bool gxTpr_Sucesso
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Criapools_Sucesso ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Criapools_Sucesso = value;
            SetDirty("Sucesso");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTParmWizardRet_Criapools_Mensagemalertadiretoriovirtual = "";
         gxTv_SdtSDTParmWizardRet_Criapools_Mensagemalertapool = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTParmWizardRet_Criapools_Mensagemalertadiretoriovirtual ;
      protected string gxTv_SdtSDTParmWizardRet_Criapools_Mensagemalertapool ;
      protected bool gxTv_SdtSDTParmWizardRet_Criapools_Sucesso ;
      #endregion
   }
}
