using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizardRet.Modulosinstalados")]
   [XmlType(TypeName="SDTParmWizardRet.Modulosinstalados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizardRet_Modulosinstalados : GxUserType
   {
      public SdtSDTParmWizardRet_Modulosinstalados( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTParmWizardRet_Modulosinstalados( IGxContext context )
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
         AddObjectProperty("ModuloDorraVia", gxTpr_Modulodorravia, false);
         AddObjectProperty("ModuloFirma", gxTpr_Modulofirma, false);
         AddObjectProperty("ModuloWeb", gxTpr_Moduloweb, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ModuloDorraVia" )]
      [XmlElement(ElementName="ModuloDorraVia"  )]
      public bool gxTpr_Modulodorravia
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Modulosinstalados_Modulodorravia ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Modulosinstalados_Modulodorravia = value;
            SetDirty("Modulodorravia");
         }
      }

      [SoapElement(ElementName="ModuloFirma" )]
      [XmlElement(ElementName="ModuloFirma"  )]
      public bool gxTpr_Modulofirma
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Modulosinstalados_Modulofirma ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Modulosinstalados_Modulofirma = value;
            SetDirty("Modulofirma");
         }
      }

      [SoapElement(ElementName="ModuloWeb" )]
      [XmlElement(ElementName="ModuloWeb"  )]
      public bool gxTpr_Moduloweb
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Modulosinstalados_Moduloweb ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Modulosinstalados_Moduloweb = value;
            SetDirty("Moduloweb");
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
      protected bool gxTv_SdtSDTParmWizardRet_Modulosinstalados_Modulodorravia ;
      protected bool gxTv_SdtSDTParmWizardRet_Modulosinstalados_Modulofirma ;
      protected bool gxTv_SdtSDTParmWizardRet_Modulosinstalados_Moduloweb ;
      #endregion
   }
}
