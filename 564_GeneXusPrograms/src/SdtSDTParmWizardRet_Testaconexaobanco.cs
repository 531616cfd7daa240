using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizardRet.Testaconexaobanco")]
   [XmlType(TypeName="SDTParmWizardRet.Testaconexaobanco" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizardRet_Testaconexaobanco : GxUserType
   {
      public SdtSDTParmWizardRet_Testaconexaobanco( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmWizardRet_Testaconexaobanco_Connectionstate = "";
      }

      public SdtSDTParmWizardRet_Testaconexaobanco( IGxContext context )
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
         AddObjectProperty("ConnectionState", gxTpr_Connectionstate, false);
         AddObjectProperty("isCriaBase", gxTpr_Iscriabase, false);
         AddObjectProperty("isFalhaValidacoesBasicas", gxTpr_Isfalhavalidacoesbasicas, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ConnectionState" )]
      [XmlElement(ElementName="ConnectionState"  )]
      public string gxTpr_Connectionstate
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Testaconexaobanco_Connectionstate ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Testaconexaobanco_Connectionstate = value;
            SetDirty("Connectionstate");
         }
      }

      [SoapElement(ElementName="isCriaBase" )]
      [XmlElement(ElementName="isCriaBase"  )]
      public bool gxTpr_Iscriabase
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Testaconexaobanco_Iscriabase ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Testaconexaobanco_Iscriabase = value;
            SetDirty("Iscriabase");
         }
      }

      [SoapElement(ElementName="isFalhaValidacoesBasicas" )]
      [XmlElement(ElementName="isFalhaValidacoesBasicas"  )]
      public bool gxTpr_Isfalhavalidacoesbasicas
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Testaconexaobanco_Isfalhavalidacoesbasicas ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Testaconexaobanco_Isfalhavalidacoesbasicas = value;
            SetDirty("Isfalhavalidacoesbasicas");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTParmWizardRet_Testaconexaobanco_Connectionstate = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTParmWizardRet_Testaconexaobanco_Connectionstate ;
      protected bool gxTv_SdtSDTParmWizardRet_Testaconexaobanco_Iscriabase ;
      protected bool gxTv_SdtSDTParmWizardRet_Testaconexaobanco_Isfalhavalidacoesbasicas ;
      #endregion
   }
}
