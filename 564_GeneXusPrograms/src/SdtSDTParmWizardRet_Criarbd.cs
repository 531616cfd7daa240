using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizardRet.Criarbd")]
   [XmlType(TypeName="SDTParmWizardRet.Criarbd" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizardRet_Criarbd : GxUserType
   {
      public SdtSDTParmWizardRet_Criarbd( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTParmWizardRet_Criarbd( IGxContext context )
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
         AddObjectProperty("Sucesso", gxTpr_Sucesso, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Sucesso" )]
      [XmlElement(ElementName="Sucesso"  )]
      public bool gxTpr_Sucesso
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Criarbd_Sucesso ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Criarbd_Sucesso = value;
            SetDirty("Sucesso");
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
      protected bool gxTv_SdtSDTParmWizardRet_Criarbd_Sucesso ;
      #endregion
   }
}
