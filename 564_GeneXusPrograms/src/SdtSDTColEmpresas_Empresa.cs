/*
 * Wraps a single company key string, EmpRuc, as a serializable GeneXus user type whose XML element
 * is named Empresa. The setter stores the value and then passes "Empruc" to SetDirty. ToJSON
 * writes the value back under "EmpRuc", and either constructor path leaves it as an empty string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Empresa")]
   [XmlType(TypeName="Empresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTColEmpresas_Empresa : GxUserType
   {
      public SdtSDTColEmpresas_Empresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTColEmpresas_Empresa_Empruc = "";
      }

      public SdtSDTColEmpresas_Empresa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the static, type-wide table lazily. No entries are added here, so any lookup
      /// returns null.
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
      /// Emits the one property even when it is empty. includeState is not consulted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTColEmpresas_Empresa_Empruc ;
         }
         set {
            gxTv_SdtSDTColEmpresas_Empresa_Empruc = value;
            SetDirty("Empruc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTColEmpresas_Empresa_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTColEmpresas_Empresa_Empruc ;
      #endregion
   }
}
