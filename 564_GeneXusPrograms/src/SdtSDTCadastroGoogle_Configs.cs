/*
 * Holds the Configs values nested in the user record: EmpCodigo as a long and Modo and
 * TelaAnterior as text. It has the same structure as its parent: attributes for XML, ToJSON for
 * JSON, and SetDirty on every setter. The parent's getter creates it lazily and passes its own
 * context in.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCadastroGoogle.Configs")]
   [XmlType(TypeName="SDTCadastroGoogle.Configs" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCadastroGoogle_Configs : GxUserType
   {
      /// <summary>
      /// Sets the two strings to empty so deserialized objects never hold null for them; EmpCodigo
      /// stays 0 and context stays unset.
      /// </summary>
      public SdtSDTCadastroGoogle_Configs( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCadastroGoogle_Configs_Modo = "";
         gxTv_SdtSDTCadastroGoogle_Configs_Telaanterior = "";
      }

      public SdtSDTCadastroGoogle_Configs( IGxContext context )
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

      /// <summary>
      /// All three values are scalars and are always written; a zero EmpCodigo or an empty Modo
      /// still appears in the output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("Modo", gxTpr_Modo, false);
         AddObjectProperty("TelaAnterior", gxTpr_Telaanterior, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A long with default 0; the value is stored as given, with no range or existence check.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTCadastroGoogle_Configs_Empcodigo ;
         }
         set {
            gxTv_SdtSDTCadastroGoogle_Configs_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="Modo" )]
      [XmlElement(ElementName="Modo"  )]
      public string gxTpr_Modo
      {
         get {
            return gxTv_SdtSDTCadastroGoogle_Configs_Modo ;
         }
         set {
            gxTv_SdtSDTCadastroGoogle_Configs_Modo = value;
            SetDirty("Modo");
         }
      }

      [SoapElement(ElementName="TelaAnterior" )]
      [XmlElement(ElementName="TelaAnterior"  )]
      public string gxTpr_Telaanterior
      {
         get {
            return gxTv_SdtSDTCadastroGoogle_Configs_Telaanterior ;
         }
         set {
            gxTv_SdtSDTCadastroGoogle_Configs_Telaanterior = value;
            SetDirty("Telaanterior");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Leaves EmpCodigo alone, so only the strings are reset; a new object keeps EmpCodigo at 0
      /// only because fields start zeroed.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCadastroGoogle_Configs_Modo = "";
         gxTv_SdtSDTCadastroGoogle_Configs_Telaanterior = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTCadastroGoogle_Configs_Empcodigo ;
      protected string gxTv_SdtSDTCadastroGoogle_Configs_Modo ;
      protected string gxTv_SdtSDTCadastroGoogle_Configs_Telaanterior ;
      #endregion
   }
}
