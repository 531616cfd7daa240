using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizardRet.Configuraarquivosbd")]
   [XmlType(TypeName="SDTParmWizardRet.Configuraarquivosbd" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizardRet_Configuraarquivosbd : GxUserType
   {
      public SdtSDTParmWizardRet_Configuraarquivosbd( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmWizardRet_Configuraarquivosbd_Resultado = "";
      }

      public SdtSDTParmWizardRet_Configuraarquivosbd( IGxContext context )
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
         AddObjectProperty("Resultado", gxTpr_Resultado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Resultado" )]
      [XmlElement(ElementName="Resultado"  )]
      public string gxTpr_Resultado
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Configuraarquivosbd_Resultado ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Configuraarquivosbd_Resultado = value;
            SetDirty("Resultado");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTParmWizardRet_Configuraarquivosbd_Resultado = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTParmWizardRet_Configuraarquivosbd_Resultado ;
      #endregion
   }
}
