/*
 * Carries two strings for one company, a RUC and a business name, as a record the framework can
 * serialize to XML, SOAP or JSON. Both strings start empty whichever constructor is used. The
 * parameterless one, used by serializers, sets them directly, and the context one stores the
 * context and then calls initialize. Each setter reports its field to SetDirty by name, and ToJSON
 * writes both fields under the keys "EmpRuc" and "EmpRazSocial".
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>A company that the migration wizard's first step (hmig003) lists: its RUC and name, the two fields the step reads.</summary>
   [XmlRoot(ElementName="SDTEmpresasMigracaoItem")]
   [XmlType(TypeName="SDTEmpresasMigracaoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem : GxUserType
   {
      public SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem_Empruc = "";
         gxTv_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem_Emprazsocial = "";
      }

      public SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem( IGxContext context )
      {
         this.context = context;
         // initialize assigns the same empty defaults that the serialization constructor sets, so
         // a new item never holds null strings until a caller assigns null.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map starts empty and this class adds nothing to it, so every lookup yields null.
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
      /// The flag is not consulted. Both strings are always emitted, empty ones included, with the
      /// RUC written before the name.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem_Empruc ;
         }
         set {
            gxTv_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem_Empruc = value;
            // The dirty marker uses "Empruc", not the JSON or XML element name "EmpRuc".
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem_Emprazsocial ;
         }
         set {
            gxTv_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem_Empruc = "";
         gxTv_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem_Emprazsocial = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static: one map for all instances of the type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem_Empruc ;
      protected string gxTv_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem_Emprazsocial ;
      #endregion
   }
}
