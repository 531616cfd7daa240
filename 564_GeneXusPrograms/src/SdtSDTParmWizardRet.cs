using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizardRet")]
   [XmlType(TypeName="SDTParmWizardRet" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizardRet : GxUserType
   {
      public SdtSDTParmWizardRet( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTParmWizardRet( IGxContext context )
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
         if ( gxTv_SdtSDTParmWizardRet_Configuraarquivosbd != null )
         {
            AddObjectProperty("Configuraarquivosbd", gxTv_SdtSDTParmWizardRet_Configuraarquivosbd, false);
         }
         if ( gxTv_SdtSDTParmWizardRet_Criapools != null )
         {
            AddObjectProperty("Criapools", gxTv_SdtSDTParmWizardRet_Criapools, false);
         }
         if ( gxTv_SdtSDTParmWizardRet_Criarbd != null )
         {
            AddObjectProperty("Criarbd", gxTv_SdtSDTParmWizardRet_Criarbd, false);
         }
         if ( gxTv_SdtSDTParmWizardRet_Finalizainstalacao != null )
         {
            AddObjectProperty("Finalizainstalacao", gxTv_SdtSDTParmWizardRet_Finalizainstalacao, false);
         }
         if ( gxTv_SdtSDTParmWizardRet_Mensagemretorno != null )
         {
            AddObjectProperty("Mensagemretorno", gxTv_SdtSDTParmWizardRet_Mensagemretorno, false);
         }
         if ( gxTv_SdtSDTParmWizardRet_Modulosinstalados != null )
         {
            AddObjectProperty("Modulosinstalados", gxTv_SdtSDTParmWizardRet_Modulosinstalados, false);
         }
         if ( gxTv_SdtSDTParmWizardRet_Requisitossistema != null )
         {
            AddObjectProperty("Requisitossistema", gxTv_SdtSDTParmWizardRet_Requisitossistema, false);
         }
         if ( gxTv_SdtSDTParmWizardRet_Sitesiis != null )
         {
            AddObjectProperty("Sitesiis", gxTv_SdtSDTParmWizardRet_Sitesiis, false);
         }
         if ( gxTv_SdtSDTParmWizardRet_Testaconexaobanco != null )
         {
            AddObjectProperty("Testaconexaobanco", gxTv_SdtSDTParmWizardRet_Testaconexaobanco, false);
         }
         if ( gxTv_SdtSDTParmWizardRet_Tipodbms != null )
         {
            AddObjectProperty("Tipodbms", gxTv_SdtSDTParmWizardRet_Tipodbms, false);
         }
         if ( gxTv_SdtSDTParmWizardRet_Validadirvirtualcriados != null )
         {
            AddObjectProperty("Validadirvirtualcriados", gxTv_SdtSDTParmWizardRet_Validadirvirtualcriados, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Configuraarquivosbd" )]
      [XmlElement(ElementName="Configuraarquivosbd"  )]
      public SdtSDTParmWizardRet_Configuraarquivosbd gxTpr_Configuraarquivosbd
      {
         get {
            if ( gxTv_SdtSDTParmWizardRet_Configuraarquivosbd == null )
            {
               gxTv_SdtSDTParmWizardRet_Configuraarquivosbd = new SdtSDTParmWizardRet_Configuraarquivosbd(context);
            }
            return gxTv_SdtSDTParmWizardRet_Configuraarquivosbd ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Configuraarquivosbd = value;
            SetDirty("Configuraarquivosbd");
         }
      }

      [SoapElement(ElementName="Criapools" )]
      [XmlElement(ElementName="Criapools"  )]
      public SdtSDTParmWizardRet_Criapools gxTpr_Criapools
      {
         get {
            if ( gxTv_SdtSDTParmWizardRet_Criapools == null )
            {
               gxTv_SdtSDTParmWizardRet_Criapools = new SdtSDTParmWizardRet_Criapools(context);
            }
            return gxTv_SdtSDTParmWizardRet_Criapools ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Criapools = value;
            SetDirty("Criapools");
         }
      }

      [SoapElement(ElementName="Criarbd" )]
      [XmlElement(ElementName="Criarbd"  )]
      public SdtSDTParmWizardRet_Criarbd gxTpr_Criarbd
      {
         get {
            if ( gxTv_SdtSDTParmWizardRet_Criarbd == null )
            {
               gxTv_SdtSDTParmWizardRet_Criarbd = new SdtSDTParmWizardRet_Criarbd(context);
            }
            return gxTv_SdtSDTParmWizardRet_Criarbd ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Criarbd = value;
            SetDirty("Criarbd");
         }
      }

      [SoapElement(ElementName="Finalizainstalacao" )]
      [XmlElement(ElementName="Finalizainstalacao"  )]
      public SdtSDTParmWizardRet_Finalizainstalacao gxTpr_Finalizainstalacao
      {
         get {
            if ( gxTv_SdtSDTParmWizardRet_Finalizainstalacao == null )
            {
               gxTv_SdtSDTParmWizardRet_Finalizainstalacao = new SdtSDTParmWizardRet_Finalizainstalacao(context);
            }
            return gxTv_SdtSDTParmWizardRet_Finalizainstalacao ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Finalizainstalacao = value;
            SetDirty("Finalizainstalacao");
         }
      }

      [SoapElement(ElementName="Mensagemretorno" )]
      [XmlElement(ElementName="Mensagemretorno"  )]
      public SdtSDTParmWizardRet_Mensagemretorno gxTpr_Mensagemretorno
      {
         get {
            if ( gxTv_SdtSDTParmWizardRet_Mensagemretorno == null )
            {
               gxTv_SdtSDTParmWizardRet_Mensagemretorno = new SdtSDTParmWizardRet_Mensagemretorno(context);
            }
            return gxTv_SdtSDTParmWizardRet_Mensagemretorno ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Mensagemretorno = value;
            SetDirty("Mensagemretorno");
         }
      }

      [SoapElement(ElementName="Modulosinstalados" )]
      [XmlElement(ElementName="Modulosinstalados"  )]
      public SdtSDTParmWizardRet_Modulosinstalados gxTpr_Modulosinstalados
      {
         get {
            if ( gxTv_SdtSDTParmWizardRet_Modulosinstalados == null )
            {
               gxTv_SdtSDTParmWizardRet_Modulosinstalados = new SdtSDTParmWizardRet_Modulosinstalados(context);
            }
            return gxTv_SdtSDTParmWizardRet_Modulosinstalados ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Modulosinstalados = value;
            SetDirty("Modulosinstalados");
         }
      }

      [SoapElement(ElementName="Requisitossistema" )]
      [XmlElement(ElementName="Requisitossistema"  )]
      public SdtSDTParmWizardRet_Requisitossistema gxTpr_Requisitossistema
      {
         get {
            if ( gxTv_SdtSDTParmWizardRet_Requisitossistema == null )
            {
               gxTv_SdtSDTParmWizardRet_Requisitossistema = new SdtSDTParmWizardRet_Requisitossistema(context);
            }
            return gxTv_SdtSDTParmWizardRet_Requisitossistema ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Requisitossistema = value;
            SetDirty("Requisitossistema");
         }
      }

      [SoapElement(ElementName="Sitesiis" )]
      [XmlElement(ElementName="Sitesiis"  )]
      public SdtSDTParmWizardRet_Sitesiis gxTpr_Sitesiis
      {
         get {
            if ( gxTv_SdtSDTParmWizardRet_Sitesiis == null )
            {
               gxTv_SdtSDTParmWizardRet_Sitesiis = new SdtSDTParmWizardRet_Sitesiis(context);
            }
            return gxTv_SdtSDTParmWizardRet_Sitesiis ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Sitesiis = value;
            SetDirty("Sitesiis");
         }
      }

      [SoapElement(ElementName="Testaconexaobanco" )]
      [XmlElement(ElementName="Testaconexaobanco"  )]
      public SdtSDTParmWizardRet_Testaconexaobanco gxTpr_Testaconexaobanco
      {
         get {
            if ( gxTv_SdtSDTParmWizardRet_Testaconexaobanco == null )
            {
               gxTv_SdtSDTParmWizardRet_Testaconexaobanco = new SdtSDTParmWizardRet_Testaconexaobanco(context);
            }
            return gxTv_SdtSDTParmWizardRet_Testaconexaobanco ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Testaconexaobanco = value;
            SetDirty("Testaconexaobanco");
         }
      }

      [SoapElement(ElementName="Tipodbms" )]
      [XmlElement(ElementName="Tipodbms"  )]
      public SdtSDTParmWizardRet_Tipodbms gxTpr_Tipodbms
      {
         get {
            if ( gxTv_SdtSDTParmWizardRet_Tipodbms == null )
            {
               gxTv_SdtSDTParmWizardRet_Tipodbms = new SdtSDTParmWizardRet_Tipodbms(context);
            }
            return gxTv_SdtSDTParmWizardRet_Tipodbms ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Tipodbms = value;
            SetDirty("Tipodbms");
         }
      }

      [SoapElement(ElementName="Validadirvirtualcriados" )]
      [XmlElement(ElementName="Validadirvirtualcriados"  )]
      public SdtSDTParmWizardRet_Validadirvirtualcriados gxTpr_Validadirvirtualcriados
      {
         get {
            if ( gxTv_SdtSDTParmWizardRet_Validadirvirtualcriados == null )
            {
               gxTv_SdtSDTParmWizardRet_Validadirvirtualcriados = new SdtSDTParmWizardRet_Validadirvirtualcriados(context);
            }
            return gxTv_SdtSDTParmWizardRet_Validadirvirtualcriados ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Validadirvirtualcriados = value;
            SetDirty("Validadirvirtualcriados");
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
      protected SdtSDTParmWizardRet_Configuraarquivosbd gxTv_SdtSDTParmWizardRet_Configuraarquivosbd=null ;
      protected SdtSDTParmWizardRet_Criapools gxTv_SdtSDTParmWizardRet_Criapools=null ;
      protected SdtSDTParmWizardRet_Criarbd gxTv_SdtSDTParmWizardRet_Criarbd=null ;
      protected SdtSDTParmWizardRet_Finalizainstalacao gxTv_SdtSDTParmWizardRet_Finalizainstalacao=null ;
      protected SdtSDTParmWizardRet_Mensagemretorno gxTv_SdtSDTParmWizardRet_Mensagemretorno=null ;
      protected SdtSDTParmWizardRet_Modulosinstalados gxTv_SdtSDTParmWizardRet_Modulosinstalados=null ;
      protected SdtSDTParmWizardRet_Requisitossistema gxTv_SdtSDTParmWizardRet_Requisitossistema=null ;
      protected SdtSDTParmWizardRet_Sitesiis gxTv_SdtSDTParmWizardRet_Sitesiis=null ;
      protected SdtSDTParmWizardRet_Testaconexaobanco gxTv_SdtSDTParmWizardRet_Testaconexaobanco=null ;
      protected SdtSDTParmWizardRet_Tipodbms gxTv_SdtSDTParmWizardRet_Tipodbms=null ;
      protected SdtSDTParmWizardRet_Validadirvirtualcriados gxTv_SdtSDTParmWizardRet_Validadirvirtualcriados=null ;
      #endregion
   }
}
