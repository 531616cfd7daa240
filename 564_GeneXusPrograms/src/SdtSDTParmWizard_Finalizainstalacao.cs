using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizard.Finalizainstalacao")]
   [XmlType(TypeName="SDTParmWizard.Finalizainstalacao" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizard_Finalizainstalacao : GxUserType
   {
      public SdtSDTParmWizard_Finalizainstalacao( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmWizard_Finalizainstalacao_Vdservername = "";
         gxTv_SdtSDTParmWizard_Finalizainstalacao_Wsname = "";
      }

      public SdtSDTParmWizard_Finalizainstalacao( IGxContext context )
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
         AddObjectProperty("Abriraplicacaoaoterminar", gxTpr_Abriraplicacaoaoterminar, false);
         AddObjectProperty("ProtocoloWS", gxTpr_Protocolows, false);
         AddObjectProperty("VDServerName", gxTpr_Vdservername, false);
         AddObjectProperty("WSCode", gxTpr_Wscode, false);
         AddObjectProperty("WSName", gxTpr_Wsname, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Abriraplicacaoaoterminar" )]
      [XmlElement(ElementName="Abriraplicacaoaoterminar"  )]
      public bool gxTpr_Abriraplicacaoaoterminar
      {
         get {
            return gxTv_SdtSDTParmWizard_Finalizainstalacao_Abriraplicacaoaoterminar ;
         }
         set {
            gxTv_SdtSDTParmWizard_Finalizainstalacao_Abriraplicacaoaoterminar = value;
            SetDirty("Abriraplicacaoaoterminar");
         }
      }

      [SoapElement(ElementName="ProtocoloWS" )]
      [XmlElement(ElementName="ProtocoloWS"  )]
      public short gxTpr_Protocolows
      {
         get {
            return gxTv_SdtSDTParmWizard_Finalizainstalacao_Protocolows ;
         }
         set {
            gxTv_SdtSDTParmWizard_Finalizainstalacao_Protocolows = value;
            SetDirty("Protocolows");
         }
      }

      [SoapElement(ElementName="VDServerName" )]
      [XmlElement(ElementName="VDServerName"  )]
      public string gxTpr_Vdservername
      {
         get {
            return gxTv_SdtSDTParmWizard_Finalizainstalacao_Vdservername ;
         }
         set {
            gxTv_SdtSDTParmWizard_Finalizainstalacao_Vdservername = value;
            SetDirty("Vdservername");
         }
      }

      [SoapElement(ElementName="WSCode" )]
      [XmlElement(ElementName="WSCode"  )]
      public short gxTpr_Wscode
      {
         get {
            return gxTv_SdtSDTParmWizard_Finalizainstalacao_Wscode ;
         }
         set {
            gxTv_SdtSDTParmWizard_Finalizainstalacao_Wscode = value;
            SetDirty("Wscode");
         }
      }

      [SoapElement(ElementName="WSName" )]
      [XmlElement(ElementName="WSName"  )]
      public string gxTpr_Wsname
      {
         get {
            return gxTv_SdtSDTParmWizard_Finalizainstalacao_Wsname ;
         }
         set {
            gxTv_SdtSDTParmWizard_Finalizainstalacao_Wsname = value;
            SetDirty("Wsname");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTParmWizard_Finalizainstalacao_Vdservername = "";
         gxTv_SdtSDTParmWizard_Finalizainstalacao_Wsname = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTParmWizard_Finalizainstalacao_Abriraplicacaoaoterminar ;
      protected short gxTv_SdtSDTParmWizard_Finalizainstalacao_Protocolows ;
      protected string gxTv_SdtSDTParmWizard_Finalizainstalacao_Vdservername ;
      protected short gxTv_SdtSDTParmWizard_Finalizainstalacao_Wscode ;
      protected string gxTv_SdtSDTParmWizard_Finalizainstalacao_Wsname ;
      #endregion
   }
}
