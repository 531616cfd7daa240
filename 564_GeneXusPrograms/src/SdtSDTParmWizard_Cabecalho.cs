using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizard.Cabecalho")]
   [XmlType(TypeName="SDTParmWizard.Cabecalho" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizard_Cabecalho : GxUserType
   {
      public SdtSDTParmWizard_Cabecalho( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTParmWizard_Cabecalho( IGxContext context )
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
         AddObjectProperty("Acao", gxTpr_Acao, false);
         AddObjectProperty("ModuloDorraVia", gxTpr_Modulodorravia, false);
         AddObjectProperty("ModuloFirma", gxTpr_Modulofirma, false);
         AddObjectProperty("ModuloWeb", gxTpr_Moduloweb, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Acao" )]
      [XmlElement(ElementName="Acao"  )]
      public short gxTpr_Acao
      {
         get {
            return gxTv_SdtSDTParmWizard_Cabecalho_Acao ;
         }
         set {
            gxTv_SdtSDTParmWizard_Cabecalho_Acao = value;
            SetDirty("Acao");
         }
      }

      [SoapElement(ElementName="ModuloDorraVia" )]
      [XmlElement(ElementName="ModuloDorraVia"  )]
      public bool gxTpr_Modulodorravia
      {
         get {
            return gxTv_SdtSDTParmWizard_Cabecalho_Modulodorravia ;
         }
         set {
            gxTv_SdtSDTParmWizard_Cabecalho_Modulodorravia = value;
            SetDirty("Modulodorravia");
         }
      }

      [SoapElement(ElementName="ModuloFirma" )]
      [XmlElement(ElementName="ModuloFirma"  )]
      public bool gxTpr_Modulofirma
      {
         get {
            return gxTv_SdtSDTParmWizard_Cabecalho_Modulofirma ;
         }
         set {
            gxTv_SdtSDTParmWizard_Cabecalho_Modulofirma = value;
            SetDirty("Modulofirma");
         }
      }

      [SoapElement(ElementName="ModuloWeb" )]
      [XmlElement(ElementName="ModuloWeb"  )]
      public bool gxTpr_Moduloweb
      {
         get {
            return gxTv_SdtSDTParmWizard_Cabecalho_Moduloweb ;
         }
         set {
            gxTv_SdtSDTParmWizard_Cabecalho_Moduloweb = value;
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
      protected short gxTv_SdtSDTParmWizard_Cabecalho_Acao ;
      protected bool gxTv_SdtSDTParmWizard_Cabecalho_Modulodorravia ;
      protected bool gxTv_SdtSDTParmWizard_Cabecalho_Modulofirma ;
      protected bool gxTv_SdtSDTParmWizard_Cabecalho_Moduloweb ;
      #endregion
   }
}
