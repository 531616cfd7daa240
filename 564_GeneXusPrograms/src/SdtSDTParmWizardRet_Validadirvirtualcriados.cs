using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizardRet.Validadirvirtualcriados")]
   [XmlType(TypeName="SDTParmWizardRet.Validadirvirtualcriados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizardRet_Validadirvirtualcriados : GxUserType
   {
      public SdtSDTParmWizardRet_Validadirvirtualcriados( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTParmWizardRet_Validadirvirtualcriados( IGxContext context )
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
         AddObjectProperty("DiretoriosVirtuaisExistem", gxTpr_Diretoriosvirtuaisexistem, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DiretoriosVirtuaisExistem" )]
      [XmlElement(ElementName="DiretoriosVirtuaisExistem"  )]
      public bool gxTpr_Diretoriosvirtuaisexistem
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Validadirvirtualcriados_Diretoriosvirtuaisexistem ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Validadirvirtualcriados_Diretoriosvirtuaisexistem = value;
            SetDirty("Diretoriosvirtuaisexistem");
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
      protected bool gxTv_SdtSDTParmWizardRet_Validadirvirtualcriados_Diretoriosvirtuaisexistem ;
      #endregion
   }
}
