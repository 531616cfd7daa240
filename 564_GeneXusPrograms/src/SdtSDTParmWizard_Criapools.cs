using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizard.Criapools")]
   [XmlType(TypeName="SDTParmWizard.Criapools" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizard_Criapools : GxUserType
   {
      public SdtSDTParmWizard_Criapools( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmWizard_Criapools_Senhausupool = "";
         gxTv_SdtSDTParmWizard_Criapools_Usuariopool = "";
         gxTv_SdtSDTParmWizard_Criapools_Vdservername = "";
         gxTv_SdtSDTParmWizard_Criapools_Wsname = "";
      }

      public SdtSDTParmWizard_Criapools( IGxContext context )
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
         AddObjectProperty("IdentidadePool", gxTpr_Identidadepool, false);
         AddObjectProperty("SenhaUsuPool", gxTpr_Senhausupool, false);
         AddObjectProperty("UsuarioPool", gxTpr_Usuariopool, false);
         AddObjectProperty("VDServerName", gxTpr_Vdservername, false);
         AddObjectProperty("WSCode", gxTpr_Wscode, false);
         AddObjectProperty("WSName", gxTpr_Wsname, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="IdentidadePool" )]
      [XmlElement(ElementName="IdentidadePool"  )]
      public short gxTpr_Identidadepool
      {
         get {
            return gxTv_SdtSDTParmWizard_Criapools_Identidadepool ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criapools_Identidadepool = value;
            SetDirty("Identidadepool");
         }
      }

      [SoapElement(ElementName="SenhaUsuPool" )]
      [XmlElement(ElementName="SenhaUsuPool"  )]
      public string gxTpr_Senhausupool
      {
         get {
            return gxTv_SdtSDTParmWizard_Criapools_Senhausupool ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criapools_Senhausupool = value;
            SetDirty("Senhausupool");
         }
      }

      [SoapElement(ElementName="UsuarioPool" )]
      [XmlElement(ElementName="UsuarioPool"  )]
      public string gxTpr_Usuariopool
      {
         get {
            return gxTv_SdtSDTParmWizard_Criapools_Usuariopool ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criapools_Usuariopool = value;
            SetDirty("Usuariopool");
         }
      }

      [SoapElement(ElementName="VDServerName" )]
      [XmlElement(ElementName="VDServerName"  )]
      public string gxTpr_Vdservername
      {
         get {
            return gxTv_SdtSDTParmWizard_Criapools_Vdservername ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criapools_Vdservername = value;
            SetDirty("Vdservername");
         }
      }

      [SoapElement(ElementName="WSCode" )]
      [XmlElement(ElementName="WSCode"  )]
      public short gxTpr_Wscode
      {
         get {
            return gxTv_SdtSDTParmWizard_Criapools_Wscode ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criapools_Wscode = value;
            SetDirty("Wscode");
         }
      }

      [SoapElement(ElementName="WSName" )]
      [XmlElement(ElementName="WSName"  )]
      public string gxTpr_Wsname
      {
         get {
            return gxTv_SdtSDTParmWizard_Criapools_Wsname ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criapools_Wsname = value;
            SetDirty("Wsname");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTParmWizard_Criapools_Senhausupool = "";
         gxTv_SdtSDTParmWizard_Criapools_Usuariopool = "";
         gxTv_SdtSDTParmWizard_Criapools_Vdservername = "";
         gxTv_SdtSDTParmWizard_Criapools_Wsname = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTParmWizard_Criapools_Identidadepool ;
      protected string gxTv_SdtSDTParmWizard_Criapools_Senhausupool ;
      protected string gxTv_SdtSDTParmWizard_Criapools_Usuariopool ;
      protected string gxTv_SdtSDTParmWizard_Criapools_Vdservername ;
      protected short gxTv_SdtSDTParmWizard_Criapools_Wscode ;
      protected string gxTv_SdtSDTParmWizard_Criapools_Wsname ;
      #endregion
   }
}
