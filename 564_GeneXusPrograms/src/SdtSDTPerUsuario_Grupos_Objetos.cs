/*
 * Carries one object entry of a group: two bool flags and three strings, each behind a property
 * that stores the field and records a SetDirty mark under a lowercase key. Both constructors leave
 * the strings empty rather than null. The parameterless one assigns them directly because it skips
 * initialize, so a fresh instance never hands a null string to the serializers or to ToJSON.
 * ToJSON emits all five values every time, with the flags false and the strings empty until they
 * are set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTPerUsuario.Grupos.Objetos")]
   [XmlType(TypeName="SDTPerUsuario.Grupos.Objetos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTPerUsuario_Grupos_Objetos : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It repeats initialize's
      /// assignments inline and leaves context unassigned.
      /// </summary>
      public SdtSDTPerUsuario_Grupos_Objetos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjdescricao = "";
         gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjnome = "";
         gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjtpoacesso = "";
      }

      public SdtSDTPerUsuario_Grupos_Objetos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first use and shared by every instance. Nothing in this
      /// class fills it, so any lookup returns null.
      /// </summary>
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
      /// Every property is written in a fixed order whatever its value. The JSON names here match
      /// the XML element names, including Sisobjtpoacesso, so renaming one side alone makes the two
      /// formats disagree.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Acessodoperfil", gxTpr_Acessodoperfil, false);
         AddObjectProperty("Acessodousuario", gxTpr_Acessodousuario, false);
         AddObjectProperty("SisObjDescricao", gxTpr_Sisobjdescricao, false);
         AddObjectProperty("SisObjNome", gxTpr_Sisobjnome, false);
         AddObjectProperty("Sisobjtpoacesso", gxTpr_Sisobjtpoacesso, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Acessodoperfil" )]
      [XmlElement(ElementName="Acessodoperfil"  )]
      public bool gxTpr_Acessodoperfil
      {
         get {
            return gxTv_SdtSDTPerUsuario_Grupos_Objetos_Acessodoperfil ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Grupos_Objetos_Acessodoperfil = value;
            SetDirty("Acessodoperfil");
         }
      }

      [SoapElement(ElementName="Acessodousuario" )]
      [XmlElement(ElementName="Acessodousuario"  )]
      public bool gxTpr_Acessodousuario
      {
         get {
            return gxTv_SdtSDTPerUsuario_Grupos_Objetos_Acessodousuario ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Grupos_Objetos_Acessodousuario = value;
            SetDirty("Acessodousuario");
         }
      }

      [SoapElement(ElementName="SisObjDescricao" )]
      [XmlElement(ElementName="SisObjDescricao"  )]
      public string gxTpr_Sisobjdescricao
      {
         get {
            return gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjdescricao ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjdescricao = value;
            // The dirty key here is the lowercase form Sisobjdescricao, not the serialized name
            // SisObjDescricao, so dirty keys and element names are not interchangeable.
            SetDirty("Sisobjdescricao");
         }
      }

      [SoapElement(ElementName="SisObjNome" )]
      [XmlElement(ElementName="SisObjNome"  )]
      public string gxTpr_Sisobjnome
      {
         get {
            return gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjnome ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjnome = value;
            SetDirty("Sisobjnome");
         }
      }

      [SoapElement(ElementName="Sisobjtpoacesso" )]
      [XmlElement(ElementName="Sisobjtpoacesso"  )]
      public string gxTpr_Sisobjtpoacesso
      {
         get {
            return gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjtpoacesso ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjtpoacesso = value;
            SetDirty("Sisobjtpoacesso");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three strings, and makes no SetDirty calls. Calling it again on a used
      /// instance empties the texts but leaves both flags as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjdescricao = "";
         gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjnome = "";
         gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjtpoacesso = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTPerUsuario_Grupos_Objetos_Acessodoperfil ;
      protected bool gxTv_SdtSDTPerUsuario_Grupos_Objetos_Acessodousuario ;
      protected string gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjdescricao ;
      protected string gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjnome ;
      protected string gxTv_SdtSDTPerUsuario_Grupos_Objetos_Sisobjtpoacesso ;
      #endregion
   }
}
