/*
 * Carries three company values, a text code, an int and a short, for XML, SOAP and JSON exchange
 * through the gxTpr_ properties and ToJSON. Unlike the item types above, the serialization
 * constructor itself sets the text code to an empty string. From either constructor the code is
 * therefore non-null and its element is written by XmlSerializer, while the two numbers start at
 * 0. Each setter stores the value and then names the field to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG017Saida.Empresa")]
   [XmlType(TypeName="SDTDIG017Saida.Empresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida_Empresa : GxUserType
   {
      public SdtSDTDIG017Saida_Empresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG017Saida_Empresa_Empultcodbarcodempresa = "";
      }

      public SdtSDTDIG017Saida_Empresa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates a static table that is always empty, so the result is null for any non-null
      /// key.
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

      public override void ToJSON( bool includeState)
      {
         // Three keys in a fixed order; the text code can be null here only if a caller has
         // assigned null.
         AddObjectProperty("EmpUltCodBarCodEmpresa", gxTpr_Empultcodbarcodempresa, false);
         AddObjectProperty("EmpUltCodBarCuenta", gxTpr_Empultcodbarcuenta, false);
         AddObjectProperty("EmpUltCodBarMora", gxTpr_Empultcodbarmora, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpUltCodBarCodEmpresa" )]
      [XmlElement(ElementName="EmpUltCodBarCodEmpresa"  )]
      public string gxTpr_Empultcodbarcodempresa
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Empresa_Empultcodbarcodempresa ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Empresa_Empultcodbarcodempresa = value;
            SetDirty("Empultcodbarcodempresa");
         }
      }

      [SoapElement(ElementName="EmpUltCodBarCuenta" )]
      [XmlElement(ElementName="EmpUltCodBarCuenta"  )]
      public int gxTpr_Empultcodbarcuenta
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Empresa_Empultcodbarcuenta ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Empresa_Empultcodbarcuenta = value;
            SetDirty("Empultcodbarcuenta");
         }
      }

      [SoapElement(ElementName="EmpUltCodBarMora" )]
      [XmlElement(ElementName="EmpUltCodBarMora"  )]
      public short gxTpr_Empultcodbarmora
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Empresa_Empultcodbarmora ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Empresa_Empultcodbarmora = value;
            SetDirty("Empultcodbarmora");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Repeats the assignment made by the parameterless constructor, so the context
         // constructor ends in the same state.
         gxTv_SdtSDTDIG017Saida_Empresa_Empultcodbarcodempresa = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG017Saida_Empresa_Empultcodbarcodempresa ;
      protected int gxTv_SdtSDTDIG017Saida_Empresa_Empultcodbarcuenta ;
      protected short gxTv_SdtSDTDIG017Saida_Empresa_Empultcodbarmora ;
      #endregion
   }
}
