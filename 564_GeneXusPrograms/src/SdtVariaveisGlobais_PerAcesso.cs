/*
 * Holds one record of four short fields (Peralterar, Perconsultar, Perexcluir, Perincluir) and a
 * SisObjNome string, and carries it through XML, SOAP and JSON. Callers set values through the
 * gxTpr_ properties. Each setter stores the protected backing field and then calls SetDirty with
 * that field's name. ToJSON reads the same properties back out under their element names. The
 * constructor that takes a context stores it before calling initialize, and the parameterless one
 * is there for serializers. On both paths the shorts start at 0 and SisObjNome starts as the empty
 * string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="VariaveisGlobais.PerAcesso")]
   [XmlType(TypeName="VariaveisGlobais.PerAcesso" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtVariaveisGlobais_PerAcesso : GxUserType
   {
      /// <summary>
      /// Does not call initialize, so it sets SisObjNome to the empty string itself; the four
      /// shorts keep the language default of 0.
      /// </summary>
      public SdtVariaveisGlobais_PerAcesso( )
      {
         /* Constructor for serialization */
         gxTv_SdtVariaveisGlobais_PerAcesso_Sisobjnome = "";
      }

      public SdtVariaveisGlobais_PerAcesso( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is created empty on the first call, and nothing in this class adds
      /// entries to it, so every key (for example "PerAlterar") looks up to null.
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
      /// includeState is never read: both overloads emit the same five properties in this fixed
      /// order, each with false as the last argument.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("PerAlterar", gxTpr_Peralterar, false);
         AddObjectProperty("PerConsultar", gxTpr_Perconsultar, false);
         AddObjectProperty("PerExcluir", gxTpr_Perexcluir, false);
         AddObjectProperty("PerIncluir", gxTpr_Perincluir, false);
         AddObjectProperty("SisObjNome", gxTpr_Sisobjnome, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="PerAlterar" )]
      [XmlElement(ElementName="PerAlterar"  )]
      public short gxTpr_Peralterar
      {
         get {
            return gxTv_SdtVariaveisGlobais_PerAcesso_Peralterar ;
         }
         set {
            gxTv_SdtVariaveisGlobais_PerAcesso_Peralterar = value;
            SetDirty("Peralterar");
         }
      }

      [SoapElement(ElementName="PerConsultar" )]
      [XmlElement(ElementName="PerConsultar"  )]
      public short gxTpr_Perconsultar
      {
         get {
            return gxTv_SdtVariaveisGlobais_PerAcesso_Perconsultar ;
         }
         set {
            gxTv_SdtVariaveisGlobais_PerAcesso_Perconsultar = value;
            SetDirty("Perconsultar");
         }
      }

      [SoapElement(ElementName="PerExcluir" )]
      [XmlElement(ElementName="PerExcluir"  )]
      public short gxTpr_Perexcluir
      {
         get {
            return gxTv_SdtVariaveisGlobais_PerAcesso_Perexcluir ;
         }
         set {
            gxTv_SdtVariaveisGlobais_PerAcesso_Perexcluir = value;
            SetDirty("Perexcluir");
         }
      }

      [SoapElement(ElementName="PerIncluir" )]
      [XmlElement(ElementName="PerIncluir"  )]
      public short gxTpr_Perincluir
      {
         get {
            return gxTv_SdtVariaveisGlobais_PerAcesso_Perincluir ;
         }
         set {
            gxTv_SdtVariaveisGlobais_PerAcesso_Perincluir = value;
            SetDirty("Perincluir");
         }
      }

      [SoapElement(ElementName="SisObjNome" )]
      [XmlElement(ElementName="SisObjNome"  )]
      public string gxTpr_Sisobjnome
      {
         get {
            return gxTv_SdtVariaveisGlobais_PerAcesso_Sisobjnome ;
         }
         set {
            gxTv_SdtVariaveisGlobais_PerAcesso_Sisobjnome = value;
            SetDirty("Sisobjnome");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtVariaveisGlobais_PerAcesso_Sisobjnome = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtVariaveisGlobais_PerAcesso_Peralterar ;
      protected short gxTv_SdtVariaveisGlobais_PerAcesso_Perconsultar ;
      protected short gxTv_SdtVariaveisGlobais_PerAcesso_Perexcluir ;
      protected short gxTv_SdtVariaveisGlobais_PerAcesso_Perincluir ;
      protected string gxTv_SdtVariaveisGlobais_PerAcesso_Sisobjnome ;
      #endregion
   }
}
