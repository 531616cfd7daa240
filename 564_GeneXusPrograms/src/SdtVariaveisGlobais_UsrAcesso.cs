/*
 * Carries four short fields (ObjUsrAlterar, ObjUsrConsultar, ObjUsrExcluir, ObjUsrIncluir) and a
 * SisObjNome string. The element attributes serialize them through XML and SOAP, and ToJSON writes
 * them to JSON. Each public gxTpr_ property stores its protected backing field and then reports
 * the change to SetDirty under a lower-cased name such as "Objusralterar". Instances built with a
 * context keep that context and run initialize, while serializers use the parameterless
 * constructor. Either way the shorts start at 0 and SisObjNome at "", so it is not null until
 * something assigns null to it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="VariaveisGlobais.UsrAcesso")]
   [XmlType(TypeName="VariaveisGlobais.UsrAcesso" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtVariaveisGlobais_UsrAcesso : GxUserType
   {
      /// <summary>
      /// Does not run initialize, so it repeats the one assignment that matters and sets SisObjNome
      /// to the empty string.
      /// </summary>
      public SdtVariaveisGlobais_UsrAcesso( )
      {
         /* Constructor for serialization */
         gxTv_SdtVariaveisGlobais_UsrAcesso_Sisobjnome = "";
      }

      public SdtVariaveisGlobais_UsrAcesso( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for every key, because mapper is a private static Hashtable that is created
      /// here on first use and never filled anywhere in the class.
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
      /// Writes the five properties under the same names the XmlElement attributes use;
      /// includeState has no effect on the output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ObjUsrAlterar", gxTpr_Objusralterar, false);
         AddObjectProperty("ObjUsrConsultar", gxTpr_Objusrconsultar, false);
         AddObjectProperty("ObjUsrExcluir", gxTpr_Objusrexcluir, false);
         AddObjectProperty("ObjUsrIncluir", gxTpr_Objusrincluir, false);
         AddObjectProperty("SisObjNome", gxTpr_Sisobjnome, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ObjUsrAlterar" )]
      [XmlElement(ElementName="ObjUsrAlterar"  )]
      public short gxTpr_Objusralterar
      {
         get {
            return gxTv_SdtVariaveisGlobais_UsrAcesso_Objusralterar ;
         }
         set {
            gxTv_SdtVariaveisGlobais_UsrAcesso_Objusralterar = value;
            SetDirty("Objusralterar");
         }
      }

      [SoapElement(ElementName="ObjUsrConsultar" )]
      [XmlElement(ElementName="ObjUsrConsultar"  )]
      public short gxTpr_Objusrconsultar
      {
         get {
            return gxTv_SdtVariaveisGlobais_UsrAcesso_Objusrconsultar ;
         }
         set {
            gxTv_SdtVariaveisGlobais_UsrAcesso_Objusrconsultar = value;
            SetDirty("Objusrconsultar");
         }
      }

      [SoapElement(ElementName="ObjUsrExcluir" )]
      [XmlElement(ElementName="ObjUsrExcluir"  )]
      public short gxTpr_Objusrexcluir
      {
         get {
            return gxTv_SdtVariaveisGlobais_UsrAcesso_Objusrexcluir ;
         }
         set {
            gxTv_SdtVariaveisGlobais_UsrAcesso_Objusrexcluir = value;
            SetDirty("Objusrexcluir");
         }
      }

      [SoapElement(ElementName="ObjUsrIncluir" )]
      [XmlElement(ElementName="ObjUsrIncluir"  )]
      public short gxTpr_Objusrincluir
      {
         get {
            return gxTv_SdtVariaveisGlobais_UsrAcesso_Objusrincluir ;
         }
         set {
            gxTv_SdtVariaveisGlobais_UsrAcesso_Objusrincluir = value;
            SetDirty("Objusrincluir");
         }
      }

      [SoapElement(ElementName="SisObjNome" )]
      [XmlElement(ElementName="SisObjNome"  )]
      public string gxTpr_Sisobjnome
      {
         get {
            return gxTv_SdtVariaveisGlobais_UsrAcesso_Sisobjnome ;
         }
         set {
            gxTv_SdtVariaveisGlobais_UsrAcesso_Sisobjnome = value;
            SetDirty("Sisobjnome");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only SisObjNome. The four short fields keep whatever they already hold, which is 0
      /// on a new instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtVariaveisGlobais_UsrAcesso_Sisobjnome = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Every instance of this class shares this one static mapper, apart from the mappers that
      /// the sibling types declare for themselves.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtVariaveisGlobais_UsrAcesso_Objusralterar ;
      protected short gxTv_SdtVariaveisGlobais_UsrAcesso_Objusrconsultar ;
      protected short gxTv_SdtVariaveisGlobais_UsrAcesso_Objusrexcluir ;
      protected short gxTv_SdtVariaveisGlobais_UsrAcesso_Objusrincluir ;
      protected string gxTv_SdtVariaveisGlobais_UsrAcesso_Sisobjnome ;
      #endregion
   }
}
