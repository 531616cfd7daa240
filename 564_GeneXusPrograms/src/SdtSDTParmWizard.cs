using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizard")]
   [XmlType(TypeName="SDTParmWizard" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizard : GxUserType
   {
      public SdtSDTParmWizard( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTParmWizard( IGxContext context )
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
         if ( gxTv_SdtSDTParmWizard_Cabecalho != null )
         {
            AddObjectProperty("Cabecalho", gxTv_SdtSDTParmWizard_Cabecalho, false);
         }
         if ( gxTv_SdtSDTParmWizard_Configuraarquivosbd != null )
         {
            AddObjectProperty("Configuraarquivosbd", gxTv_SdtSDTParmWizard_Configuraarquivosbd, false);
         }
         if ( gxTv_SdtSDTParmWizard_Criapools != null )
         {
            AddObjectProperty("Criapools", gxTv_SdtSDTParmWizard_Criapools, false);
         }
         if ( gxTv_SdtSDTParmWizard_Criarbd != null )
         {
            AddObjectProperty("Criarbd", gxTv_SdtSDTParmWizard_Criarbd, false);
         }
         if ( gxTv_SdtSDTParmWizard_Finalizainstalacao != null )
         {
            AddObjectProperty("Finalizainstalacao", gxTv_SdtSDTParmWizard_Finalizainstalacao, false);
         }
         if ( gxTv_SdtSDTParmWizard_Testaconexaobanco != null )
         {
            AddObjectProperty("Testaconexaobanco", gxTv_SdtSDTParmWizard_Testaconexaobanco, false);
         }
         if ( gxTv_SdtSDTParmWizard_Validadirvitualcriados != null )
         {
            AddObjectProperty("Validadirvitualcriados", gxTv_SdtSDTParmWizard_Validadirvitualcriados, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Cabecalho" )]
      [XmlElement(ElementName="Cabecalho"  )]
      public SdtSDTParmWizard_Cabecalho gxTpr_Cabecalho
      {
         get {
            if ( gxTv_SdtSDTParmWizard_Cabecalho == null )
            {
               gxTv_SdtSDTParmWizard_Cabecalho = new SdtSDTParmWizard_Cabecalho(context);
            }
            return gxTv_SdtSDTParmWizard_Cabecalho ;
         }
         set {
            gxTv_SdtSDTParmWizard_Cabecalho = value;
            SetDirty("Cabecalho");
         }
      }

      [SoapElement(ElementName="Configuraarquivosbd" )]
      [XmlElement(ElementName="Configuraarquivosbd"  )]
      public SdtSDTParmWizard_Configuraarquivosbd gxTpr_Configuraarquivosbd
      {
         get {
            if ( gxTv_SdtSDTParmWizard_Configuraarquivosbd == null )
            {
               gxTv_SdtSDTParmWizard_Configuraarquivosbd = new SdtSDTParmWizard_Configuraarquivosbd(context);
            }
            return gxTv_SdtSDTParmWizard_Configuraarquivosbd ;
         }
         set {
            gxTv_SdtSDTParmWizard_Configuraarquivosbd = value;
            SetDirty("Configuraarquivosbd");
         }
      }

      [SoapElement(ElementName="Criapools" )]
      [XmlElement(ElementName="Criapools"  )]
      public SdtSDTParmWizard_Criapools gxTpr_Criapools
      {
         get {
            if ( gxTv_SdtSDTParmWizard_Criapools == null )
            {
               gxTv_SdtSDTParmWizard_Criapools = new SdtSDTParmWizard_Criapools(context);
            }
            return gxTv_SdtSDTParmWizard_Criapools ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criapools = value;
            SetDirty("Criapools");
         }
      }

      [SoapElement(ElementName="Criarbd" )]
      [XmlElement(ElementName="Criarbd"  )]
      public SdtSDTParmWizard_Criarbd gxTpr_Criarbd
      {
         get {
            if ( gxTv_SdtSDTParmWizard_Criarbd == null )
            {
               gxTv_SdtSDTParmWizard_Criarbd = new SdtSDTParmWizard_Criarbd(context);
            }
            return gxTv_SdtSDTParmWizard_Criarbd ;
         }
         set {
            gxTv_SdtSDTParmWizard_Criarbd = value;
            SetDirty("Criarbd");
         }
      }

      [SoapElement(ElementName="Finalizainstalacao" )]
      [XmlElement(ElementName="Finalizainstalacao"  )]
      public SdtSDTParmWizard_Finalizainstalacao gxTpr_Finalizainstalacao
      {
         get {
            if ( gxTv_SdtSDTParmWizard_Finalizainstalacao == null )
            {
               gxTv_SdtSDTParmWizard_Finalizainstalacao = new SdtSDTParmWizard_Finalizainstalacao(context);
            }
            return gxTv_SdtSDTParmWizard_Finalizainstalacao ;
         }
         set {
            gxTv_SdtSDTParmWizard_Finalizainstalacao = value;
            SetDirty("Finalizainstalacao");
         }
      }

      [SoapElement(ElementName="Testaconexaobanco" )]
      [XmlElement(ElementName="Testaconexaobanco"  )]
      public SdtSDTParmWizard_Testaconexaobanco gxTpr_Testaconexaobanco
      {
         get {
            if ( gxTv_SdtSDTParmWizard_Testaconexaobanco == null )
            {
               gxTv_SdtSDTParmWizard_Testaconexaobanco = new SdtSDTParmWizard_Testaconexaobanco(context);
            }
            return gxTv_SdtSDTParmWizard_Testaconexaobanco ;
         }
         set {
            gxTv_SdtSDTParmWizard_Testaconexaobanco = value;
            SetDirty("Testaconexaobanco");
         }
      }

      [SoapElement(ElementName="Validadirvitualcriados" )]
      [XmlElement(ElementName="Validadirvitualcriados"  )]
      public SdtSDTParmWizard_Validadirvitualcriados gxTpr_Validadirvitualcriados
      {
         get {
            if ( gxTv_SdtSDTParmWizard_Validadirvitualcriados == null )
            {
               gxTv_SdtSDTParmWizard_Validadirvitualcriados = new SdtSDTParmWizard_Validadirvitualcriados(context);
            }
            return gxTv_SdtSDTParmWizard_Validadirvitualcriados ;
         }
         set {
            gxTv_SdtSDTParmWizard_Validadirvitualcriados = value;
            SetDirty("Validadirvitualcriados");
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
      protected SdtSDTParmWizard_Cabecalho gxTv_SdtSDTParmWizard_Cabecalho=null ;
      protected SdtSDTParmWizard_Configuraarquivosbd gxTv_SdtSDTParmWizard_Configuraarquivosbd=null ;
      protected SdtSDTParmWizard_Criapools gxTv_SdtSDTParmWizard_Criapools=null ;
      protected SdtSDTParmWizard_Criarbd gxTv_SdtSDTParmWizard_Criarbd=null ;
      protected SdtSDTParmWizard_Finalizainstalacao gxTv_SdtSDTParmWizard_Finalizainstalacao=null ;
      protected SdtSDTParmWizard_Testaconexaobanco gxTv_SdtSDTParmWizard_Testaconexaobanco=null ;
      protected SdtSDTParmWizard_Validadirvitualcriados gxTv_SdtSDTParmWizard_Validadirvitualcriados=null ;
      #endregion
   }
}
