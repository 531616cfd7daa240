using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizardRet.Finalizainstalacao")]
   [XmlType(TypeName="SDTParmWizardRet.Finalizainstalacao" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizardRet_Finalizainstalacao : GxUserType
   {
      public SdtSDTParmWizardRet_Finalizainstalacao( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTParmWizardRet_Finalizainstalacao( IGxContext context )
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
         AddObjectProperty("ArquivosConfigurados", gxTpr_Arquivosconfigurados, false);
         AddObjectProperty("ErroCertificado", gxTpr_Errocertificado, false);
         AddObjectProperty("ErroGravarRegistro", gxTpr_Errogravarregistro, false);
         AddObjectProperty("ErroPanelControl", gxTpr_Erropanelcontrol, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ArquivosConfigurados" )]
      [XmlElement(ElementName="ArquivosConfigurados"  )]
      public bool gxTpr_Arquivosconfigurados
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Finalizainstalacao_Arquivosconfigurados ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Finalizainstalacao_Arquivosconfigurados = value;
            SetDirty("Arquivosconfigurados");
         }
      }

      [SoapElement(ElementName="ErroCertificado" )]
      [XmlElement(ElementName="ErroCertificado"  )]
      public bool gxTpr_Errocertificado
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Finalizainstalacao_Errocertificado ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Finalizainstalacao_Errocertificado = value;
            SetDirty("Errocertificado");
         }
      }

      [SoapElement(ElementName="ErroGravarRegistro" )]
      [XmlElement(ElementName="ErroGravarRegistro"  )]
      public bool gxTpr_Errogravarregistro
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Finalizainstalacao_Errogravarregistro ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Finalizainstalacao_Errogravarregistro = value;
            SetDirty("Errogravarregistro");
         }
      }

      [SoapElement(ElementName="ErroPanelControl" )]
      [XmlElement(ElementName="ErroPanelControl"  )]
      public bool gxTpr_Erropanelcontrol
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Finalizainstalacao_Erropanelcontrol ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Finalizainstalacao_Erropanelcontrol = value;
            SetDirty("Erropanelcontrol");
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
      protected bool gxTv_SdtSDTParmWizardRet_Finalizainstalacao_Arquivosconfigurados ;
      protected bool gxTv_SdtSDTParmWizardRet_Finalizainstalacao_Errocertificado ;
      protected bool gxTv_SdtSDTParmWizardRet_Finalizainstalacao_Errogravarregistro ;
      protected bool gxTv_SdtSDTParmWizardRet_Finalizainstalacao_Erropanelcontrol ;
      #endregion
   }
}
